/*
 * Imports a hidden dual COM interface whose only method passes a BSTR by reference, so the
 * component may change it, and returns a BSTR.
 */
using System;
using System.Runtime.InteropServices;

namespace WelraVan
{
    [ComImport()]
    [Guid("1192F6D3-DA0B-4EAD-BDBD-FA6D1B4A5E2A")]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface _xnMD5
    {
		[DispId(1610809360)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string xnMD5
		(
		// Required Arguments
		[In][Out][MarshalAs(UnmanagedType.BStr)] ref string sValue
	);
		}
}
