/*
 * Each test builds an EngineComObject for one coclass and subscribes through the provider from
 * Events<T>(). Adding a handler makes that provider find the connection point and advise a sink.
 * Raise<TSource> then calls the advised sinks in cookie order, and the assertions check what the
 * handlers received. Where a handler has an out parameter, they also check the value written back
 * into the raising code's ref variable. CheckRemoval covers remove and dispose on one event per
 * provider, and one test covers the HRESULT for an event interface the object does not source.
 */
using System;
using System.Reflection;
using System.Runtime.InteropServices;
using RCEngineLib;
using RCEngineLib.Stubs;
using Xunit;

// Every subscription goes through an _Event interface from the stand-in's Events<T>(), the
// path the COM runtime takes for an engine object, and every event is raised by the stand-in
// calling the advised sinks, as the engine does.
public class EventTests
{
    // An engine object handed to a handler: only its identity matters here.
    public class EngineArgument : DispatchProxy
    {
        /// <summary>
        /// Any member call on such an argument throws, so the tests compare these objects only by
        /// reference.
        /// </summary>
        protected override object Invoke(MethodInfo method, object[] args) => throw new NotSupportedException();
    }

    /// <summary>
    /// DispatchProxy.Create needs T to be an interface and returns a new proxy each time, so each
    /// call gives an object with its own identity.
    /// </summary>
    static T Argument<T>() where T : class => DispatchProxy.Create<T, EngineArgument>();

    [Fact]
    public void EngineNotificationsReachTheHandlersWithTheirArguments()
    {
        var engine = new EngineComObject(typeof(EnginePxClass));
        // Events caches the provider per interface type, and no sink exists until the first
        // handler is added to it.
        var events = engine.Events<_IEnginePxEvents_Event>();
        var drive = Argument<DrivePx>();
        (bool, int)? change = null;
        DrivePx newMedia = null;
        events.OnDeviceChange += (added, unitMask) => change = (added, unitMask);
        events.OnNewMedia += d => newMedia = d;

        // Raise casts each advised sink to _IEnginePxEvents, so these assertions hold only if the
        // sink forwards each call to the delegates added on the _Event interface.
        engine.Raise<_IEnginePxEvents>(e => e.OnDeviceChange(true, 0x24));
        engine.Raise<_IEnginePxEvents>(e => e.OnNewMedia(drive));

        Assert.Equal((true, 0x24), change);
        Assert.Same(drive, newMedia);
    }

    [Fact]
    public void DiscTaskInsertMediaAnswerReachesTheEngineAndPreEndGetsTheResult()
    {
        var task = new EngineComObject(typeof(DiscTaskPxClass));
        var events = task.Events<_IDiscTaskPxEvents_Event>();
        NeedMediaType asked = 0;
        ProjectResultType? preEnd = null;
        // A handler's out parameter stands for the source interface's ref parameter, so the true
        // assigned here must come back in abortInsert.
        events.OnInsertMedia += (DrivePx drive, NeedMediaType needed, out bool abort) => { asked = needed; abort = true; };
        events.OnPreEnd += result => preEnd = result;

        bool abortInsert = false;
        // The drive argument is null because the handler reads only the needed media type.
        task.Raise<_IDiscTaskPxEvents>(e => e.OnInsertMedia(null, NeedMediaType.NMT_DVD, ref abortInsert));
        task.Raise<_IDiscTaskPxEvents>(e => e.OnPreEnd(ProjectResultType.TE_NoDestSpace));

        Assert.Equal(NeedMediaType.NMT_DVD, asked);
        Assert.True(abortInsert);
        Assert.Equal(ProjectResultType.TE_NoDestSpace, preEnd);
    }

