/*
 * Routes each typed event that an application attaches with += or detaches with -= to the provider
 * that serves that event interface. Every accessor passes the handler unchanged to the provider's
 * add_ or remove_ method of the same event name, so those methods hold whatever state the
 * subscriptions need. The events are implemented explicitly, so they can be reached only through
 * an _Event interface, which is how coclass interfaces such as DataDiscTaskPx or AudioTaskPx
 * expose them.
 */
namespace RCEngineLib
{
    /// <summary>
    /// The providers' _Event interfaces, implemented by forwarding each event's add and remove to
    /// the provider's own add_ and remove_ methods.
    /// </summary>
    partial class _IEnginePxEvents_EventProvider
    {
        /// <summary>
        /// These are the ten events that _IEnginePxEvents_Event declares. Each is passed straight
        /// to its add_ or remove_ method with no checks here, so a null handler goes through as it
        /// is.
        /// </summary>
        event _IEnginePxEvents_OnNewMediaEventHandler _IEnginePxEvents_Event.OnNewMedia { add { add_OnNewMedia(value); } remove { remove_OnNewMedia(value); } }
        event _IEnginePxEvents_OnNoMediaEventHandler _IEnginePxEvents_Event.OnNoMedia { add { add_OnNoMedia(value); } remove { remove_OnNoMedia(value); } }
        event _IEnginePxEvents_OnDriveNotAvailableEventHandler _IEnginePxEvents_Event.OnDriveNotAvailable { add { add_OnDriveNotAvailable(value); } remove { remove_OnDriveNotAvailable(value); } }
        event _IEnginePxEvents_OnDeviceChangeEventHandler _IEnginePxEvents_Event.OnDeviceChange { add { add_OnDeviceChange(value); } remove { remove_OnDeviceChange(value); } }
        event _IEnginePxEvents_OnRescannedForDrivesEventHandler _IEnginePxEvents_Event.OnRescannedForDrives { add { add_OnRescannedForDrives(value); } remove { remove_OnRescannedForDrives(value); } }
        event _IEnginePxEvents_OnRescanNeededEventHandler _IEnginePxEvents_Event.OnRescanNeeded { add { add_OnRescanNeeded(value); } remove { remove_OnRescanNeeded(value); } }
        event _IEnginePxEvents_OnReadingEventHandler _IEnginePxEvents_Event.OnReading { add { add_OnReading(value); } remove { remove_OnReading(value); } }
        event _IEnginePxEvents_OnCDInfoRetrievedEventHandler _IEnginePxEvents_Event.OnCDInfoRetrieved { add { add_OnCDInfoRetrieved(value); } remove { remove_OnCDInfoRetrieved(value); } }
        event _IEnginePxEvents_OnMatchedMultipleDiscsEventHandler _IEnginePxEvents_Event.OnMatchedMultipleDiscs { add { add_OnMatchedMultipleDiscs(value); } remove { remove_OnMatchedMultipleDiscs(value); } }
        event _IEnginePxEvents_OnNoMatchedDiscFoundEventHandler _IEnginePxEvents_Event.OnNoMatchedDiscFound { add { add_OnNoMatchedDiscFound(value); } remove { remove_OnNoMatchedDiscFound(value); } }
    }

