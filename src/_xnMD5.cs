/*
 * Declares a one-method COM dual interface whose string argument is marshalled as a BSTR in both
 * directions and whose result returns as a BSTR.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
namespace WelraVan {
    [Guid("5A99CCE4-348A-42FF-8309-B7D1552B6ECF")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDispatchable)]
    [ComImport]
    public interface _xnMD5 {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030010)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string xnMD5([In][Out][MarshalAs(UnmanagedType.BStr)] ref string sValue);
    }
}
