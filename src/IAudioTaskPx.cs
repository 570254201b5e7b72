/*
 * Declares the audio-disc task interface that managed code calls on a native COM object. Tracks
 * are held as TrackPx interface pointers addressed by an integer index. Audio files are queried by
 * path, and CD-Text strings are set for the disc. CreateTrack returns the same TrackPx type that
 * AddTrack, InsertTrack and SetTrack accept, so a caller can build a track from a file path and
 * then place it in the list.
 */
using System;
using System.Runtime.InteropServices;

namespace RCEngineLib {    

    /// <summary>
    /// ComImport with this Guid binds the interface to an existing COM interface rather than
    /// defining a new one. For a dual interface, the declaration order below sets the vtable slots,
    /// so reordering members changes which native method each early-bound call reaches.
    /// </summary>
    [ComImport, Guid("D1218594-FE27-46C6-B2EB-333ACA4F172D"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface IAudioTaskPx
    {
        [DispId(1)]
        ProjectResultType AddTrack([In, MarshalAs(UnmanagedType.Interface)] TrackPx Track);

        [DispId(2)]
        void ClearTracks();

        [DispId(3)]
        void DeleteTrack([In] int index);

        [DispId(4)]
        ProjectResultType InsertTrack([In] int index, [In, MarshalAs(UnmanagedType.Interface)] TrackPx Track);

        [DispId(5)]
        [return: MarshalAs(UnmanagedType.Interface)]
        TrackPx GetTrack([In] int index);

        [DispId(6)]
        void SetTrack([In] int index, [In, MarshalAs(UnmanagedType.Interface)] TrackPx Track);

        [DispId(13)]
        bool CheckAudioFile([In, MarshalAs(UnmanagedType.BStr)] string FilePath);

        [DispId(15)]
        bool GetAudioFileInfo([In, MarshalAs(UnmanagedType.BStr)] string FilePath, out int Length, out AudioFileType fileType);

        [DispId(17)]
        void SetCDText([In, MarshalAs(UnmanagedType.BStr)] string title, [In, MarshalAs(UnmanagedType.BStr)] string performer, [In, MarshalAs(UnmanagedType.BStr)] string composer);

        [DispId(18)]
        void SetCDTextJPN([In, MarshalAs(UnmanagedType.BStr)] string title, [In, MarshalAs(UnmanagedType.BStr)] string performer, [In, MarshalAs(UnmanagedType.BStr)] string composer);

        /// <summary>
        /// Unlike CheckAudioFile, this reports its answer through the out parameter newVal rather
        /// than through a return value.
        /// </summary>
        [DispId(20)]
        void IsTrackValid([In] int lTrackIndex, out bool newVal);

        [DispId(21)]
        void IsProperVersionOfQuickTimeInstalled(out bool newVal);

        [DispId(23)]
        bool CanBurn([In, MarshalAs(UnmanagedType.BStr)] string bstrFileType);

        [DispId(24)]
        void GetAudioFileTags([In, MarshalAs(UnmanagedType.BStr)] string FilePath, [MarshalAs(UnmanagedType.BStr)] out string title, [MarshalAs(UnmanagedType.BStr)] out string album, [MarshalAs(UnmanagedType.BStr)] out string artist, [MarshalAs(UnmanagedType.BStr)] out string composer);

        [DispId(25)]
        [return: MarshalAs(UnmanagedType.Interface)]
        TrackPx CreateTrack([In, MarshalAs(UnmanagedType.BStr)] string FilePath, [In] bool vbExtractInfo);

        [DispId(26)]
        int CheckAudioFileLength([In, MarshalAs(UnmanagedType.BStr)] string FilePath);
    }
}