    [Fact]
    public void DataDiscTaskHandsOverTheLoadedContainerAndTheSaveToPathAnswersReachTheEngine()
    {
        var task = new EngineComObject(typeof(DataDiscTaskPxClass));
        var events = task.Events<_IDataDiscTaskPxEvents_Event>();
        var container = Argument<FileContainerPx>();
        FileContainerPx loaded = null;
        string replacedPath = null, failedPath = null;
        events.OnLoadDisc += c => loaded = c;
        events.OnSaveToPathReplace += (string path, out ReplaceResultType answer) => { replacedPath = path; answer = ReplaceResultType.RRT_No; };
        // Answering error + 1 turns 41 into 42, which shows that the handler's value reaches
        // errorAnswer rather than a fixed one.
        events.OnSaveToPathError += (int error, string path, out int answer) => { failedPath = path; answer = error + 1; };

        // Starting at RRT_Yes makes the handler's RRT_No answer visible as a change.
        var replace = ReplaceResultType.RRT_Yes;
        int errorAnswer = 0;
        task.Raise<_IDataDiscTaskPxEvents>(e => e.OnLoadDisc(container));
        task.Raise<_IDataDiscTaskPxEvents>(e => e.OnSaveToPathReplace("a.txt", ref replace));
        task.Raise<_IDataDiscTaskPxEvents>(e => e.OnSaveToPathError(41, "b.txt", ref errorAnswer));

        Assert.Same(container, loaded);
        Assert.Equal(("a.txt", ReplaceResultType.RRT_No), (replacedPath, replace));
        Assert.Equal(("b.txt", 42), (failedPath, errorAnswer));
    }

    [Fact]
    public void AudioTaskSourcesItsOwnEventsAndTheDiscTaskEventsOnOneObject()
    {
        var task = new EngineComObject(typeof(AudioTaskPxClass));
        var audio = task.Events<_IAudioTaskPxEvents_Event>();
        // Both calls succeed only because the constructor made one connection point for each
        // interface named in AudioTaskPxClass's ComSourceInterfaces.
        var disc = task.Events<_IDiscTaskPxEvents_Event>();
        string badFile = null;
        bool started = false;
        // FET_BadAudioFile makes the abort answer true, which is then read back from abortCheck.
        audio.OnFileCheckInError += (string file, FileErrorType error, out bool abort) => { badFile = file; abort = error == FileErrorType.FET_BadAudioFile; };
        disc.OnStart += () => started = true;

        bool abortCheck = false;
        task.Raise<_IAudioTaskPxEvents>(e => e.OnFileCheckInError("c.wav", FileErrorType.FET_BadAudioFile, ref abortCheck));
        task.Raise<_IDiscTaskPxEvents>(e => e.OnStart());

        Assert.Equal(("c.wav", true), (badFile, abortCheck));
        Assert.True(started);
    }

    [Fact]
    public void FileContainerReplaceAnswerReachesTheEngine()
    {
        var container = new EngineComObject(typeof(FileContainerPxClass));
        var existing = Argument<FileInfoPx>();
        FileInfoPx seen = null;
        container.Events<_IFileContainerPxEvents_Event>().OnReplace += (FileInfoPx file, string source, bool multiFiles, out ReplaceResultType answer) =>
        {
            seen = file;
            // The call passes true for multiFiles, so the answer RRT_YesToAll replaces the
            // starting RRT_Cancel.
            answer = multiFiles ? ReplaceResultType.RRT_YesToAll : ReplaceResultType.RRT_Yes;
        };

        var result = ReplaceResultType.RRT_Cancel;
        container.Raise<_IFileContainerPxEvents>(e => e.OnReplace(existing, @"C:\d.txt", true, ref result));

        Assert.Same(existing, seen);
        Assert.Equal(ReplaceResultType.RRT_YesToAll, result);
    }

    [Fact]
    public void TrackExtractionReplaceAnswerReachesTheEngineAndTheStartGetsTheIndex()
    {
        var task = new EngineComObject(typeof(ExtractTrackTaskPxClass));
        var events = task.Events<_IExtractTrackTaskPxEvents_Event>();
        int startedIndex = -1;
        // The call passes 2 collisions, which is more than 1, so RRT_Cancel is written over the
        // starting RRT_Yes.
        events.OnFileReplace += (string path, int collisions, out ReplaceResultType answer) => answer = collisions > 1 ? ReplaceResultType.RRT_Cancel : ReplaceResultType.RRT_Yes;
        events.OnExtractTrackStart += index => startedIndex = index;

        var result = ReplaceResultType.RRT_Yes;
        task.Raise<_IExtractTrackTaskPxEvents>(e => e.OnFileReplace("01.mp3", 2, ref result));
        task.Raise<_IExtractTrackTaskPxEvents>(e => e.OnExtractTrackStart(7));

        Assert.Equal(ReplaceResultType.RRT_Cancel, result);
        Assert.Equal(7, startedIndex);
    }

