namespace RCEngineLib
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Coclass interfaces: the names the signatures use. Each carries its default interface's IID,
    /// and CoClass lets new EnginePx() and the like create the matching XxxClass.
    /// </summary>
    [ComImport, Guid("5A8B9DD6-21CC-4FC0-84C9-908CAD6D9B54"), CoClass(typeof(EnginePxClass))]
    public interface EnginePx : IEnginePx, _IEnginePxEvents_Event
    {
    }

    [ComImport, Guid("2A0995D1-DECA-45B9-9F98-070E90F27B92"), CoClass(typeof(DrivePxClass))]
    public interface DrivePx : IDrivePx
    {
    }

    [ComImport, Guid("1416E634-6B80-4241-97E5-A947B39F354D"), CoClass(typeof(DiscPxClass))]
    public interface DiscPx : IDiscPx
    {
    }

    [ComImport, Guid("905EEF45-5233-4945-AB59-3079CB3ADEBA"), CoClass(typeof(DataDiscTaskPxClass))]
    public interface DataDiscTaskPx : IDataDiscTaskPx, _IDataDiscTaskPxEvents_Event
    {
    }

    [ComImport, Guid("4E0B3069-94E0-4AC4-989A-3C0DDBCADB84"), CoClass(typeof(FileContainerPxClass))]
    public interface FileContainerPx : IFileContainerPx, _IFileContainerPxEvents_Event
    {
    }

    [ComImport, Guid("D1218594-FE27-46C6-B2EB-333ACA4F172D"), CoClass(typeof(AudioTaskPxClass))]
    public interface AudioTaskPx : IAudioTaskPx, _IAudioTaskPxEvents_Event, _IDiscTaskPxEvents_Event
    {
    }

    [ComImport, Guid("DE4D8F4B-31F2-4380-BD0C-A55A4B01DECD"), CoClass(typeof(DiscTaskPxClass))]
    public interface DiscTaskPx : IDiscTaskPx, _IDiscTaskPxEvents_Event
    {
    }

    [ComImport, Guid("621A781B-C391-4828-9752-FFB29D51F9E9"), CoClass(typeof(ExtractTrackTaskPxClass))]
    public interface ExtractTrackTaskPx : IExtractTrackTaskPx, _IExtractTrackTaskPxEvents_Event
    {
    }

    [ComImport, Guid("6AB71FDB-A1E0-4F64-8805-25CA574A95DF"), CoClass(typeof(PlaylistTaskPxClass))]
    public interface PlaylistTaskPx : IPlaylistTaskPx, _IPlaylistTaskPxEvents_Event
    {
    }

    [ComImport, Guid("C245D1EE-B50E-44B8-8605-49211666C955"), CoClass(typeof(CreateFloppyImageTaskClass))]
    public interface CreateFloppyImageTask : ICreateFloppyImageTask, _ICreateFloppyImageTaskEvents_Event
    {
    }

    [ComImport, Guid("6E0ABA96-20BF-40D6-BE06-8D07C16DD2C0"), CoClass(typeof(DLADataTaskClass))]
    public interface DLADataTask : IDLADataTask
    {
    }

    [ComImport, Guid("EC293D57-BE2C-435C-8710-1758D70CDA34"), CoClass(typeof(InsertMediaTaskPxClass))]
    public interface InsertMediaTaskPx : IInsertMediaTaskPx
    {
    }

    [ComImport, Guid("60D90825-F010-4766-871C-3108F24F545F"), CoClass(typeof(MatchedDiscsClass))]
    public interface MatchedDiscs : IMatchedDiscs
    {
    }

    /// <summary>
    /// No class in these files creates tracks or disc submissions, so these two have no CoClass.
    /// </summary>
    [ComImport, Guid("DC09E79C-E607-4A28-8111-80517FA60915")]
    public interface TrackPx : ITrackPx
    {
    }

    [ComImport, Guid("05928F55-B7D1-4E35-AD79-9332A6C88135")]
    public interface SubmitDiscPx : ISubmitDiscPx
    {
    }

    /// <summary>
    /// Types the engine hands over or takes only as opaque arguments. No file gives their IIDs,
    /// members or values, so they are declared without any.
    /// </summary>
    public interface FileInfoPx
    {
    }

    public interface TaskErrorPx
    {
    }

    public interface TaskProgressPx
    {
    }

    public enum TrackTagType
    {
    }
}
