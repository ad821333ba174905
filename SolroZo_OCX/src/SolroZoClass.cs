/*
 * Declares the creatable COM class behind the SolroZo interface. Because it is ComImport,
 * constructing it makes the runtime create the COM object whose CLSID is this class's Guid. Each
 * extern member is a stub the runtime forwards to that object. ComSourceInterfaces names __SolroZo
 * as the event source. The add_/remove_OnScaleComm stubs reach __SolroZo_EventProvider, which the
 * runtime builds with this object as its connection point container.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;


namespace SolroZo_OCX
{
    /// <summary>
    /// COM class whose events are raised through the __SolroZo source interface.
    /// </summary>
    [Guid("6FE83B84-FBF6-40EA-AE10-924E849CA88B")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces("SolroZo_OCX.__SolroZo\0\0")]
    [ComImport]
    public class SolroZoClass : _SolroZo, SolroZo, __SolroZo_Event
    {
        [DispId(-552)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AboutBox();

        [DispId(1610809372)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern short ScaleOpen([In][Out] ref short connectassert);

        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(1610809373)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern string ControlVersion();

        [DispId(1745027082)]
        public virtual extern int CommID { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        [DispId(1745027081)]
        public virtual extern short CommPort { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        [DispId(1745027080)]
        public virtual extern WT_NOTIFY_ENUM WtNotification { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        [DispId(1745027079)]
        public virtual extern WT_UOM_ENUM NetWtUnits { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        [DispId(1745027078)]
        public virtual extern short ScaleCommEvent { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        [DispId(1745027077)]
        public virtual extern short RawWtUnits { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        [DispId(1745027076)]
        public virtual extern string RawWt { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall)] get; }

        [DispId(1745027075)]
        public virtual extern string FormattedWt { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall)] get; }

        [DispId(1745027074)]
        public virtual extern short ScaleStatus { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        /// <summary>
        /// The VARIANT result arrives boxed as object, so callers must check its runtime type
        /// before converting it.
        /// </summary>
        [DispId(1745027073)]
        public virtual extern object NetWt { [return: MarshalAs(UnmanagedType.Struct)] [MethodImpl(MethodImplOptions.InternalCall)] get; }

        [DispId(1745027072)]
        public virtual extern short ConnectStatus { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        /// <summary>
        /// Each call attaches one new sink to the control's connection point through
        /// __SolroZo_EventProvider, even when the same delegate was added before.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_OnScaleComm(__SolroZo_OnScaleCommEventHandler handler);

        /// <summary>
        /// Removes a single sink per call: the first one whose delegate equals handler. When the
        /// last sink goes, the connection point is released.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_OnScaleComm(__SolroZo_OnScaleCommEventHandler handler);
    }
}