    [Fact]
    public void PlaylistFileErrorCancelAnswerReachesTheEngine()
    {
        var task = new EngineComObject(typeof(PlaylistTaskPxClass));
        FileErrorType reason = 0;
        task.Events<_IPlaylistTaskPxEvents_Event>().OnFileError += (FileErrorType error, FileInfoPx file, out bool cancel) => { reason = error; cancel = true; };

        bool cancelCheck = false;
        task.Raise<_IPlaylistTaskPxEvents>(e => e.OnFileError(FileErrorType.FET_BusyFile, null, ref cancelCheck));

        Assert.Equal(FileErrorType.FET_BusyFile, reason);
        Assert.True(cancelCheck);
    }

    [Fact]
    public void FloppyImageProgressCancelAnswerReachesTheEngine()
    {
        var task = new EngineComObject(typeof(CreateFloppyImageTaskClass));
        (int, int)? progress = null;
        task.Events<_ICreateFloppyImageTaskEvents_Event>().OnProgress += (int total, int remaining, out bool cancel) => { progress = (total, remaining); cancel = true; };

        bool cancelImage = false;
        task.Raise<_ICreateFloppyImageTaskEvents>(e => e.OnProgress(1440, 1000, ref cancelImage));

        Assert.Equal((1440, 1000), progress);
        Assert.True(cancelImage);
    }

    // Each provider file has its own add, remove and dispose code, so the rules run on one event of each.
    [Fact]
    public void RemovingAHandlerStopsOnlyThatSubscription()
    {
        // Each call pairs a different coclass with one parameterless event of that coclass.
        CheckRemoval<_IEnginePxEvents_Event, _IEnginePxEvents, _IEnginePxEvents_OnRescanNeededEventHandler>(
            typeof(EnginePxClass), (e, h) => e.OnRescanNeeded += h, (e, h) => e.OnRescanNeeded -= h, s => s.OnRescanNeeded());
        CheckRemoval<_IDataDiscTaskPxEvents_Event, _IDataDiscTaskPxEvents, _IDataDiscTaskPxEvents_OnScanEndEventHandler>(
            typeof(DataDiscTaskPxClass), (e, h) => e.OnScanEnd += h, (e, h) => e.OnScanEnd -= h, s => s.OnScanEnd());
        CheckRemoval<_IDiscTaskPxEvents_Event, _IDiscTaskPxEvents, _IDiscTaskPxEvents_OnCompleteEventHandler>(
            typeof(DiscTaskPxClass), (e, h) => e.OnComplete += h, (e, h) => e.OnComplete -= h, s => s.OnComplete());
        CheckRemoval<_IAudioTaskPxEvents_Event, _IAudioTaskPxEvents, _IAudioTaskPxEvents_OnNormalizeBeginEventHandler>(
            typeof(AudioTaskPxClass), (e, h) => e.OnNormalizeBegin += h, (e, h) => e.OnNormalizeBegin -= h, s => s.OnNormalizeBegin());
        CheckRemoval<_IPlaylistTaskPxEvents_Event, _IPlaylistTaskPxEvents, _IPlaylistTaskPxEvents_OnFileCheckStartEventHandler>(
            typeof(PlaylistTaskPxClass), (e, h) => e.OnFileCheckStart += h, (e, h) => e.OnFileCheckStart -= h, s => s.OnFileCheckStart());
    }

