/*
 * Binds .NET code to COM classes of a disc engine and declares the enumerations their methods
 * take. Each ComImport class carries a CLSID in its Guid attribute, and constructing it with new
 * asks COM to create that object, so construction throws a COMException when the class is not
 * registered. Every method is extern with InternalCall and the Runtime code type, so the CLR
 * forwards each call to the COM object rather than running managed code, and the DispId values
 * must match the server's. Classes marked with ComSourceInterfaces also declare extern events,
 * which are wired through that source interface's connection point. The enums carry the integer
 * codes passed across this boundary, so their numeric values, not their names, are what the engine
 * receives.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace RCEngineLib
{
    /// <summary>
    /// The Guid is the CLSID used at creation. ComSourceInterfaces names a single event interface,
    /// and the string ends in two null characters because the attribute reads a null-separated list
    /// of interface names.
    /// </summary>
    [Guid("1E7B16B7-4B98-4F00-A5FC-5B2D1D0D3242")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport]
    [ComSourceInterfaces("RCEngineLib._IDataDiscTaskPxEvents\0\0")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class DataDiscTaskPxClass : IDataDiscTaskPx, DataDiscTaskPx, _IDataDiscTaskPxEvents_Event
    {

        // Methods

        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public extern virtual ProjectResultType AddFilesAndStart([In] StartDiscTaskType startType, [In] string[] files);
        /// <summary>
        /// LoadDisc, AddFilesAndStart, SetupCatalog, RecordDisc and SaveToPath report their outcome
        /// as a ProjectResultType value, which the caller has to inspect. A failing HRESULT from
        /// the server still surfaces as a managed exception, because these signatures do not
        /// preserve the HRESULT.
        /// </summary>
        [DispId(10)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public extern virtual ProjectResultType LoadDisc();
        [DispId(12)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public extern virtual void UnloadDisc();
        /// <summary>
        /// The media size travels as a 32-bit int and the estimate comes back as an int. Any sizing
        /// rule is applied inside the engine, not here.
        /// </summary>
        [DispId(17)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public extern virtual int EstimateDiscCount([In] int mediaSize);
        [DispId(19)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public extern virtual int EstimateCategoryTempSize([In] int mediaSize);
        /// <summary>
        /// The name crosses as a BSTR. The three string arrays use the default COM array
        /// marshaling, so each arrives at the engine as its own list, and an empty array is passed
        /// as an empty list rather than being skipped.
        /// </summary>
        [DispId(22)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public extern virtual void AddScanCategory([In] [MarshalAs(UnmanagedType.BStr)] string bstrName, [In] string[] fileExts, [In] string[] includePaths, [In] string[] excludePaths);
        [DispId(23)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public extern virtual void ClearScanCategories();
        /// <summary>
        /// The time value is split into two 32-bit halves named timeLo and timeHi. A 64-bit value
        /// of 0x0000000100000002, for example, goes as timeLo = 2 and timeHi = 1, and the caller
        /// must split it.
        /// </summary>
        [DispId(24)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public extern virtual void Scan([In] ScanFlagType eFlags, [In] string[] scanPaths, [In] int timeLo, [In] int timeHi);
        /// <summary>
        /// Besides the status, two results come back through out parameters. C# therefore needs no
        /// initial values for mediaKBSize and discCount; they hold whatever the engine wrote once
        /// the call returns.
        /// </summary>
        [DispId(26)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public extern virtual ProjectResultType SetupCatalog(out int mediaKBSize, out int discCount);
        [DispId(27)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public extern virtual void UnsetupCatalog();
        /// <summary>
        /// discNumber is passed through unchecked on the managed side, so any range rule for it is
        /// enforced only by the engine.
        /// </summary>
        [DispId(28)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public extern virtual ProjectResultType RecordDisc([In] StartDiscTaskType startType, [In] int discNumber);
        [DispId(30)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public extern virtual ProjectResultType SaveToPath([In] [MarshalAs(UnmanagedType.BStr)] string bstrPath);
        [DispId(31)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public extern virtual bool IsCategoryFileFound([In] [MarshalAs(UnmanagedType.BStr)] string categoryName);
        /// <summary>
        /// Unlike the other calls, the status travels through a ref parameter. C# requires the
        /// caller's variable to be definitely assigned before the call, and the engine's value
        /// replaces it on return.
        /// </summary>
        [DispId(32)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public extern virtual void SaveToImage([In] DataImageType ImageType, [In] [MarshalAs(UnmanagedType.BStr)] string destPath, ref ProjectResultType result);
        [DispId(37)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public extern virtual void ClearBootable();

        // Events

        public virtual extern event _IDataDiscTaskPxEvents_OnFileErrorEventHandler OnFileError;
        /// <summary>
        /// Each event is extern. Adding a handler with += makes the runtime subscribe to the
        /// _IDataDiscTaskPxEvents source interface, and -= removes that subscription; the delegate
        /// types fix the argument lists the engine sends.
        /// </summary>
        public virtual extern event _IDataDiscTaskPxEvents_OnFileCheckProgressEventHandler OnFileCheckProgress;
        public virtual extern event _IDataDiscTaskPxEvents_OnFileCheckStartEventHandler OnFileCheckStart;
        public virtual extern event _IDataDiscTaskPxEvents_OnFileCheckEndEventHandler OnFileCheckEnd;
        public virtual extern event _IDataDiscTaskPxEvents_OnLoadDiscEventHandler OnLoadDisc;
        public virtual extern event _IDataDiscTaskPxEvents_OnScanStartEventHandler OnScanStart;
        public virtual extern event _IDataDiscTaskPxEvents_OnScanProgressEventHandler OnScanProgress;
        public virtual extern event _IDataDiscTaskPxEvents_OnScanEndEventHandler OnScanEnd;
        public virtual extern event _IDataDiscTaskPxEvents_OnDiscNeededCountEventHandler OnDiscNeededCount;
        public virtual extern event _IDataDiscTaskPxEvents_OnCatalogFileCheckProgressEventHandler OnCatalogFileCheckProgress;
        public virtual extern event _IDataDiscTaskPxEvents_OnCatalogFileErrorEventHandler OnCatalogFileError;
        public virtual extern event _IDataDiscTaskPxEvents_OnInsertNextMediaEventHandler OnInsertNextMedia;
        public virtual extern event _IDataDiscTaskPxEvents_OnCatalogFileStartEventHandler OnCatalogFileStart;
        public virtual extern event _IDataDiscTaskPxEvents_OnCatalogFileEndEventHandler OnCatalogFileEnd;
        public virtual extern event _IDataDiscTaskPxEvents_OnSaveToPathStartEventHandler OnSaveToPathStart;
        public virtual extern event _IDataDiscTaskPxEvents_OnSaveToPathEndEventHandler OnSaveToPathEnd;
        public virtual extern event _IDataDiscTaskPxEvents_OnSaveToPathProgressEventHandler OnSaveToPathProgress;
        public virtual extern event _IDataDiscTaskPxEvents_OnSaveToPathReplaceEventHandler OnSaveToPathReplace;
        public virtual extern event _IDataDiscTaskPxEvents_OnSaveToPathErrorEventHandler OnSaveToPathError;
    }

    /// <summary>
    /// DIT_Invalid is the zero value, so default(DataImageType) and an uninitialized field both
    /// mean Invalid. The other four codes run consecutively from 1 to 4.
    /// </summary>
    [Guid("1BDBDEF1-1593-4435-9929-65B8F83A0194")]
    public enum DataImageType
    {
        DIT_Invalid = 0x00000000,
        DIT_GI_CD = 0x00000001,
        DIT_GI_DVD = 0x00000002,
        DIT_ISO_CD = 0x00000003,
        DIT_ISO_DVD = 0x00000004
    }

    /// <summary>
    /// The codes start at 1, so default(DefaultMediaSizeType), which is 0, matches no named member.
    /// A value read from an uninitialized field therefore needs an explicit check before use.
    /// </summary>
    [Guid("96F00148-B72D-4CBE-B6B1-7A8452C9FF43")]
    public enum DefaultMediaSizeType
    {
        DMST_CD_KB = 0x00000001,
        DMST_CD_Time = 0x00000002,
        DMST_DVD_KB = 0x00000003,
        DMST_DVD9_KB = 0x00000004,
        DMST_BD_KB = 0x00000005,
        DMST_HD_KB = 0x00000006
    }

    /// <summary>
    /// The nonzero members are the distinct bits 1, 2, 4 and 8, so they can be OR-ed:
    /// DIT_ReadTrackInfo | DIT_ReadNow gives 5. The enum has no Flags attribute, so ToString on
    /// that combination prints "5" rather than the member names.
    /// </summary>
    [Guid("280948C0-C5C9-485D-B385-906AA9BFB7C3")]
    public enum DiscInfoType
    {
        DIT_Normal = 0x00000000,
        DIT_ReadTrackInfo = 0x00000001,
        DIT_ReadPregap = 0x00000002,
        DIT_ReadNow = 0x00000004,
        DIT_Lookup = 0x00000008
    }

    /// <summary>
    /// No ComSourceInterfaces attribute is present, so this class raises no events and is used only
    /// through direct calls.
    /// </summary>
    [Guid("34DCB472-49AD-418E-A99E-682C734DDCF6")]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ComImport]
    public class DiscPxClass : IDiscPx, DiscPx
    {

        // Methods

        [DispId(19)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public extern virtual void GetCDText([MarshalAs(UnmanagedType.BStr)] out string title, [MarshalAs(UnmanagedType.BStr)] out string performer, [MarshalAs(UnmanagedType.BStr)] out string composer);
        /// <summary>
        /// GetCDTextJPN has the same shape as GetCDText. Each of the three out BSTRs is converted
        /// to a managed string by the marshaler, and a null BSTR from the server arrives as null
        /// rather than as an empty string.
        /// </summary>
        [DispId(20)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public extern virtual void GetCDTextJPN([MarshalAs(UnmanagedType.BStr)] out string title, [MarshalAs(UnmanagedType.BStr)] out string performer, [MarshalAs(UnmanagedType.BStr)] out string composer);
        [DispId(29)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public extern virtual bool IsMedia([In] NeedMediaType mediaType);
        [DispId(40)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public extern virtual void Reset();
        /// <summary>
        /// langTLA is sent as a BSTR and the description comes back as a BSTR converted to a
        /// managed string. The same signature appears on DrivePxClass.
        /// </summary>
        [DispId(41)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public extern virtual string GetDescription([In] [MarshalAs(UnmanagedType.BStr)] string langTLA);
    }

    /// <summary>
    /// This is a second task class with its own event source interface. Start returns a status
    /// code, and progress and completion arrive through the events declared below.
    /// </summary>
    [Guid("E619B8B5-83F4-4E71-997A-C1E0F5129B11")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport]
    [ComSourceInterfaces("RCEngineLib._IDiscTaskPxEvents\0\0")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class DiscTaskPxClass : IDiscTaskPx, DiscTaskPx, _IDiscTaskPxEvents_Event
    {

        // Methods

        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public extern virtual ProjectResultType Start([In] StartDiscTaskType startType);
        /// <summary>
        /// The lower-case name matches the interface member that this class implements. The call is
        /// dispatched by DispId 2, and it must keep that spelling to satisfy the interface.
        /// </summary>
        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public extern virtual void cancel();

        // Events

        public virtual extern event _IDiscTaskPxEvents_OnInsertMediaEventHandler OnInsertMedia;
        /// <summary>
        /// Subscribing to any of these events attaches to _IDiscTaskPxEvents through the runtime.
        /// Handlers run when the engine raises the matching callback.
        /// </summary>
        public virtual extern event _IDiscTaskPxEvents_OnStartEventHandler OnStart;
        public virtual extern event _IDiscTaskPxEvents_OnCompleteEventHandler OnComplete;
        public virtual extern event _IDiscTaskPxEvents_OnErrorEventHandler OnError;
        public virtual extern event _IDiscTaskPxEvents_OnProgressEventHandler OnProgress;
        public virtual extern event _IDiscTaskPxEvents_OnEndEventHandler OnEnd;
        public virtual extern event _IDiscTaskPxEvents_OnCancelledEventHandler OnCancelled;
        public virtual extern event _IDiscTaskPxEvents_OnCheckMediaEventHandler OnCheckMedia;
        public virtual extern event _IDiscTaskPxEvents_OnPreEndEventHandler OnPreEnd;
    }

    /// <summary>
    /// The codes start at 1, so zero is not a member. These values select which speed list
    /// get_DisplayMediaSpeeds on DrivePxClass returns.
    /// </summary>
    [Guid("13BB8D9C-FC35-49A6-B915-F2E64286ADB7")]
    public enum DisplayMediaSpeedsType
    {
        DST_CD = 0x00000001,
        DST_DVD = 0x00000002,
        DST_BD = 0x00000003,
        DST_HD = 0x00000004
    }

    /// <summary>
    /// Codes 0 through 3 are consecutive, and DDT_Default is the zero value, so it is also the
    /// default for an unset field.
    /// </summary>
    [Guid("E38CC9D7-BC45-4089-84C3-CDC9924B675D")]
    public enum DriveDescriptionType
    {
        DDT_Default = 0x00000000,
        DDT_TypeOnly = 0x00000001,
        DDT_VendorModel = 0x00000002,
        DDT_ModelOnly = 0x00000003
    }

    /// <summary>
    /// There is no event source interface here, so all results come back through return values and
    /// out parameters.
    /// </summary>
    [Guid("DE55F982-BE60-4EE1-8CA6-52E42BEB4FE4")]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ComImport]
    public class DrivePxClass : IDrivePx, DrivePx
    {

        // Methods

        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public extern virtual void Eject([In] bool wait);
        /// <summary>
        /// Both Eject and Close take wait as a bool. The COM interop default marshals it as
        /// VARIANT_BOOL, so true crosses as -1, not 1.
        /// </summary>
        [DispId(4)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public extern virtual void Close([In] bool wait);
        /// <summary>
        /// SpecialName marks this as the getter of a parameterized property, which C# can only
        /// expose as a method. The int array comes back from a SAFEARRAY, so its length is set by
        /// the engine.
        /// </summary>
        [DispId(16)]
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public extern virtual int[] get_MediaSpeeds([In] MediaPhysicalType eMediaType);
        /// <summary>
        /// The return value and the busyApp string come back together. busyApp is an out BSTR, so
        /// it may be null after the call.
        /// </summary>
        [DispId(19)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public extern virtual bool IsAvailable([MarshalAs(UnmanagedType.BStr)] out string busyApp);
        /// <summary>
        /// This getter is also parameterized, but it is keyed by DisplayMediaSpeedsType rather than
        /// by MediaPhysicalType, so the two speed lists are requested with different enums.
        /// </summary>
        [DispId(20)]
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public extern virtual int[] get_DisplayMediaSpeeds([In] DisplayMediaSpeedsType mediaSpeedsType);
        [DispId(23)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public extern virtual string GetDescription([In] [MarshalAs(UnmanagedType.BStr)] string langTLA);
    }

    /// <summary>
    /// The level values do not rise with their names: POOR is 0x00400000, which is numerically
    /// above GOOD at 0x00100000. Comparing them with &lt; or &gt; therefore does not rank quality.
    /// QUALITY_ENABLE_VBR sits in its own bit, so OR-ing it with GOOD gives 0x08100000.
    /// </summary>
    [Guid("491E3E65-A9A0-4D14-9214-8A0D44BC8A1A")]
    public enum EncoderQuality
    {
        QUALITY_NONE = 0x00000000,
        QUALITY_POOR = 0x00400000,
        QUALITY_NORMAL = 0x00200000,
        QUALITY_GOOD = 0x00100000,
        QUALITY_BETTER = 0x01000000,
        QUALITY_BEST = 0x02000000,
        QUALITY_ENABLE_VBR = 0x08000000
    }

    /// <summary>
    /// The codes are not contiguous. 3, 4 and 5 are followed by 0x0C through 0x10, so looping over
    /// the integers 3 to 16 produces values with no member; Enum.GetValues yields only the eight
    /// defined codes.
    /// </summary>
    [Guid("5205A0DA-F5E4-4E29-B220-D2E1B065E040")]
    public enum EncoderType
    {
        ENCODER_MP3 = 0x00000003,
        ENCODER_WAV = 0x00000004,
        ENCODER_WMA = 0x00000005,
        ENCODER_OGG = 0x0000000C,
        ENCODER_AAC = 0x0000000D,
        ENCODER_AC3 = 0x0000000E,
        ENCODER_FLAC = 0x0000000F,
        ENCODER_MP3PRO = 0x00000010
    }

    /// <summary>
    /// This class has an event source interface of its own, _IEnginePxEvents, whose callbacks are
    /// declared below the methods.
    /// </summary>
    [Guid("895429C8-073E-49FF-8DDC-19C34BC43D02")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport]
    [ComSourceInterfaces("RCEngineLib._IEnginePxEvents\0\0")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class EnginePxClass : IEnginePx, EnginePx, _IEnginePxEvents_Event
    {

        // Methods

        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public extern virtual void ScanForDrives();
        /// <summary>
        /// The serial is sent as a BSTR and nothing is returned. Any rejection can surface only as
        /// an exception from a failing HRESULT.
        /// </summary>
        [DispId(6)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public extern virtual void Register([In] [MarshalAs(UnmanagedType.BStr)] string serial);
        /// <summary>
        /// Three results come back: the bool return plus hasRights and version through out
        /// parameters. version is a BSTR that may arrive as null.
        /// </summary>
        [DispId(7)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public extern virtual bool EnableWMP([In] bool enable, out bool hasRights, [MarshalAs(UnmanagedType.BStr)] out string version);
        [DispId(14)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public extern virtual void Start();
        [DispId(15)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public extern virtual void EnableDualLayer([In] bool bEnable);
        [DispId(19)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public extern virtual int GetDefaultMediaSize([In] DefaultMediaSizeType mediaType);
        /// <summary>
        /// The address and the port are both passed as BSTR strings, so the port is sent as text
        /// rather than as a number.
        /// </summary>
        [DispId(22)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public extern virtual void EnableProxy([In] bool bEnable, [In] [MarshalAs(UnmanagedType.BStr)] string bstrAddress, [In] [MarshalAs(UnmanagedType.BStr)] string bstrPort);
        /// <summary>
        /// Unlike its neighbours this parameter lacks [In], but a bool passed by value is marshaled
        /// in only, so the call behaves the same.
        /// </summary>
        [DispId(23)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public extern virtual void EnableInternetLookup(bool bEnable);
        [DispId(26)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public extern virtual void Shutdown();

        // Events

        public virtual extern event _IEnginePxEvents_OnNewMediaEventHandler OnNewMedia;
        public virtual extern event _IEnginePxEvents_OnNoMediaEventHandler OnNoMedia;
        public virtual extern event _IEnginePxEvents_OnDriveNotAvailableEventHandler OnDriveNotAvailable;
        public virtual extern event _IEnginePxEvents_OnDeviceChangeEventHandler OnDeviceChange;
        public virtual extern event _IEnginePxEvents_OnRescannedForDrivesEventHandler OnRescannedForDrives;
        public virtual extern event _IEnginePxEvents_OnRescanNeededEventHandler OnRescanNeeded;
        public virtual extern event _IEnginePxEvents_OnReadingEventHandler OnReading;
        public virtual extern event _IEnginePxEvents_OnCDInfoRetrievedEventHandler OnCDInfoRetrieved;
        public virtual extern event _IEnginePxEvents_OnMatchedMultipleDiscsEventHandler OnMatchedMultipleDiscs;
        public virtual extern event _IEnginePxEvents_OnNoMatchedDiscFoundEventHandler OnNoMatchedDiscFound;
    }

    /// <summary>
    /// This class builds a list of tracks through AddTrack, reads entries back with GetTrack, and
    /// raises the two events declared below through _IExtractTrackTaskPxEvents.
    /// </summary>
    [Guid("5442AA93-B609-4AE4-847D-B7F11A5A789C")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport]
    [ComSourceInterfaces("RCEngineLib._IExtractTrackTaskPxEvents\0\0")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class ExtractTrackTaskPxClass : IExtractTrackTaskPx, ExtractTrackTaskPx, _IExtractTrackTaskPxEvents_Event
    {

        // Methods

        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public extern virtual void AddTrack([In] [MarshalAs(UnmanagedType.BStr)] string destFileName, int trackNumber, EncoderType outputType, EncoderQuality outputQuality);
        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public extern virtual void ClearTracks();
        /// <summary>
        /// index and trackNumber are different values here: index is the input that selects an
        /// entry, while trackNumber is returned alongside the other six out values that describe
        /// it.
        /// </summary>
        [DispId(3)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public extern virtual void GetTrack([In] int index, [MarshalAs(UnmanagedType.BStr)] out string destPath, out int trackNumber, out EncoderType EncoderType, out EncoderQuality EncoderQuality, out int sizeInKB, out bool extracted);
        /// <summary>
        /// Tags are keyed by trackNumber, not by the index that GetTrack takes, and the tag data is
        /// sent as a BSTR.
        /// </summary>
        [DispId(6)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public extern virtual void SetTrackTag([In] int trackNumber, [In] TrackTagType tagType, [In] [MarshalAs(UnmanagedType.BStr)] string bstrData);
        /// <summary>
        /// This asks the engine whether an EncoderType can be used. The parameter shares its name
        /// with the enum type, which is legal in C#.
        /// </summary>
        [DispId(7)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public extern virtual bool CanEncode([In] EncoderType EncoderType);

        // Events

        public virtual extern event _IExtractTrackTaskPxEvents_OnFileReplaceEventHandler OnFileReplace;
        /// <summary>
        /// Both events are subscribed through _IExtractTrackTaskPxEvents in the same way as the
        /// other event classes.
        /// </summary>
        public virtual extern event _IExtractTrackTaskPxEvents_OnExtractTrackStartEventHandler OnExtractTrackStart;
    }

    /// <summary>
    /// The nonzero members are single bits from 0x01 to 0x80, so they combine with OR:
    /// FAT_Directory | FAT_Hidden is 5. FAT_None, at zero, cannot be detected with a HasFlag test
    /// because every value contains zero.
    /// </summary>
    [Guid("8F0BEF8B-15F1-4987-A3C0-FF727A18B9A0")]
    public enum FileAttributeType
    {
        FAT_None = 0x00000000,
        FAT_Directory = 0x00000001,
        FAT_OnDisc = 0x00000002,
        FAT_Hidden = 0x00000004,
        FAT_System = 0x00000008,
        FAT_ReadOnly = 0x00000010,
        FAT_Archive = 0x00000020,
        FAT_Modified = 0x00000040,
        FAT_Virtual = 0x00000080
    }

    /// <summary>
    /// This class holds a file tree addressed by media paths. Its single event comes through
    /// _IFileContainerPxEvents.
    /// </summary>
    [Guid("5F247A21-B2DD-4743-9F1F-B4B956ECC03E")]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ComImport]
    [ComSourceInterfaces("RCEngineLib._IFileContainerPxEvents\0\0")]
    public class FileContainerPxClass : IFileContainerPx, FileContainerPx, _IFileContainerPxEvents_Event
    {

        // Methods

        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public extern virtual void AddFiles([In] [MarshalAs(UnmanagedType.BStr)] string mediaDir, [In] string[] files);
        /// <summary>
        /// The source path and the media path are two separate BSTRs: SourcePath names the file to
        /// add, and MediaPath is where it sits in the container.
        /// </summary>
        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public extern virtual void AddFile([In] [MarshalAs(UnmanagedType.BStr)] string SourcePath, [In] [MarshalAs(UnmanagedType.BStr)] string MediaPath);
        [DispId(3)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public extern virtual void RenameFile([In] [MarshalAs(UnmanagedType.BStr)] string MediaPath, [In] [MarshalAs(UnmanagedType.BStr)] string newName);
        [DispId(4)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public extern virtual void RemoveFile([In] [MarshalAs(UnmanagedType.BStr)] string MediaPath);
        [DispId(5)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public extern virtual void RemoveAllFiles();
        /// <summary>
        /// The int handle written here is the value that FindNextFile and FindClose take as input.
        /// It must be kept between those calls, and each entry comes back as a FileInfoPx interface
        /// pointer.
        /// </summary>
        [DispId(6)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public extern virtual bool FindFirstFile([In] [MarshalAs(UnmanagedType.BStr)] string mediaDir, [MarshalAs(UnmanagedType.Interface)] out FileInfoPx info, out int handle);
        /// <summary>
        /// The handle goes in and a new FileInfoPx comes out on each call. The bool return is
        /// produced by the engine.
        /// </summary>
        [DispId(7)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public extern virtual bool FindNextFile([In] int handle, [MarshalAs(UnmanagedType.Interface)] out FileInfoPx info);
        [DispId(8)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public extern virtual void FindClose([In] int handle);
        /// <summary>
        /// The result arrives through an out interface parameter rather than as a return value, so
        /// pVal is assigned by the call.
        /// </summary>
        [DispId(9)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public extern virtual void GetFileInfo([In] [MarshalAs(UnmanagedType.BStr)] string MediaPath, [MarshalAs(UnmanagedType.Interface)] out FileInfoPx pVal);
        /// <summary>
        /// attribs is a plain int, and the time is split into timeLo and timeHi halves in the same
        /// way as Scan.
        /// </summary>
        [DispId(11)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public extern virtual void AddFolder([In] [MarshalAs(UnmanagedType.BStr)] string MediaPath, [In] int attribs, [In] int timeLo, [In] int timeHi);
        /// <summary>
        /// All three counts come back as 32-bit ints through out parameters.
        /// </summary>
        [DispId(12)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public extern virtual void GetCounts(out int fileCount, out int dirCount, out int KBCount);
        /// <summary>
        /// The argument is marshaled as a COM interface pointer, so any object implementing
        /// FileContainerPx can be passed, including another FileContainerPxClass.
        /// </summary>
        [DispId(13)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public extern virtual void Merge([In] [MarshalAs(UnmanagedType.Interface)] FileContainerPx fileContainer);
        /// <summary>
        /// This takes the same arguments as AddFolder plus a SourcePath BSTR, keeping the same
        /// attribs and split-time layout.
        /// </summary>
        [DispId(14)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public extern virtual void AddFolderWithSourcePath([In] [MarshalAs(UnmanagedType.BStr)] string MediaPath, [In] [MarshalAs(UnmanagedType.BStr)] string SourcePath, [In] int attribs, [In] int timeLo, [In] int timeHi);

        // Events

        public virtual extern event _IFileContainerPxEvents_OnReplaceEventHandler OnReplace;
    }

    /// <summary>
    /// The codes fall into separate numeric runs, 0x01 to 0x02, 0x0A to 0x11, 0x14, and 0x1E to
    /// 0x22, with unused values between them. FET_None is zero and is therefore the default.
    /// </summary>
    [Guid("C8F3D134-06DB-4785-85CC-45F7FA1FAB1F")]
    public enum FileErrorType
    {
        FET_None = 0x00000000,
        FET_BusyFile = 0x00000001,
        FET_MissingFile = 0x00000002,
        FET_InvalidFileName = 0x0000000A,
        FET_FileTooLarge = 0x0000000B,
        FET_FileNameLongJoliet = 0x0000000C,
        FET_FileNameLongUDFISO = 0x0000000D,
        FET_FileNameLongUDFOnly = 0x0000000E,
        FET_FileNameLongISOOnly = 0x0000000F,
        FET_FileNameLongISOLvl1 = 0x00000010,
        FET_FileNameLongUnknown = 0x00000011,
        FET_FileTooLargeForDisc = 0x00000014,
        FET_BadAudioFile = 0x0000001E,
        FET_ProtectedAudioFile = 0x0000001F,
        FET_NoQuickTimeDecoder = 0x00000020,
        FET_WMARightsRevoked = 0x00000021,
        FET_BadMediaPath = 0x00000022
    }

    /// <summary>
    /// FIT_Invalid is the zero value, and the other codes run from 1 to 4 with no gaps.
    /// </summary>
    [Guid("FB367D28-89CA-4735-B5CF-15789DDADB61")]
    public enum FileImageType
    {
        FIT_Invalid = 0x00000000,
        FIT_GI = 0x00000001,
        FIT_ISO = 0x00000002,
        FIT_C2D = 0x00000003,
        FIT_BinCue = 0x00000004
    }

    /// <summary>
    /// Each member is a single bit, so they can be combined: FST_Joliet | FST_UDF102 is 0x0C.
    /// FST_ISO9660L2Relaxed is 0x400 even though it is declared between L1 and L3, so declaration
    /// order does not follow numeric order.
    /// </summary>
    [Guid("F1469EEB-2B4A-4C74-8211-831D20A619B6")]
    public enum FileSystemTypePx
    {
        FST_None = 0x00000000,
        FST_ISO9660L1 = 0x00000001,
        FST_ISO9660L2Relaxed = 0x00000400,
        FST_ISO9660L3 = 0x00000002,
        FST_Joliet = 0x00000004,
        FST_UDF102 = 0x00000008,
        FST_UDF150 = 0x00000010,
        FST_UDF200 = 0x00000020,
        FST_UDF201 = 0x00000040,
        FST_UDF250 = 0x00000080,
        FST_UDF260 = 0x00000100
    }
}
