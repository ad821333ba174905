using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;


namespace SolroZo_OCX
{
    /// <summary>
    /// Kept out of COM because it serves only as the managed event signature.
    /// </summary>
    [ComVisible(false)]
    public delegate void __SolroZo_OnScaleCommEventHandler();
}

namespace SolroZo_OCX
{
    /// <summary>
    /// Dual interface, so calls can be bound either through the vtable or through IDispatch.
    /// </summary>
    [Guid("6EB3CCFF-7040-4C03-A91D-9E62A87A6B73")]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    [ComImport]
    public interface _SolroZo
    {
        [DispId(-552)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void AboutBox();

        [DispId(1610809372)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        short ScaleOpen([In][Out] ref short connectassert);

        /// <summary>
        /// The BStr return is converted to a managed string by the marshaller.
        /// </summary>
        [DispId(1610809373)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        string ControlVersion();
    }
}
