namespace RCEngineLib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// The delegates are hidden from COM and only mirror the event signatures for managed
    /// subscribers; each must match its interface method, with the engine's ref values as out
    /// parameters.
    /// </summary>
    [ComVisible(false)]
    public delegate void _IEnginePxEvents_OnCDInfoRetrievedEventHandler([In, MarshalAs(UnmanagedType.Interface)] RCEngineLib.DrivePx drive);

    [ComVisible(false)]
    public delegate void _IEnginePxEvents_OnDeviceChangeEventHandler([In] bool added, [In] int unitMask);

    [ComVisible(false)]
    public delegate void _IEnginePxEvents_OnDriveNotAvailableEventHandler([In, MarshalAs(UnmanagedType.Interface)] RCEngineLib.DrivePx drive, [In, MarshalAs(UnmanagedType.BStr)] string app);

    [ComVisible(false)]
    public delegate void _IEnginePxEvents_OnMatchedMultipleDiscsEventHandler([In, MarshalAs(UnmanagedType.Interface)] RCEngineLib.MatchedDiscs matchedCDs);

    [ComVisible(false)]
    public delegate void _IEnginePxEvents_OnNewMediaEventHandler([In, MarshalAs(UnmanagedType.Interface)] RCEngineLib.DrivePx drive);

    [ComVisible(false)]
    public delegate void _IEnginePxEvents_OnNoMatchedDiscFoundEventHandler([In, MarshalAs(UnmanagedType.Interface)] RCEngineLib.SubmitDiscPx submitDisc);

    [ComVisible(false)]
    public delegate void _IEnginePxEvents_OnNoMediaEventHandler([In, MarshalAs(UnmanagedType.Interface)] RCEngineLib.DrivePx drive);

    [ComVisible(false)]
    public delegate void _IEnginePxEvents_OnReadingEventHandler([In, MarshalAs(UnmanagedType.Interface)] RCEngineLib.DrivePx drive);

    [ComVisible(false)]
    public delegate void _IEnginePxEvents_OnRescanNeededEventHandler();

    [ComVisible(false)]
    public delegate void _IEnginePxEvents_OnRescannedForDrivesEventHandler();

    /// <summary>
    /// The interface is dispatch-only, so the engine raises these events through
    /// IDispatch.Invoke by DispId; renumbering a DispId breaks delivery even if the method name
    /// stays the same.
    /// </summary>
    [Guid("417FA26A-2079-42FF-BD96-2F092495562F"), ComImport, InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface _IEnginePxEvents
    {
        /// <summary>
        /// InternalCall marks these as runtime-implemented interop stubs with no managed body; keep
        /// these attributes on every member.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1)]
        void OnNewMedia([In, MarshalAs(UnmanagedType.Interface)] RCEngineLib.DrivePx drive);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(2)]
        void OnNoMedia([In, MarshalAs(UnmanagedType.Interface)] RCEngineLib.DrivePx drive);
        /// <summary>
        /// The app string is a BStr the marshaller turns into a managed string, so it may arrive
        /// null or empty; handlers should allow for both.
        /// </summary>
        [DispId(3), MethodImpl(MethodImplOptions.InternalCall)]
        void OnDriveNotAvailable([In, MarshalAs(UnmanagedType.Interface)] RCEngineLib.DrivePx drive, [In, MarshalAs(UnmanagedType.BStr)] string app);
        /// <summary>
        /// The unitMask is an int with one bit per drive unit, passed unchanged from the engine;
        /// added tells whether those units arrived or left.
        /// </summary>
        [DispId(4), MethodImpl(MethodImplOptions.InternalCall)]
        void OnDeviceChange([In] bool added, [In] int unitMask);
        [DispId(5), MethodImpl(MethodImplOptions.InternalCall)]
        void OnRescannedForDrives();
        [DispId(6), MethodImpl(MethodImplOptions.InternalCall)]
        void OnRescanNeeded();
        [DispId(7), MethodImpl(MethodImplOptions.InternalCall)]
        void OnReading([In, MarshalAs(UnmanagedType.Interface)] RCEngineLib.DrivePx drive);
        [DispId(8), MethodImpl(MethodImplOptions.InternalCall)]
        void OnCDInfoRetrieved([In, MarshalAs(UnmanagedType.Interface)] RCEngineLib.DrivePx drive);
        [DispId(9), MethodImpl(MethodImplOptions.InternalCall)]
        void OnMatchedMultipleDiscs([In, MarshalAs(UnmanagedType.Interface)] RCEngineLib.MatchedDiscs matchedCDs);
        [DispId(10), MethodImpl(MethodImplOptions.InternalCall)]
        void OnNoMatchedDiscFound([In, MarshalAs(UnmanagedType.Interface)] RCEngineLib.SubmitDiscPx submitDisc);
    }

    /// <summary>
    /// The event sources stay dispatch-only, so parameter order and types here must match what the
    /// engine passes, because IDispatch calls are not checked at compile time.
    /// </summary>
    [Guid("34FC98D9-398F-4E00-80C7-B094637DFC48"), ComImport, TypeLibType(TypeLibTypeFlags.FDispatchable), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _IExtractTrackTaskPxEvents
    {
        /// <summary>
        /// The replacetype ref value is what the engine reads back after the call: a handler's
        /// answer, or the engine's own value when no handler is attached.
        /// </summary>
        [DispId(1), MethodImpl(MethodImplOptions.InternalCall)]
        void OnFileReplace([In, MarshalAs(UnmanagedType.BStr)] string FilePath, [In] int numberOfCollisions, ref RCEngineLib.ReplaceResultType replacetype);
        [DispId(2), MethodImpl(MethodImplOptions.InternalCall)]
        void OnExtractTrackStart([In] int index);
    }

    [ComVisible(false)]
    public delegate void _IExtractTrackTaskPxEvents_OnExtractTrackStartEventHandler([In] int index);

    [ComVisible(false)]
    public delegate void _IExtractTrackTaskPxEvents_OnFileReplaceEventHandler([In, MarshalAs(UnmanagedType.BStr)] string FilePath, [In] int numberOfCollisions, out RCEngineLib.ReplaceResultType replacetype);

    [Guid("D28766AA-4AF1-44C3-83B9-E1CA60DB3EB2"), ComImport, TypeLibType(TypeLibTypeFlags.FDispatchable), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _IFileContainerPxEvents
    {
        /// <summary>
        /// Same ref contract as OnFileReplace: result is returned to the engine, and multiFiles
        /// tells whether this clash is one of several in a batch.
        /// </summary>
        [DispId(1), MethodImpl(MethodImplOptions.InternalCall)]
        void OnReplace([In, MarshalAs(UnmanagedType.Interface)] RCEngineLib.FileInfoPx existingFile, [In, MarshalAs(UnmanagedType.BStr)] string SourcePath, [In] bool multiFiles, ref RCEngineLib.ReplaceResultType result);
    }

    [ComVisible(false)]
    public delegate void _IFileContainerPxEvents_OnReplaceEventHandler([In, MarshalAs(UnmanagedType.Interface)] RCEngineLib.FileInfoPx existingFile, [In, MarshalAs(UnmanagedType.BStr)] string SourcePath, [In] bool multiFiles, out RCEngineLib.ReplaceResultType result);

    [Guid("537719AD-C8E3-4FF1-93E0-7D6CF83C16DF"), ComImport, TypeLibType(TypeLibTypeFlags.FDispatchable), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _IPlaylistTaskPxEvents
    {
        /// <summary>
        /// Setting cancel to true asks the engine to stop the file check; cancel is a ref
        /// parameter, so without a handler it keeps the engine's value.
        /// </summary>
        [DispId(1), MethodImpl(MethodImplOptions.InternalCall)]
        void OnFileError([In] RCEngineLib.FileErrorType reason, [In, MarshalAs(UnmanagedType.Interface)] RCEngineLib.FileInfoPx file, ref bool cancel);
        [DispId(2), MethodImpl(MethodImplOptions.InternalCall)]
        void OnFileCheckProgress([In] int Percent, ref bool cancel);
        [DispId(3), MethodImpl(MethodImplOptions.InternalCall)]
        void OnFileCheckStart();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(4)]
        void OnFileCheckEnd(ref bool cancel);
    }

    [ComVisible(false)]
    public delegate void _IPlaylistTaskPxEvents_OnFileCheckEndEventHandler(out bool cancel);

    [ComVisible(false)]
    public delegate void _IPlaylistTaskPxEvents_OnFileCheckProgressEventHandler([In] int Percent, out bool cancel);

    [ComVisible(false)]
    public delegate void _IPlaylistTaskPxEvents_OnFileCheckStartEventHandler();

    [ComVisible(false)]
    public delegate void _IPlaylistTaskPxEvents_OnFileErrorEventHandler([In] RCEngineLib.FileErrorType reason, [In, MarshalAs(UnmanagedType.Interface)] RCEngineLib.FileInfoPx file, out bool cancel);
}
