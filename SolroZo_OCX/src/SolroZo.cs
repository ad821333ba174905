/*
 * Declares the managed view of a COM control: its dual dispatch interface, a coclass interface and
 * the interface for its one event. Each _SolroZo member is an InternalCall stub that the runtime
 * forwards through COM to the control, so there is no managed body and every DispId must match the
 * control's type library. SolroZo joins the calls and the event. Its CoClass attribute lets `new
 * SolroZo()` create a SolroZoClass, and __SolroZo_Event sends handler registration to
 * __SolroZo_EventProvider.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;


namespace SolroZo_OCX
{
    /// <summary>
    /// Handler type for OnScaleComm. It takes no arguments and returns nothing, matching the
    /// parameterless OnScaleComm method of the __SolroZo source interface.
    /// </summary>
    [ComVisible(false)]
    public delegate void __SolroZo_OnScaleCommEventHandler();

    [Guid("6EB3CCFF-7040-4C03-A91D-9E62A87A6B73")]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    [ComImport]
    public interface _SolroZo
    {
        [DispId(-552)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void AboutBox();

        /// <summary>
        /// connectassert is passed by reference in both directions, so the control reads the
        /// caller's value and may write a new one back. The short result comes straight from the
        /// control.
        /// </summary>
        [DispId(1610809372)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        short ScaleOpen([In][Out] ref short connectassert);

        [DispId(1610809373)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        string ControlVersion();

        [DispId(1745027082)]
        int CommID { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        [DispId(1745027081)]
        short CommPort { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        [DispId(1745027080)]
        WT_NOTIFY_ENUM WtNotification { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        [DispId(1745027079)]
        WT_UOM_ENUM NetWtUnits { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        [DispId(1745027078)]
        short ScaleCommEvent { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        [DispId(1745027077)]
        short RawWtUnits { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        [DispId(1745027076)]
        string RawWt { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall)] get; }

        [DispId(1745027075)]
        string FormattedWt { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall)] get; }

        [DispId(1745027074)]
        short ScaleStatus { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        [DispId(1745027073)]
        object NetWt { [return: MarshalAs(UnmanagedType.Struct)] [MethodImpl(MethodImplOptions.InternalCall)] get; }

        [DispId(1745027072)]
        short ConnectStatus { [MethodImpl(MethodImplOptions.InternalCall)] get; }
    }

    /// <summary>
    /// The coclass interface: the control's methods and properties together with its events.
    /// </summary>
    [Guid("6EB3CCFF-7040-4C03-A91D-9E62A87A6B73")]
    [CoClass(typeof(SolroZoClass))]
    [ComImport]
    public interface SolroZo : _SolroZo, __SolroZo_Event
    {
    }

    /// <summary>
    /// The managed face of the __SolroZo source interface; __SolroZo_EventProvider implements it
    /// on the control's connection point.
    /// </summary>
    [ComEventInterface(typeof(__SolroZo), typeof(__SolroZo_EventProvider))]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface __SolroZo_Event
    {
        void add_OnScaleComm(__SolroZo_OnScaleCommEventHandler handler);

        void remove_OnScaleComm(__SolroZo_OnScaleCommEventHandler handler);
    }
}