    partial class _IDiscTaskPxEvents_EventProvider
    {
        /// <summary>
        /// These are the nine disc task events. AudioTaskPx and DiscTaskPx both inherit
        /// _IDiscTaskPxEvents_Event, so an audio task's OnInsertMedia or OnPreEnd handler is served
        /// by this provider and not by the audio one.
        /// </summary>
        event _IDiscTaskPxEvents_OnInsertMediaEventHandler _IDiscTaskPxEvents_Event.OnInsertMedia { add { add_OnInsertMedia(value); } remove { remove_OnInsertMedia(value); } }
        event _IDiscTaskPxEvents_OnStartEventHandler _IDiscTaskPxEvents_Event.OnStart { add { add_OnStart(value); } remove { remove_OnStart(value); } }
        event _IDiscTaskPxEvents_OnCompleteEventHandler _IDiscTaskPxEvents_Event.OnComplete { add { add_OnComplete(value); } remove { remove_OnComplete(value); } }
        event _IDiscTaskPxEvents_OnErrorEventHandler _IDiscTaskPxEvents_Event.OnError { add { add_OnError(value); } remove { remove_OnError(value); } }
        event _IDiscTaskPxEvents_OnProgressEventHandler _IDiscTaskPxEvents_Event.OnProgress { add { add_OnProgress(value); } remove { remove_OnProgress(value); } }
        /// <summary>
        /// The -= operator forwards the handler it is given, so detaching needs the same delegate
        /// that was attached. A lambda written inline, as in the example program, cannot be matched
        /// later by a new lambda.
        /// </summary>
        event _IDiscTaskPxEvents_OnEndEventHandler _IDiscTaskPxEvents_Event.OnEnd { add { add_OnEnd(value); } remove { remove_OnEnd(value); } }
        event _IDiscTaskPxEvents_OnCancelledEventHandler _IDiscTaskPxEvents_Event.OnCancelled { add { add_OnCancelled(value); } remove { remove_OnCancelled(value); } }
        event _IDiscTaskPxEvents_OnCheckMediaEventHandler _IDiscTaskPxEvents_Event.OnCheckMedia { add { add_OnCheckMedia(value); } remove { remove_OnCheckMedia(value); } }
        /// <summary>
        /// OnPreEnd's handler takes only the result value and answers nothing back. OnInsertMedia
        /// and OnCheckMedia differ: their handlers set out bAbort.
        /// </summary>
        event _IDiscTaskPxEvents_OnPreEndEventHandler _IDiscTaskPxEvents_Event.OnPreEnd { add { add_OnPreEnd(value); } remove { remove_OnPreEnd(value); } }
    }

