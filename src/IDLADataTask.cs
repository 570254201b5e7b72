/*
 * Declares a COM interface whose launch methods each take a drive path as a BSTR, while GetVersion
 * reports four separate version numbers through out parameters.
 */
using System;
using System.Runtime.InteropServices;

namespace RCEngineLib {    

    [ComImport, Guid("6E0ABA96-20BF-40D6-BE06-8D07C16DD2C0"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface IDLADataTask
    {
        [DispId(1)]
        void GetVersion(out int majorHi, out int majorLo, out int minorHi, out int minorLo);

        [DispId(3)]
        void LaunchFormat([In, MarshalAs(UnmanagedType.BStr)] string drivePath);

        [DispId(4)]
        void LaunchMakeCompatible([In, MarshalAs(UnmanagedType.BStr)] string drivePath);

        [DispId(5)]
        void LaunchFileOperation([In] int hwnd, [In] string[] files, [MarshalAs(UnmanagedType.BStr)] string drivePath);
    }
}
