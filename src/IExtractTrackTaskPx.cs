/*
 * Declares the COM interface for extracting tracks to files. Each entry pairs a destination path
 * with a track number, an encoder type and a quality. An entry can be read back by index together
 * with its size in KB and an extracted flag.
 */
using System;
using System.Runtime.InteropServices;

namespace RCEngineLib {    

    [ComImport, Guid("621A781B-C391-4828-9752-FFB29D51F9E9"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface IExtractTrackTaskPx
    {   
        [DispId(1)]
        void AddTrack([In, MarshalAs(UnmanagedType.BStr)] string destFileName, int trackNumber, EncoderType outputType, EncoderQuality outputQuality);

        [DispId(2)]
        void ClearTracks();

        [DispId(3)]
        void GetTrack([In] int index, [Out, MarshalAs(UnmanagedType.BStr)] out string destPath, out int trackNumber, out EncoderType EncoderType, out EncoderQuality EncoderQuality, out int sizeInKB, out bool extracted);

        /// <summary>
        /// Tags are keyed by track number, not by the list index that GetTrack uses.
        /// </summary>
        [DispId(6)]
        void SetTrackTag([In] int trackNumber, [In] TrackTagType tagType, [In, MarshalAs(UnmanagedType.BStr)] string bstrData);

        [DispId(7)]
        bool CanEncode([In] EncoderType EncoderType);
    }
}
