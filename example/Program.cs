/*
 * Shows the event path without the engine: the data disc and audio task classes are wrapped in
 * EngineComObject, handlers are attached through their _Event interfaces, and each event is then
 * raised through its outgoing dispatch interface. Handlers answer through out parameters, while
 * the raising side passes ref variables and prints what they hold afterwards. Every handler is
 * attached before the first raise.
 */
using System;
using RCEngineLib;
using RCEngineLib.Stubs;

// A data disc task. An application writes: DataDiscTaskPx dataTask = new DataDiscTaskPx();
var dataTaskObject = new EngineComObject(typeof(DataDiscTaskPxClass));
// Handlers go on the _Event interface, which the DataDiscTaskPx coclass interface also inherits.
_IDataDiscTaskPxEvents_Event dataTask = dataTaskObject.Events<_IDataDiscTaskPxEvents_Event>();

dataTask.OnFileCheckProgress += (int percent, out bool abort) =>
{
    Console.WriteLine($"data disc: file check at {percent}%");
    abort = false;
};
dataTask.OnFileError += (FileErrorType error, FileInfoPx file, out bool abort) =>
{
    Console.WriteLine($"data disc: file error {error}, aborting");
    abort = true;
};
dataTask.OnSaveToPathReplace += (string path, out ReplaceResultType answer) =>
{
    Console.WriteLine($"data disc: replace {path}? yes to all");
    answer = ReplaceResultType.RRT_YesToAll;
};

// The engine raises the events and reads back the answers.
bool abortCheck = true;
// abortCheck starts true and the handler writes false, so printing false shows that the handler's
// out answer reached the ref variable.
dataTaskObject.Raise<_IDataDiscTaskPxEvents>(e => e.OnFileCheckProgress(40, ref abortCheck));
Console.WriteLine($"  engine reads abort = {abortCheck}");
bool abortOnError = false;
// The file argument is null here, and the handler never reads it.
dataTaskObject.Raise<_IDataDiscTaskPxEvents>(e => e.OnFileError(FileErrorType.FET_MissingFile, null, ref abortOnError));
Console.WriteLine($"  engine reads abort = {abortOnError}");
ReplaceResultType replace = ReplaceResultType.RRT_Cancel;
dataTaskObject.Raise<_IDataDiscTaskPxEvents>(e => e.OnSaveToPathReplace(@"D:\backup\notes.txt", ref replace));
Console.WriteLine($"  engine reads answer = {replace}");

// An audio task sources two event interfaces. An application writes: AudioTaskPx audioTask = new AudioTaskPx();
var audioTaskObject = new EngineComObject(typeof(AudioTaskPxClass));
_IAudioTaskPxEvents_Event audioTask = audioTaskObject.Events<_IAudioTaskPxEvents_Event>();
// One audio task object serves two event interfaces, so each _Event view is taken separately; the
// AudioTaskPx coclass interface inherits both of them.
_IDiscTaskPxEvents_Event discTask = audioTaskObject.Events<_IDiscTaskPxEvents_Event>();

discTask.OnInsertMedia += (DrivePx drive, NeedMediaType needed, out bool abort) =>
{
    Console.WriteLine($"audio task: insert {needed} media; the user cancels");
    abort = true;
};
audioTask.OnFileCheckProgress += (int track, int percent, out bool abort) =>
{
    Console.WriteLine($"audio task: track {track} checked to {percent}%");
    abort = false;
};
discTask.OnPreEnd += result => Console.WriteLine($"audio task: about to end with {result}");

bool abortInsert = false;
audioTaskObject.Raise<_IDiscTaskPxEvents>(e => e.OnInsertMedia(null, NeedMediaType.NMT_CD, ref abortInsert));
Console.WriteLine($"  engine reads abort = {abortInsert}");
bool abortTrack = true;
audioTaskObject.Raise<_IAudioTaskPxEvents>(e => e.OnFileCheckProgress(3, 75, ref abortTrack));
Console.WriteLine($"  engine reads abort = {abortTrack}");
audioTaskObject.Raise<_IDiscTaskPxEvents>(e => e.OnPreEnd(ProjectResultType.TE_InsertMediaAborted));
