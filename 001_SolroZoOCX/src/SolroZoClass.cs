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
        /// <summary>
        /// DISPID -552 is the standard about-box dispatch ID.
        /// </summary>
        [DispId(-552)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AboutBox();

        /// <summary>
        /// The short argument is passed by reference, so the control may overwrite the caller's
        /// value.
        /// </summary>
        [DispId(1610809372)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern short ScaleOpen([In][Out] ref short connectassert);

        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(1610809373)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern string ControlVersion();
    }
}
