/*
 * Declares the control's outgoing dispatch interface. The control calls OnScaleComm by DispId 1 on
 * each advised sink, and __SolroZo_SinkHelper implements that sink.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace SolroZo_OCX
{
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    [ComImport]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [Guid("3E7D8748-D02B-428D-98B1-E0EFECC8A1DD")]
    public interface __SolroZo
    {
        [DispId(1)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnScaleComm();
    }
}
