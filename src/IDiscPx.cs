/*
 * Declares the COM interface for a disc object. The CD-Text title, performer and composer are read
 * back as BSTR out parameters, in a plain and a JPN variant that mirror the setters on the audio
 * task. The disc can also be tested against a NeedMediaType, reset, or described.
 */
using System;
using System.Runtime.InteropServices;

namespace RCEngineLib {    

    [ComImport, Guid("1416E634-6B80-4241-97E5-A947B39F354D"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface IDiscPx
    {
        [DispId(19)]
        void  GetCDText([Out, MarshalAs(UnmanagedType.BStr)] out string title,
                                [Out, MarshalAs(UnmanagedType.BStr)] out string performer,
				                [Out, MarshalAs(UnmanagedType.BStr)] out string  composer);

        [DispId(20)]
        void  GetCDTextJPN([Out, MarshalAs(UnmanagedType.BStr)] out string title,
                                    [Out, MarshalAs(UnmanagedType.BStr)] out string performer,
				                    [Out, MarshalAs(UnmanagedType.BStr)]out string composer);
        
        [DispId(29)]
        bool IsMedia([In] NeedMediaType mediaType);

        [DispId(40)]
        void Reset();

        /// <summary>
        /// The description is returned as a BSTR for the language code passed in langTLA.
        /// </summary>
        [DispId(41)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetDescription([In, MarshalAs(UnmanagedType.BStr)] string langTLA);
    }
}