    /// <summary>
    /// TEvents is the provider's _Event interface, TSource the interface Raise casts sinks to, and
    /// THandler the delegate type the event takes.
    /// </summary>
    static void CheckRemoval<TEvents, TSource, THandler>(Type coclass, Action<TEvents, THandler> add, Action<TEvents, THandler> remove, Action<TSource> raise)
        where TEvents : class where THandler : Delegate
    {
        var source = new EngineComObject(coclass);
        var events = source.Events<TEvents>();
        int first = 0, second = 0;
        Action countFirst = () => first++, countSecond = () => second++;
        // Each call makes a new delegate from the same target and method, and such delegates
        // compare equal, so a later -= finds the instance added earlier.
        THandler Handler(Action count) => (THandler)Delegate.CreateDelegate(typeof(THandler), count.Target, count.Method);

        add(events, Handler(countFirst));
        add(events, Handler(countSecond));
        // countSecond is added twice, so one raise counts first as 1 and second as 2.
        add(events, Handler(countSecond));
        source.Raise(raise);
        Assert.Equal((1, 2), (first, second));

        // After first is removed it stays at 1, while both remaining subscriptions raise second
        // from 2 to 4.
        remove(events, Handler(countFirst));
        source.Raise(raise);
        Assert.Equal((1, 4), (first, second));

        // Removing countSecond once ends only one of its two subscriptions, so second moves from 4
        // to 5.
        remove(events, Handler(countSecond));
        source.Raise(raise);
        Assert.Equal((1, 5), (first, second));

        ((IDisposable)events).Dispose();
        // The counts staying at (1, 5) require that disposing the provider leaves no advised sink
        // still forwarding to the remaining handler.
        source.Raise(raise);
        Assert.Equal((1, 5), (first, second));
    }

    [Fact]
    public void SubscribingOnAnObjectThatDoesNotSourceTheEventsFails()
    {
        var engine = new EngineComObject(typeof(EnginePxClass));
        // Events only constructs the provider, so this call succeeds even for an interface the
        // object does not source.
        var events = engine.Events<_IDataDiscTaskPxEvents_Event>();

        // The failure comes from FindConnectionPoint on the first add, which finds no point for
        // this interface's GUID.
        var error = Assert.Throws<COMException>(() => events.OnScanEnd += () => { });

        // This is the value of CONNECT_E_NOCONNECTION in EngineComObject.
        Assert.Equal(unchecked((int)0x80040200), error.HResult);
    }

    // A sink advised for one event ignores the engine's calls for the others, so the engine's
    // ref value stays as it passed it.
    [Fact]
    public void AnEventWithoutAHandlerLeavesTheEnginesValue()
    {
        var dataTask = new EngineComObject(typeof(DataDiscTaskPxClass));
        // Each object gets a sink by subscribing to an unrelated event, so Raise has a sink to
        // call for the events below.
        dataTask.Events<_IDataDiscTaskPxEvents_Event>().OnScanEnd += () => { };
        var audioTask = new EngineComObject(typeof(AudioTaskPxClass));
        audioTask.Events<_IDiscTaskPxEvents_Event>().OnStart += () => { };
        audioTask.Events<_IAudioTaskPxEvents_Event>().OnNormalizeBegin += () => { };
        var extractTask = new EngineComObject(typeof(ExtractTrackTaskPxClass));
        extractTask.Events<_IExtractTrackTaskPxEvents_Event>().OnExtractTrackStart += index => { };

        // The starting values are ones a handler's default answer would overwrite, so any change
        // would show.
        int errorAnswer = 5;
        bool abortCheck = true, abortNormalize = true;
        var replace = ReplaceResultType.RRT_No;
        dataTask.Raise<_IDataDiscTaskPxEvents>(e => e.OnSaveToPathError(1, "a", ref errorAnswer));
        audioTask.Raise<_IDiscTaskPxEvents>(e => e.OnCheckMedia(null, ref abortCheck));
        audioTask.Raise<_IAudioTaskPxEvents>(e => e.OnNormalizeEnd(ref abortNormalize));
        extractTask.Raise<_IExtractTrackTaskPxEvents>(e => e.OnFileReplace("x", 1, ref replace));

        // All four ref values remain as passed, because no handler exists for those events to
        // assign them.
        Assert.Equal((5, true, true, ReplaceResultType.RRT_No), (errorAnswer, abortCheck, abortNormalize, replace));
    }
}
