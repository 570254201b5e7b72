/*
 * Declares the engine's COM interface for start and shutdown, drive scanning, registration by
 * serial, and switches for dual layer, proxy use and internet lookup. EnableWMP returns a bool and
 * also reports hasRights and a version string through out parameters.
 */
using System;
using System.Runtime.InteropServices;

namespace RCEngineLib {    

    [ComImport, Guid("5A8B9DD6-21CC-4FC0-84C9-908CAD6D9B54"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface IEnginePx
    {
        [DispId(1)]
        void ScanForDrives();

        [DispId(6)]
        void Register([In, MarshalAs(UnmanagedType.BStr)] string serial);

        [DispId(7)]
        bool EnableWMP([In] bool enable, out bool hasRights, [Out, MarshalAs(UnmanagedType.BStr)] out string version);

        [DispId(14)]
        void Start();

        [DispId(15)]
        void EnableDualLayer([In] bool bEnable);

        [DispId(19)]
        int GetDefaultMediaSize([In] DefaultMediaSizeType mediaType);

        /// <summary>
        /// The proxy address and port are both passed as BSTR strings, so the port is not given as
        /// an integer here.
        /// </summary>
        [DispId(22)]
        void EnableProxy([In] bool bEnable, [In, MarshalAs(UnmanagedType.BStr)] string bstrAddress, [In, MarshalAs(UnmanagedType.BStr)] string bstrPort);

        [DispId(23)]
        void EnableInternetLookup(bool bEnable);

        [DispId(26)]
        void Shutdown();
    }
}