    partial class _IDataDiscTaskPxEvents_EventProvider
    {
        /// <summary>
        /// These nineteen data disc events match DispIds 1 to 19 of _IDataDiscTaskPxEvents. The
        /// OnFileError here and the one in the playlist provider have different delegate types, and
        /// the explicit implementations keep them apart.
        /// </summary>
        event _IDataDiscTaskPxEvents_OnFileErrorEventHandler _IDataDiscTaskPxEvents_Event.OnFileError { add { add_OnFileError(value); } remove { remove_OnFileError(value); } }
        /// <summary>
        /// The handler receives only the percent and must assign cancel. The example program's
        /// handler writes false, which is what the raising side then reads.
        /// </summary>
        event _IDataDiscTaskPxEvents_OnFileCheckProgressEventHandler _IDataDiscTaskPxEvents_Event.OnFileCheckProgress { add { add_OnFileCheckProgress(value); } remove { remove_OnFileCheckProgress(value); } }
        event _IDataDiscTaskPxEvents_OnFileCheckStartEventHandler _IDataDiscTaskPxEvents_Event.OnFileCheckStart { add { add_OnFileCheckStart(value); } remove { remove_OnFileCheckStart(value); } }
        event _IDataDiscTaskPxEvents_OnFileCheckEndEventHandler _IDataDiscTaskPxEvents_Event.OnFileCheckEnd { add { add_OnFileCheckEnd(value); } remove { remove_OnFileCheckEnd(value); } }
        /// <summary>
        /// OnLoadDisc hands over a FileContainerPx, whose own events go through
        /// _IFileContainerPxEvents_Event and its separate provider.
        /// </summary>
        event _IDataDiscTaskPxEvents_OnLoadDiscEventHandler _IDataDiscTaskPxEvents_Event.OnLoadDisc { add { add_OnLoadDisc(value); } remove { remove_OnLoadDisc(value); } }
        event _IDataDiscTaskPxEvents_OnScanStartEventHandler _IDataDiscTaskPxEvents_Event.OnScanStart { add { add_OnScanStart(value); } remove { remove_OnScanStart(value); } }
        event _IDataDiscTaskPxEvents_OnScanProgressEventHandler _IDataDiscTaskPxEvents_Event.OnScanProgress { add { add_OnScanProgress(value); } remove { remove_OnScanProgress(value); } }
        event _IDataDiscTaskPxEvents_OnScanEndEventHandler _IDataDiscTaskPxEvents_Event.OnScanEnd { add { add_OnScanEnd(value); } remove { remove_OnScanEnd(value); } }
        /// <summary>
        /// OnDiscNeededCount passes two ints and takes a bool answer in c. Like the other answering
        /// events of _IDataDiscTaskPxEvents, its delegate declares that answer as out.
        /// </summary>
        event _IDataDiscTaskPxEvents_OnDiscNeededCountEventHandler _IDataDiscTaskPxEvents_Event.OnDiscNeededCount { add { add_OnDiscNeededCount(value); } remove { remove_OnDiscNeededCount(value); } }
        event _IDataDiscTaskPxEvents_OnCatalogFileCheckProgressEventHandler _IDataDiscTaskPxEvents_Event.OnCatalogFileCheckProgress { add { add_OnCatalogFileCheckProgress(value); } remove { remove_OnCatalogFileCheckProgress(value); } }
        event _IDataDiscTaskPxEvents_OnCatalogFileErrorEventHandler _IDataDiscTaskPxEvents_Event.OnCatalogFileError { add { add_OnCatalogFileError(value); } remove { remove_OnCatalogFileError(value); } }
        /// <summary>
        /// OnInsertNextMedia carries the same drive, media type and out abort as the disc task's
        /// OnInsertMedia. It belongs to the data disc interface, so a data disc handler attaches it
        /// here.
        /// </summary>
        event _IDataDiscTaskPxEvents_OnInsertNextMediaEventHandler _IDataDiscTaskPxEvents_Event.OnInsertNextMedia { add { add_OnInsertNextMedia(value); } remove { remove_OnInsertNextMedia(value); } }
        event _IDataDiscTaskPxEvents_OnCatalogFileStartEventHandler _IDataDiscTaskPxEvents_Event.OnCatalogFileStart { add { add_OnCatalogFileStart(value); } remove { remove_OnCatalogFileStart(value); } }
        event _IDataDiscTaskPxEvents_OnCatalogFileEndEventHandler _IDataDiscTaskPxEvents_Event.OnCatalogFileEnd { add { add_OnCatalogFileEnd(value); } remove { remove_OnCatalogFileEnd(value); } }
        event _IDataDiscTaskPxEvents_OnSaveToPathStartEventHandler _IDataDiscTaskPxEvents_Event.OnSaveToPathStart { add { add_OnSaveToPathStart(value); } remove { remove_OnSaveToPathStart(value); } }
        event _IDataDiscTaskPxEvents_OnSaveToPathEndEventHandler _IDataDiscTaskPxEvents_Event.OnSaveToPathEnd { add { add_OnSaveToPathEnd(value); } remove { remove_OnSaveToPathEnd(value); } }
        event _IDataDiscTaskPxEvents_OnSaveToPathProgressEventHandler _IDataDiscTaskPxEvents_Event.OnSaveToPathProgress { add { add_OnSaveToPathProgress(value); } remove { remove_OnSaveToPathProgress(value); } }
        /// <summary>
        /// OnSaveToPathReplace answers with a ReplaceResultType, not a bool. In the example, the
        /// handler returns RRT_YesToAll in place of the starting RRT_Cancel.
        /// </summary>
        event _IDataDiscTaskPxEvents_OnSaveToPathReplaceEventHandler _IDataDiscTaskPxEvents_Event.OnSaveToPathReplace { add { add_OnSaveToPathReplace(value); } remove { remove_OnSaveToPathReplace(value); } }
        /// <summary>
        /// OnSaveToPathError answers with an int through its out c.
        /// </summary>
        event _IDataDiscTaskPxEvents_OnSaveToPathErrorEventHandler _IDataDiscTaskPxEvents_Event.OnSaveToPathError { add { add_OnSaveToPathError(value); } remove { remove_OnSaveToPathError(value); } }
    }

