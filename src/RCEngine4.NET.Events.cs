/*
 * Declares the engine's outgoing dispatch interfaces, a delegate for each event, and the _Event
 * interfaces that applications attach handlers to. The engine calls an outgoing interface by
 * DispId through IDispatch. Each handler is a delegate whose signature mirrors the method, except
 * that each ref answer parameter becomes out, so the handler must assign it and that value is what
 * comes back to the engine. The ComEventInterface attribute on each _Event interface names the
 * source interface and the provider type that carries += and -= to that source.
 */
namespace RCEngineLib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Outgoing event interfaces, their handler delegates and the _Event interfaces that join a
    /// caller's += to the event providers. Each event interface's Guid is the IID its provider
    /// asks FindConnectionPoint for; members and DispIds follow the order of its sink helper.
    /// </summary>
    [Guid("0B828D30-0C24-4451-A114-148067C89F48"), ComImport, InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface _IDataDiscTaskPxEvents
    {
        /// <summary>
        /// DispIds here run from 1 to 19 in declaration order. A dispatch call picks the method by
        /// DispId alone, so renumbering them would send events to the wrong handler.
        /// </summary>
        [DispId(1), MethodImpl(MethodImplOptions.InternalCall)]
        void OnFileError([In] RCEngineLib.FileErrorType reason, [In, MarshalAs(UnmanagedType.Interface)] RCEngineLib.FileInfoPx file, ref bool cancel);
        /// <summary>
        /// cancel is ref, so the caller both passes a value in and reads the handler's answer back;
        /// the matching delegate makes it out.
        /// </summary>
        [DispId(2), MethodImpl(MethodImplOptions.InternalCall)]
        void OnFileCheckProgress([In] int percent, ref bool cancel);
        /// <summary>
        /// OnFileCheckStart takes nothing and expects nothing.
        /// </summary>
        [DispId(3), MethodImpl(MethodImplOptions.InternalCall)]
        void OnFileCheckStart();
        /// <summary>
        /// The end event can still ask to cancel, and that answer is its only argument.
        /// </summary>
        [DispId(4), MethodImpl(MethodImplOptions.InternalCall)]
        void OnFileCheckEnd(ref bool cancel);
        [DispId(5), MethodImpl(MethodImplOptions.InternalCall)]
        void OnLoadDisc([In, MarshalAs(UnmanagedType.Interface)] RCEngineLib.FileContainerPx loadedContainer);
        /// <summary>
        /// OnScanStart passes one bool in and asks nothing back.
        /// </summary>
        [DispId(6), MethodImpl(MethodImplOptions.InternalCall)]
        void OnScanStart([In] bool a);
        /// <summary>
        /// Three ints go in, and one bool answer comes back in d.
        /// </summary>
        [DispId(7), MethodImpl(MethodImplOptions.InternalCall)]
        void OnScanProgress([In] int a, [In] int b, [In] int c, ref bool d);
        [DispId(8), MethodImpl(MethodImplOptions.InternalCall)]
        void OnScanEnd();
        [DispId(9), MethodImpl(MethodImplOptions.InternalCall)]
        void OnDiscNeededCount([In] int a, [In] int b, ref bool c);
        [DispId(10), MethodImpl(MethodImplOptions.InternalCall)]
        void OnCatalogFileCheckProgress([In] int percent, ref bool cancel);
        /// <summary>
        /// Catalog file errors have the same arguments as OnFileError: reason, file and cancel.
        /// </summary>
        [DispId(11), MethodImpl(MethodImplOptions.InternalCall)]
        void OnCatalogFileError([In] RCEngineLib.FileErrorType reason, [In, MarshalAs(UnmanagedType.Interface)] RCEngineLib.FileInfoPx file, ref bool cancel);
        /// <summary>
        /// The drive arrives marshaled as a COM interface, the needed media type is an enum passed
        /// by value, and abort is the answer.
        /// </summary>
        [DispId(12), MethodImpl(MethodImplOptions.InternalCall)]
        void OnInsertNextMedia([In, MarshalAs(UnmanagedType.Interface)] RCEngineLib.DrivePx drive, [In] RCEngineLib.NeedMediaType needMedia, ref bool abort);
        [DispId(13), MethodImpl(MethodImplOptions.InternalCall)]
        void OnCatalogFileStart();
        [DispId(14), MethodImpl(MethodImplOptions.InternalCall)]
        void OnCatalogFileEnd(ref bool cancel);
        [DispId(15), MethodImpl(MethodImplOptions.InternalCall)]
        void OnSaveToPathStart();
        [DispId(16), MethodImpl(MethodImplOptions.InternalCall)]
        void OnSaveToPathEnd([In] bool a);
        /// <summary>
        /// Progress arrives as a TaskProgressPx, an interface that declares no members.
        /// </summary>
        [DispId(17), MethodImpl(MethodImplOptions.InternalCall)]
        void OnSaveToPathProgress([In, MarshalAs(UnmanagedType.Interface)] RCEngineLib.TaskProgressPx progress, ref bool cancel);
        /// <summary>
        /// filePath is marshaled as a BSTR. result holds the caller's ReplaceResultType and is
        /// overwritten by the handler; in the example, the raise starts with RRT_Cancel and the
        /// handler's RRT_YesToAll is what is read back.
        /// </summary>
        [DispId(18), MethodImpl(MethodImplOptions.InternalCall)]
        void OnSaveToPathReplace([In, MarshalAs(UnmanagedType.BStr)] string filePath, ref RCEngineLib.ReplaceResultType result);
        /// <summary>
        /// OnSaveToPathError is the only method in this interface whose answer is an int rather
        /// than a bool or an enum.
        /// </summary>
        [DispId(19), MethodImpl(MethodImplOptions.InternalCall)]
        void OnSaveToPathError([In] int a, [In, MarshalAs(UnmanagedType.BStr)] string b, ref int c);
    }

    /// <summary>
    /// This delegate and those below keep their method's parameters but declare each ref as out. C#
    /// then makes the handler assign the answer before it returns and never lets it read the value
    /// passed in.
    /// </summary>
    [ComVisible(false)]
    public delegate void _IDataDiscTaskPxEvents_OnFileErrorEventHandler([In] RCEngineLib.FileErrorType reason, [In, MarshalAs(UnmanagedType.Interface)] RCEngineLib.FileInfoPx file, out bool cancel);

    /// <summary>
    /// Worked example: the raising side sets its ref variable to true, the handler cannot see that
    /// true and writes false, and false is what comes back.
    /// </summary>
    [ComVisible(false)]
    public delegate void _IDataDiscTaskPxEvents_OnFileCheckProgressEventHandler([In] int percent, out bool cancel);

    /// <summary>
    /// Events with no arguments get parameterless delegates.
    /// </summary>
    [ComVisible(false)]
    public delegate void _IDataDiscTaskPxEvents_OnFileCheckStartEventHandler();

    [ComVisible(false)]
    public delegate void _IDataDiscTaskPxEvents_OnFileCheckEndEventHandler(out bool cancel);

    [ComVisible(false)]
    public delegate void _IDataDiscTaskPxEvents_OnScanStartEventHandler([In] bool a);

    /// <summary>
    /// The order is the same as OnScanProgress: a, b and c go in, and the answer d goes out.
    /// </summary>
    [ComVisible(false)]
    public delegate void _IDataDiscTaskPxEvents_OnScanProgressEventHandler([In] int a, [In] int b, [In] int c, out bool d);

    [ComVisible(false)]
    public delegate void _IDataDiscTaskPxEvents_OnScanEndEventHandler();

    [ComVisible(false)]
    public delegate void _IDataDiscTaskPxEvents_OnDiscNeededCountEventHandler([In] int a, [In] int b, out bool c);

    [ComVisible(false)]
    public delegate void _IDataDiscTaskPxEvents_OnCatalogFileCheckProgressEventHandler([In] int percent, out bool cancel);

    [ComVisible(false)]
    public delegate void _IDataDiscTaskPxEvents_OnCatalogFileErrorEventHandler([In] RCEngineLib.FileErrorType reason, [In, MarshalAs(UnmanagedType.Interface)] RCEngineLib.FileInfoPx file, out bool cancel);

    [ComVisible(false)]
    public delegate void _IDataDiscTaskPxEvents_OnInsertNextMediaEventHandler([In, MarshalAs(UnmanagedType.Interface)] RCEngineLib.DrivePx drive, [In] RCEngineLib.NeedMediaType needMedia, out bool abort);

    [ComVisible(false)]
    public delegate void _IDataDiscTaskPxEvents_OnCatalogFileStartEventHandler();

    [ComVisible(false)]
    public delegate void _IDataDiscTaskPxEvents_OnCatalogFileEndEventHandler(out bool cancel);

    [ComVisible(false)]
    public delegate void _IDataDiscTaskPxEvents_OnSaveToPathStartEventHandler();

    /// <summary>
    /// The bool stays [In] because OnSaveToPathEnd has nothing to answer.
    /// </summary>
    [ComVisible(false)]
    public delegate void _IDataDiscTaskPxEvents_OnSaveToPathEndEventHandler([In] bool a);

    [ComVisible(false)]
    public delegate void _IDataDiscTaskPxEvents_OnSaveToPathProgressEventHandler([In, MarshalAs(UnmanagedType.Interface)] RCEngineLib.TaskProgressPx progress, out bool cancel);

    /// <summary>
    /// A handler must assign result on every path, for example to RRT_YesToAll, before it returns.
    /// </summary>
    [ComVisible(false)]
    public delegate void _IDataDiscTaskPxEvents_OnSaveToPathReplaceEventHandler([In, MarshalAs(UnmanagedType.BStr)] string filePath, out RCEngineLib.ReplaceResultType result);

    /// <summary>
    /// c is out here though it is ref on the interface, so the handler sets the int that is read
    /// back.
    /// </summary>
    [ComVisible(false)]
    public delegate void _IDataDiscTaskPxEvents_OnSaveToPathErrorEventHandler([In] int a, [In, MarshalAs(UnmanagedType.BStr)] string b, out int c);

    /// <summary>
    /// This is the disc task source interface, with DispIds 1 to 9; both the audio and disc task
    /// coclass interfaces expose its events.
    /// </summary>
    [Guid("81F14A5F-9003-49BE-9DE6-9F8008206A7B"), ComImport, InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface _IDiscTaskPxEvents
    {
        /// <summary>
        /// bAbort carries the answer. The example handler sets true, and the raising side reads
        /// true after starting from false.
        /// </summary>
        [DispId(1), MethodImpl(MethodImplOptions.InternalCall)]
        void OnInsertMedia([In, MarshalAs(UnmanagedType.Interface)] RCEngineLib.DrivePx inpDriveInfoPx, [In] RCEngineLib.NeedMediaType nNeedMedia, ref bool bAbort);
        [DispId(2), MethodImpl(MethodImplOptions.InternalCall)]
        void OnStart();
        [DispId(3), MethodImpl(MethodImplOptions.InternalCall)]
        void OnComplete();
        /// <summary>
        /// Errors and progress arrive as TaskErrorPx and TaskProgressPx, neither of which declares
        /// members, and these events ask for no answer.
        /// </summary>
        [DispId(4), MethodImpl(MethodImplOptions.InternalCall)]
        void OnError([In, MarshalAs(UnmanagedType.Interface)] RCEngineLib.TaskErrorPx inpTaskErrorPx);
        [DispId(5), MethodImpl(MethodImplOptions.InternalCall)]
        void OnProgress([In, MarshalAs(UnmanagedType.Interface)] RCEngineLib.TaskProgressPx inpTaskProgressPx);
        [DispId(6), MethodImpl(MethodImplOptions.InternalCall)]
        void OnEnd();
        [DispId(7), MethodImpl(MethodImplOptions.InternalCall)]
        void OnCancelled();
        /// <summary>
        /// OnCheckMedia has the drive and an abort answer but no media type, unlike OnInsertMedia.
        /// </summary>
        [DispId(8), MethodImpl(MethodImplOptions.InternalCall)]
        void OnCheckMedia([In, MarshalAs(UnmanagedType.Interface)] RCEngineLib.DrivePx inpDriveInfoPx, ref bool bAbort);
        /// <summary>
        /// nResult is an enum passed by value. The example raises it with TE_InsertMediaAborted
        /// after its insert handler has aborted.
        /// </summary>
        [DispId(9), MethodImpl(MethodImplOptions.InternalCall)]
        void OnPreEnd([In] RCEngineLib.ProjectResultType nResult);
    }

    /// <summary>
    /// bAbort becomes out, like every answer in this interface's delegates.
    /// </summary>
    [ComVisible(false)]
    public delegate void _IDiscTaskPxEvents_OnInsertMediaEventHandler([In, MarshalAs(UnmanagedType.Interface)] RCEngineLib.DrivePx inpDriveInfoPx, [In] RCEngineLib.NeedMediaType nNeedMedia, out bool bAbort);

    [ComVisible(false)]
    public delegate void _IDiscTaskPxEvents_OnStartEventHandler();

    [ComVisible(false)]
    public delegate void _IDiscTaskPxEvents_OnCompleteEventHandler();

    [ComVisible(false)]
    public delegate void _IDiscTaskPxEvents_OnErrorEventHandler([In, MarshalAs(UnmanagedType.Interface)] RCEngineLib.TaskErrorPx inpTaskErrorPx);

    [ComVisible(false)]
    public delegate void _IDiscTaskPxEvents_OnProgressEventHandler([In, MarshalAs(UnmanagedType.Interface)] RCEngineLib.TaskProgressPx inpTaskProgressPx);

    [ComVisible(false)]
    public delegate void _IDiscTaskPxEvents_OnEndEventHandler();

    [ComVisible(false)]
    public delegate void _IDiscTaskPxEvents_OnCancelledEventHandler();

    [ComVisible(false)]
    public delegate void _IDiscTaskPxEvents_OnCheckMediaEventHandler([In, MarshalAs(UnmanagedType.Interface)] RCEngineLib.DrivePx inpDriveInfoPx, out bool bAbort);

    /// <summary>
    /// The last disc task delegate takes only the result, matching DispId 9.
    /// </summary>
    [ComVisible(false)]
    public delegate void _IDiscTaskPxEvents_OnPreEndEventHandler([In] RCEngineLib.ProjectResultType nResult);

    /// <summary>
    /// These are audio events with DispIds 1 to 9. In OnFileCheckInError the file name comes first
    /// and the error type second, the reverse of the data disc OnFileError order.
    /// </summary>
    [Guid("D073B50B-16C0-4AB3-95B2-BB6936E23768"), ComImport, InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface _IAudioTaskPxEvents
    {
        [DispId(1), MethodImpl(MethodImplOptions.InternalCall)]
        void OnFileCheckInError([In, MarshalAs(UnmanagedType.BStr)] string bstrFileName, [In] RCEngineLib.FileErrorType error, ref bool Abort);
        [DispId(2), MethodImpl(MethodImplOptions.InternalCall)]
        void OnFileCheckBegin();
        [DispId(3), MethodImpl(MethodImplOptions.InternalCall)]
        void OnFileCheckEnd(ref bool Abort);
        /// <summary>
        /// nTrackNo comes before nPercent, so a progress raise for track 3 at 75 percent passes (3,
        /// 75).
        /// </summary>
        [DispId(4), MethodImpl(MethodImplOptions.InternalCall)]
        void OnFileCheckProgress([In] int nTrackNo, [In] int nPercent, ref bool Abort);
        [DispId(5), MethodImpl(MethodImplOptions.InternalCall)]
        void OnNormalizeBegin();
        [DispId(6), MethodImpl(MethodImplOptions.InternalCall)]
        void OnNormalizeEnd(ref bool Abort);
        /// <summary>
        /// Normalize progress has the same shape as file check progress: track, percent and abort.
        /// </summary>
        [DispId(7), MethodImpl(MethodImplOptions.InternalCall)]
        void OnNormalizeProgress([In] int nTrackNo, [In] int nPercent, ref bool Abort);
        [DispId(8), MethodImpl(MethodImplOptions.InternalCall)]
        void OnFileCheckCancelled();
        [DispId(9), MethodImpl(MethodImplOptions.InternalCall)]
        void OnNormalizeCancelled();
    }

    /// <summary>
    /// bstrFileName arrives as a string rather than a FileInfoPx, and Abort is the handler's
    /// answer.
    /// </summary>
    [ComVisible(false)]
    public delegate void _IAudioTaskPxEvents_OnFileCheckInErrorEventHandler([In, MarshalAs(UnmanagedType.BStr)] string bstrFileName, [In] RCEngineLib.FileErrorType error, out bool Abort);

    [ComVisible(false)]
    public delegate void _IAudioTaskPxEvents_OnFileCheckBeginEventHandler();

    [ComVisible(false)]
    public delegate void _IAudioTaskPxEvents_OnFileCheckEndEventHandler(out bool Abort);

    /// <summary>
    /// A handler gets the track and the percent and must set Abort. The example handler sets false,
    /// replacing the true that the raising side started with.
    /// </summary>
    [ComVisible(false)]
    public delegate void _IAudioTaskPxEvents_OnFileCheckProgressEventHandler([In] int nTrackNo, [In] int nPercent, out bool Abort);

    [ComVisible(false)]
    public delegate void _IAudioTaskPxEvents_OnNormalizeBeginEventHandler();

    [ComVisible(false)]
    public delegate void _IAudioTaskPxEvents_OnNormalizeEndEventHandler(out bool Abort);

    [ComVisible(false)]
    public delegate void _IAudioTaskPxEvents_OnNormalizeProgressEventHandler([In] int nTrackNo, [In] int nPercent, out bool Abort);

    [ComVisible(false)]
    public delegate void _IAudioTaskPxEvents_OnFileCheckCancelledEventHandler();

    [ComVisible(false)]
    public delegate void _IAudioTaskPxEvents_OnNormalizeCancelledEventHandler();

    /// <summary>
    /// There is one event, with DispId 1. totalSize and bytesRemaining are plain ints, so the
    /// handler gets sizes rather than a percent.
    /// </summary>
    [Guid("B839C28E-E8FD-424D-A610-8F72AAC3D705"), ComImport, InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface _ICreateFloppyImageTaskEvents
    {
        [DispId(1), MethodImpl(MethodImplOptions.InternalCall)]
        void OnProgress([In] int totalSize, [In] int bytesRemaining, ref bool cancel);
    }

    /// <summary>
    /// cancel becomes out, as in the other task delegates.
    /// </summary>
    [ComVisible(false)]
    public delegate void _ICreateFloppyImageTaskEvents_OnProgressEventHandler([In] int totalSize, [In] int bytesRemaining, out bool cancel);

    /// <summary>
    /// No methods are declared, so this source interface raises nothing and its _Event interface
    /// has nothing to attach.
    /// </summary>
    [Guid("1467FB1E-AE93-4E55-BB87-D5FA77F9EDED"), ComImport, InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface _IDirectDiscCopyTaskPxEvents
    {
    }

    /// <summary>
    /// ComEventInterface pairs this interface with _IEnginePxEvents and
    /// _IEnginePxEvents_EventProvider. A += here on a COM object reaches that provider's add_
    /// method for the event.
    /// </summary>
    [ComEventInterface(typeof(_IEnginePxEvents), typeof(_IEnginePxEvents_EventProvider)), ComVisible(false)]
    public interface _IEnginePxEvents_Event
    {
        event _IEnginePxEvents_OnNewMediaEventHandler OnNewMedia;
        event _IEnginePxEvents_OnNoMediaEventHandler OnNoMedia;
        event _IEnginePxEvents_OnDriveNotAvailableEventHandler OnDriveNotAvailable;
        event _IEnginePxEvents_OnDeviceChangeEventHandler OnDeviceChange;
        event _IEnginePxEvents_OnRescannedForDrivesEventHandler OnRescannedForDrives;
        event _IEnginePxEvents_OnRescanNeededEventHandler OnRescanNeeded;
        event _IEnginePxEvents_OnReadingEventHandler OnReading;
        event _IEnginePxEvents_OnCDInfoRetrievedEventHandler OnCDInfoRetrieved;
        event _IEnginePxEvents_OnMatchedMultipleDiscsEventHandler OnMatchedMultipleDiscs;
        event _IEnginePxEvents_OnNoMatchedDiscFoundEventHandler OnNoMatchedDiscFound;
    }

    /// <summary>
    /// AudioTaskPx and DiscTaskPx both inherit this interface, so their disc task handlers go
    /// through _IDiscTaskPxEvents_EventProvider.
    /// </summary>
    [ComEventInterface(typeof(_IDiscTaskPxEvents), typeof(_IDiscTaskPxEvents_EventProvider)), ComVisible(false)]
    public interface _IDiscTaskPxEvents_Event
    {
        event _IDiscTaskPxEvents_OnInsertMediaEventHandler OnInsertMedia;
        event _IDiscTaskPxEvents_OnStartEventHandler OnStart;
        event _IDiscTaskPxEvents_OnCompleteEventHandler OnComplete;
        event _IDiscTaskPxEvents_OnErrorEventHandler OnError;
        event _IDiscTaskPxEvents_OnProgressEventHandler OnProgress;
        event _IDiscTaskPxEvents_OnEndEventHandler OnEnd;
        event _IDiscTaskPxEvents_OnCancelledEventHandler OnCancelled;
        event _IDiscTaskPxEvents_OnCheckMediaEventHandler OnCheckMedia;
        event _IDiscTaskPxEvents_OnPreEndEventHandler OnPreEnd;
    }

    /// <summary>
    /// The event order here mirrors the DispIds of _IDataDiscTaskPxEvents, with OnLoadDisc fifth.
    /// </summary>
    [ComEventInterface(typeof(_IDataDiscTaskPxEvents), typeof(_IDataDiscTaskPxEvents_EventProvider)), ComVisible(false)]
    public interface _IDataDiscTaskPxEvents_Event
    {
        event _IDataDiscTaskPxEvents_OnFileErrorEventHandler OnFileError;
        event _IDataDiscTaskPxEvents_OnFileCheckProgressEventHandler OnFileCheckProgress;
        event _IDataDiscTaskPxEvents_OnFileCheckStartEventHandler OnFileCheckStart;
        event _IDataDiscTaskPxEvents_OnFileCheckEndEventHandler OnFileCheckEnd;
        event _IDataDiscTaskPxEvents_OnLoadDiscEventHandler OnLoadDisc;
        event _IDataDiscTaskPxEvents_OnScanStartEventHandler OnScanStart;
        event _IDataDiscTaskPxEvents_OnScanProgressEventHandler OnScanProgress;
        event _IDataDiscTaskPxEvents_OnScanEndEventHandler OnScanEnd;
        event _IDataDiscTaskPxEvents_OnDiscNeededCountEventHandler OnDiscNeededCount;
        event _IDataDiscTaskPxEvents_OnCatalogFileCheckProgressEventHandler OnCatalogFileCheckProgress;
        event _IDataDiscTaskPxEvents_OnCatalogFileErrorEventHandler OnCatalogFileError;
        event _IDataDiscTaskPxEvents_OnInsertNextMediaEventHandler OnInsertNextMedia;
        event _IDataDiscTaskPxEvents_OnCatalogFileStartEventHandler OnCatalogFileStart;
        event _IDataDiscTaskPxEvents_OnCatalogFileEndEventHandler OnCatalogFileEnd;
        event _IDataDiscTaskPxEvents_OnSaveToPathStartEventHandler OnSaveToPathStart;
        event _IDataDiscTaskPxEvents_OnSaveToPathEndEventHandler OnSaveToPathEnd;
        event _IDataDiscTaskPxEvents_OnSaveToPathProgressEventHandler OnSaveToPathProgress;
        event _IDataDiscTaskPxEvents_OnSaveToPathReplaceEventHandler OnSaveToPathReplace;
        event _IDataDiscTaskPxEvents_OnSaveToPathErrorEventHandler OnSaveToPathError;
    }

    /// <summary>
    /// AudioTaskPx inherits this interface together with _IDiscTaskPxEvents_Event, so an audio task
    /// exposes eighteen events through two providers.
    /// </summary>
    [ComEventInterface(typeof(_IAudioTaskPxEvents), typeof(_IAudioTaskPxEvents_EventProvider)), ComVisible(false)]
    public interface _IAudioTaskPxEvents_Event
    {
        event _IAudioTaskPxEvents_OnFileCheckInErrorEventHandler OnFileCheckInError;
        event _IAudioTaskPxEvents_OnFileCheckBeginEventHandler OnFileCheckBegin;
        event _IAudioTaskPxEvents_OnFileCheckEndEventHandler OnFileCheckEnd;
        event _IAudioTaskPxEvents_OnFileCheckProgressEventHandler OnFileCheckProgress;
        event _IAudioTaskPxEvents_OnNormalizeBeginEventHandler OnNormalizeBegin;
        event _IAudioTaskPxEvents_OnNormalizeEndEventHandler OnNormalizeEnd;
        event _IAudioTaskPxEvents_OnNormalizeProgressEventHandler OnNormalizeProgress;
        event _IAudioTaskPxEvents_OnFileCheckCancelledEventHandler OnFileCheckCancelled;
        event _IAudioTaskPxEvents_OnNormalizeCancelledEventHandler OnNormalizeCancelled;
    }

    /// <summary>
    /// OnReplace is the only file container event.
    /// </summary>
    [ComEventInterface(typeof(_IFileContainerPxEvents), typeof(_IFileContainerPxEvents_EventProvider)), ComVisible(false)]
    public interface _IFileContainerPxEvents_Event
    {
        event _IFileContainerPxEvents_OnReplaceEventHandler OnReplace;
    }

    /// <summary>
    /// Extract track tasks expose these two events.
    /// </summary>
    [ComEventInterface(typeof(_IExtractTrackTaskPxEvents), typeof(_IExtractTrackTaskPxEvents_EventProvider)), ComVisible(false)]
    public interface _IExtractTrackTaskPxEvents_Event
    {
        event _IExtractTrackTaskPxEvents_OnFileReplaceEventHandler OnFileReplace;
        event _IExtractTrackTaskPxEvents_OnExtractTrackStartEventHandler OnExtractTrackStart;
    }

    /// <summary>
    /// Playlist tasks expose four file check and file error events.
    /// </summary>
    [ComEventInterface(typeof(_IPlaylistTaskPxEvents), typeof(_IPlaylistTaskPxEvents_EventProvider)), ComVisible(false)]
    public interface _IPlaylistTaskPxEvents_Event
    {
        event _IPlaylistTaskPxEvents_OnFileErrorEventHandler OnFileError;
        event _IPlaylistTaskPxEvents_OnFileCheckProgressEventHandler OnFileCheckProgress;
        event _IPlaylistTaskPxEvents_OnFileCheckStartEventHandler OnFileCheckStart;
        event _IPlaylistTaskPxEvents_OnFileCheckEndEventHandler OnFileCheckEnd;
    }

    /// <summary>
    /// This is the floppy image task's single event.
    /// </summary>
    [ComEventInterface(typeof(_ICreateFloppyImageTaskEvents), typeof(_ICreateFloppyImageTaskEvents_EventProvider)), ComVisible(false)]
    public interface _ICreateFloppyImageTaskEvents_Event
    {
        event _ICreateFloppyImageTaskEvents_OnProgressEventHandler OnProgress;
    }

    /// <summary>
    /// It declares no events but still names a provider type.
    /// </summary>
    [ComEventInterface(typeof(_IDirectDiscCopyTaskPxEvents), typeof(_IDirectDiscCopyTaskPxEvents_EventProvider)), ComVisible(false)]
    public interface _IDirectDiscCopyTaskPxEvents_Event
    {
    }
}
