/*
 * Declares the COM interface for a drive. It provides tray control with a wait flag, an
 * availability check that names a busy application through a BSTR out parameter, lists of speeds,
 * and a localized description.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace RCEngineLib {    

    [ComImport, Guid("2A0995D1-DECA-45B9-9F98-070E90F27B92"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface IDrivePx
    {
        [DispId(1)]
        void Eject([In] bool wait);

        [DispId(4)]
        void Close([In] bool wait);

        /// <summary>
        /// SpecialName marks these get_ methods as accessors of COM properties that take an
        /// argument; each returns an int array of speeds.
        /// </summary>
        [SpecialName]
        [DispId(16)]
        int[] get_MediaSpeeds([In] MediaPhysicalType eMediaType);

        [DispId(19)]
        bool IsAvailable([Out, MarshalAs(UnmanagedType.BStr)]out string busyApp);

        [SpecialName]
        [DispId(20)]
        int[] get_DisplayMediaSpeeds([In] DisplayMediaSpeedsType mediaSpeedsType);

        [DispId(23)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetDescription([In, MarshalAs(UnmanagedType.BStr)] string langTLA);
    }
}