    partial class _IAudioTaskPxEvents_EventProvider
    {
        /// <summary>
        /// These are nine audio events. OnFileCheckEnd and OnFileCheckProgress share names with
        /// data disc events but take different handlers; progress here, for example, has a track
        /// number before the percent.
        /// </summary>
        event _IAudioTaskPxEvents_OnFileCheckInErrorEventHandler _IAudioTaskPxEvents_Event.OnFileCheckInError { add { add_OnFileCheckInError(value); } remove { remove_OnFileCheckInError(value); } }
        event _IAudioTaskPxEvents_OnFileCheckBeginEventHandler _IAudioTaskPxEvents_Event.OnFileCheckBegin { add { add_OnFileCheckBegin(value); } remove { remove_OnFileCheckBegin(value); } }
        event _IAudioTaskPxEvents_OnFileCheckEndEventHandler _IAudioTaskPxEvents_Event.OnFileCheckEnd { add { add_OnFileCheckEnd(value); } remove { remove_OnFileCheckEnd(value); } }
        /// <summary>
        /// Example: a raise with track 3 and 75 percent reaches the handler as (3, 75), and the
        /// abort it writes, false in the example, is read back.
        /// </summary>
        event _IAudioTaskPxEvents_OnFileCheckProgressEventHandler _IAudioTaskPxEvents_Event.OnFileCheckProgress { add { add_OnFileCheckProgress(value); } remove { remove_OnFileCheckProgress(value); } }
        event _IAudioTaskPxEvents_OnNormalizeBeginEventHandler _IAudioTaskPxEvents_Event.OnNormalizeBegin { add { add_OnNormalizeBegin(value); } remove { remove_OnNormalizeBegin(value); } }
        event _IAudioTaskPxEvents_OnNormalizeEndEventHandler _IAudioTaskPxEvents_Event.OnNormalizeEnd { add { add_OnNormalizeEnd(value); } remove { remove_OnNormalizeEnd(value); } }
        event _IAudioTaskPxEvents_OnNormalizeProgressEventHandler _IAudioTaskPxEvents_Event.OnNormalizeProgress { add { add_OnNormalizeProgress(value); } remove { remove_OnNormalizeProgress(value); } }
        event _IAudioTaskPxEvents_OnFileCheckCancelledEventHandler _IAudioTaskPxEvents_Event.OnFileCheckCancelled { add { add_OnFileCheckCancelled(value); } remove { remove_OnFileCheckCancelled(value); } }
        /// <summary>
        /// The cancelled events carry no arguments, so their handlers only observe.
        /// </summary>
        event _IAudioTaskPxEvents_OnNormalizeCancelledEventHandler _IAudioTaskPxEvents_Event.OnNormalizeCancelled { add { add_OnNormalizeCancelled(value); } remove { remove_OnNormalizeCancelled(value); } }
    }

    partial class _IFileContainerPxEvents_EventProvider
    {
        /// <summary>
        /// FileContainerPx objects offer one event, OnReplace, forwarded in the same way.
        /// </summary>
        event _IFileContainerPxEvents_OnReplaceEventHandler _IFileContainerPxEvents_Event.OnReplace { add { add_OnReplace(value); } remove { remove_OnReplace(value); } }
    }

    partial class _IExtractTrackTaskPxEvents_EventProvider
    {
        /// <summary>
        /// The two extract track events are forwarded in the same way.
        /// </summary>
        event _IExtractTrackTaskPxEvents_OnFileReplaceEventHandler _IExtractTrackTaskPxEvents_Event.OnFileReplace { add { add_OnFileReplace(value); } remove { remove_OnFileReplace(value); } }
        event _IExtractTrackTaskPxEvents_OnExtractTrackStartEventHandler _IExtractTrackTaskPxEvents_Event.OnExtractTrackStart { add { add_OnExtractTrackStart(value); } remove { remove_OnExtractTrackStart(value); } }
    }

    partial class _IPlaylistTaskPxEvents_EventProvider
    {
        /// <summary>
        /// These are four playlist events. OnFileError and the file check events reuse data disc
        /// names but use this provider's own delegate types.
        /// </summary>
        event _IPlaylistTaskPxEvents_OnFileErrorEventHandler _IPlaylistTaskPxEvents_Event.OnFileError { add { add_OnFileError(value); } remove { remove_OnFileError(value); } }
        event _IPlaylistTaskPxEvents_OnFileCheckProgressEventHandler _IPlaylistTaskPxEvents_Event.OnFileCheckProgress { add { add_OnFileCheckProgress(value); } remove { remove_OnFileCheckProgress(value); } }
        event _IPlaylistTaskPxEvents_OnFileCheckStartEventHandler _IPlaylistTaskPxEvents_Event.OnFileCheckStart { add { add_OnFileCheckStart(value); } remove { remove_OnFileCheckStart(value); } }
        event _IPlaylistTaskPxEvents_OnFileCheckEndEventHandler _IPlaylistTaskPxEvents_Event.OnFileCheckEnd { add { add_OnFileCheckEnd(value); } remove { remove_OnFileCheckEnd(value); } }
    }

    partial class _ICreateFloppyImageTaskEvents_EventProvider
    {
        /// <summary>
        /// The floppy image task raises only OnProgress, whose handler gets a total size and the
        /// bytes remaining and sets cancel.
        /// </summary>
        event _ICreateFloppyImageTaskEvents_OnProgressEventHandler _ICreateFloppyImageTaskEvents_Event.OnProgress { add { add_OnProgress(value); } remove { remove_OnProgress(value); } }
    }
}
