/*
 * Declares a COM interface with one string method, dispatched to an existing COM object.
 */
namespace WelraVan {
    using System.Runtime.InteropServices;

    [ComImport()]
    [Guid("DF8FF8F6-5D1E-40B3-B87B-FA0008758BE0")]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface _xnMD5 {

        /// <summary>
        /// The argument is a ref BSTR, so the callee may change the caller's string.
        /// </summary>
        [DispId(1610809360)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string xnMD5(
            [In(), Out(), MarshalAs(UnmanagedType.BStr)] ref string sValue);
    }
}
