/*
 * Declares managed bindings to a COM component: dual interfaces, creatable coclass wrappers, and
 * integer enums used as arguments and results. Managed code creates one of the Class types with
 * new, which activates the coclass by its Guid. Each extern call is then marshaled to the native
 * object, with strings passed as BSTRs and object arguments as interface pointers. Results come
 * back as ProjectResultType codes, BSTR strings or out parameters. PlaylistTaskPxClass also raises
 * events through a COM source interface. No fields are declared, so all state lives in the native
 * objects.
 */
namespace RCEngineLib
{
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;
	using System;

	/// <summary>
	/// The interface is dual, non-extensible and dispatchable. Without an InterfaceType
	/// attribute, calls go through the vtable, so members must stay in the component's slot order.
	/// Reordering or inserting methods shifts every later slot and calls the wrong native function.
	/// </summary>
	[ComImport, Guid("EC293D57-BE2C-435C-8710-1758D70CDA34"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
	public interface IInsertMediaTaskPx
	{
		/// <summary>
		/// PreserveSig is not set, so the ProjectResultType here is the retval and a failing
		/// HRESULT from the native call is thrown as an exception instead of being returned.
		/// neededMedia crosses as its int value, so a combination such as NMT_CD | NMT_BLANK
		/// reaches native code as the single integer 0x41.
		/// </summary>
		[DispId(1), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		ProjectResultType InsertMedia([In, MarshalAs(UnmanagedType.Interface)] DrivePx drive, [In] NeedMediaType neededMedia);
	}

	/// <summary>
	/// Each member takes a disc index lDisc. The two getters return BSTRs that the marshaler
	/// converts to managed strings and frees, so callers never handle the native memory.
	/// </summary>
	[ComImport, Guid("60D90825-F010-4766-871C-3108F24F545F"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
	public interface IMatchedDiscs
	{
		[DispId(1), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string GetDiscTitle([In] int lDisc);
		[DispId(2), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string GetDiscArtist([In] int lDisc);
		/// <summary>
		/// The method returns void, so the only failure signal it can give is an exception raised
		/// from a failing HRESULT.
		/// </summary>
		[DispId(3), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void SelectDisc([In] int lDisc);
	}

	/// <summary>
	/// The DispIds are 1, 2, 6, 7, 8, 10, 11, 12 and 28, with gaps. Late-bound callers address
	/// methods by these numbers, while vtable callers depend on declaration order. A member added
	/// here therefore needs both its slot position and its DispId to agree with the component.
	/// </summary>
	[ComImport, Guid("6AB71FDB-A1E0-4F64-8805-25CA574A95DF"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
	public interface IPlaylistTaskPx
	{
		[DispId(1), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void ReorderItem([In] int index, [In] int indexNew);
		[DispId(2), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Interface)]
		FileInfoPx GetItem([In] int index);
		/// <summary>
		/// Name and SourcePath cross as two separate BSTRs, and a null string becomes a null BSTR.
		/// The placement index is passed through as a plain int, and the outcome is reported as a
		/// ProjectResultType.
		/// </summary>
		[DispId(6), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		ProjectResultType AddItem([In, MarshalAs(UnmanagedType.BStr)] string Name, [In, MarshalAs(UnmanagedType.BStr)] string SourcePath, [In] int index);
		[DispId(7), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void RemoveItem([In] int index);
		[DispId(8), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void AddFilter([In, MarshalAs(UnmanagedType.BStr)] string fileExtension);
		[DispId(10), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void AddExtraFile([In, MarshalAs(UnmanagedType.BStr)] string Name, [In, MarshalAs(UnmanagedType.BStr)] string SourcePath);
		[DispId(11), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void ClearExtraFiles();
		[DispId(12), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void ClearItems();
		/// <summary>
		/// The [In] attribute is absent here but not on the other members. For an int passed by
		/// value this changes nothing, because by-value parameters are already marshaled in only.
		/// </summary>
		[DispId(28), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void SwapItems(int indexA, int indexB);
	}

	[ComImport, Guid("05928F55-B7D1-4E35-AD79-9332A6C88135"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
	public interface ISubmitDiscPx
	{
		[DispId(1), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void SetDiscTitle([In, MarshalAs(UnmanagedType.BStr)] string bstrTitle);
		[DispId(2), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void SetDiscArtist([In, MarshalAs(UnmanagedType.BStr)] string bstrArtist);
		[DispId(3), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void SetDiscGenre([In, MarshalAs(UnmanagedType.BStr)] string bstrGenre);
		[DispId(4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void SetTrackArtist([In] int lTrack, [In, MarshalAs(UnmanagedType.BStr)] string bstrArtist);
		[DispId(5), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void SetTrackTitle([In] int lTrack, [In, MarshalAs(UnmanagedType.BStr)] string bstrTitle);
		[DispId(6), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		int GetGenreCount();
		/// <summary>
		/// Both strings come back through out parameters that the marshaler fills from native
		/// BSTRs. Callers must therefore supply two out variables, and the genre index is plain int
		/// input.
		/// </summary>
		[DispId(7), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void GetGenre([In] int lGenre, [MarshalAs(UnmanagedType.BStr)] out string pbstrGenre, [MarshalAs(UnmanagedType.BStr)] out string pbstrGenreID);
		[DispId(8), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		int GetTrackCount();
		[DispId(9), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void Submit();
	}

	/// <summary>
	/// GetCDText and SetCDText take title, performer and composer in the same order. A triple read
	/// with one can be written back with the other in the same positions. The JPN pair has the
	/// identical shape.
	/// </summary>
	[ComImport, Guid("DC09E79C-E607-4A28-8111-80517FA60915"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
	public interface ITrackPx
	{
		/// <summary>
		/// All four values, including year, come back as strings. Any numeric use of year needs
		/// parsing by the caller.
		/// </summary>
		[DispId(15), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void GetLookupInfo([MarshalAs(UnmanagedType.BStr)] out string title, [MarshalAs(UnmanagedType.BStr)] out string artist, [MarshalAs(UnmanagedType.BStr)] out string genre, [MarshalAs(UnmanagedType.BStr)] out string year);
		[DispId(16), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void GetCDText([MarshalAs(UnmanagedType.BStr)] out string title, [MarshalAs(UnmanagedType.BStr)] out string performer, [MarshalAs(UnmanagedType.BStr)] out string composer);
		[DispId(17), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void SetCDText([In, MarshalAs(UnmanagedType.BStr)] string title, [In, MarshalAs(UnmanagedType.BStr)] string performer, [In, MarshalAs(UnmanagedType.BStr)] string composer);
		[DispId(18), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void GetCDTextJPN([MarshalAs(UnmanagedType.BStr)] out string title, [MarshalAs(UnmanagedType.BStr)] out string performer, [MarshalAs(UnmanagedType.BStr)] out string composer);
		[DispId(19), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void SetCDTextJPN([In, MarshalAs(UnmanagedType.BStr)] string title, [In, MarshalAs(UnmanagedType.BStr)] string performer, [In, MarshalAs(UnmanagedType.BStr)] string composer);
	}

	/// <summary>
	/// The class can be created with new, which activates the coclass by this Guid. It has no
	/// class interface, so calls are served only through the listed interfaces.
	/// </summary>
	[ComImport, ClassInterface(ClassInterfaceType.None), Guid("2380C050-9119-4B3F-9379-9236CCD2EC48"), TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class InsertMediaTaskPxClass : IInsertMediaTaskPx, InsertMediaTaskPx
	{
		/// <summary>
		/// The runtime supplies this body and forwards the call into the COM object. Because the
		/// class implements IInsertMediaTaskPx, the C# signature must match the interface member.
		/// </summary>
		[DispId(1), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern ProjectResultType InsertMedia([In, MarshalAs(UnmanagedType.Interface)] DrivePx drive, [In] NeedMediaType neededMedia);
	}

	/// <summary>
	/// This follows the same pattern as InsertMediaTaskPxClass: new activates the coclass with this
	/// Guid, and calls are served through IMatchedDiscs.
	/// </summary>
	[ComImport, Guid("373F413B-2DC5-4CA1-A6B2-C9D18316B07D"), TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None)]
	public class MatchedDiscsClass : IMatchedDiscs, MatchedDiscs
	{
		[DispId(1), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string GetDiscTitle([In] int lDisc);
		[DispId(2), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string GetDiscArtist([In] int lDisc);
		[DispId(3), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void SelectDisc([In] int lDisc);
	}

	/// <summary>
	/// The values run consecutively from 0 to 22, and each names one kind rather than a bit. ORing
	/// them produces a different member, for example MLT_Blank | MLT_Data = 1 | 3 = 3, which is
	/// MLT_Data.
	/// </summary>
	[Guid("4DE716D9-FD8E-45D2-A435-0C314C0F4597")]
	public enum MediaLogicalType
	{
		MLT_NoMedia = 0,
		MLT_Blank = 1,
		MLT_None = 2,
		MLT_Data = 3,
		MLT_DataAppendable = 4,
		MLT_Audio = 5,
		MLT_CDExtra = 6,
		MLT_MixedMode = 7,
		MLT_PhotoCD = 8,
		MLT_PhotoCDPortfolio = 9,
		MLT_CDi = 10,
		MLT_Playstation = 11,
		MLT_VideoCD = 12,
		MLT_DVDAudio = 13,
		MLT_DVDVideo = 14,
		MLT_OtherMixedMode = 15,
		MLT_OldEnhancedCD = 16,
		MLT_DVDVR = 17,
		MLT_DVDStream = 18,
		MLT_Other = 19,
		MLT_Packet = 20,
		MLT_Backup = 21,
		MLT_DLAWritable = 22
	}

	/// <summary>
	/// From MPT_CDROM up to MPT_HDDVDRW, each value is a distinct single bit from 1 up to
	/// 0x1000000, so membership is tested with a mask such as (value &amp; MPT_DVDROM) != 0. There
	/// is no [Flags] attribute, so a combination like MPT_CDR | MPT_CDRW = 6 prints as "6" from
	/// ToString.
	/// </summary>
	[Guid("AAD4F3A1-0E42-40EB-ABA2-DD63F533648F")]
	public enum MediaPhysicalType
	{
		MPT_None = 0,
		MPT_CDROM = 1,
		MPT_CDR = 2,
		MPT_CDRW = 0x4,
		MPT_DDCDROM = 0x8,
		MPT_DDCDR = 0x10,
		MPT_DDCDRW = 0x20,
		MPT_DVDROM = 0x40,
		MPT_DVDROMPPT = 0x80,
		MPT_DVDROMOPT = 0x100,
		MPT_DVDMR = 0x200,
		MPT_DVDMRW = 0x400,
		MPT_DVDPR = 0x800,
		MPT_DVDPRW = 0x1000,
		MPT_DVDPR9 = 0x2000,
		MPT_DVDRAM = 0x4000,
		MPT_DVDR9 = 0x8000,
		MPT_BDRE = 0x10000,
		MPT_BDR = 0x20000,
		MPT_BD = 0x40000,
		MPT_BDROM = 0x80000,
		MPT_HD = 0x100000,
		MPT_HDR = 0x200000,
		MPT_HDROM = 0x400000,
		MPT_HDRDL = 0x800000,
		MPT_HDDVDRW = 0x1000000,
		/// <summary>
		/// This value equals MPT_None, so a zero cannot tell the two apart, and Enum.GetName or
		/// ToString on 0 may return either name.
		/// </summary>
		MPT_HDDVDRWDL = 0
	}

	/// <summary>
	/// These are bit values combined with OR before being passed to InsertMedia. For example,
	/// NMT_DVD | NMT_BLANK | NMT_DVDPlus = 2 | 0x40 | 0x40000 = 0x40042.
	/// </summary>
	[Guid("3A98245A-7C2C-4581-974A-3C163B230AE2")]
	public enum NeedMediaType
	{
		/// <summary>
		/// A zero member can only be tested by equality, because masking any value with 0 yields 0.
		/// </summary>
		NMT_NOMEDIA = 0,
		NMT_CD = 1,
		NMT_DVD = 2,
		NMT_DISC = 4,
		NMT_DVDR = 8,
		NMT_DVDPR = 0x10,
		NMT_DVDAO = 0x20,
		NMT_BLANK = 0x40,
		NMT_APPEND = 0x80,
		NMT_ERASABLE = 0x100,
		NMT_FORCEERASE = 0x200,
		NMT_NOCLOSE = 0x400,
		NMT_AUDIO = 0x800,
		NMT_FINALIZABLE = 0x1000,
		NMT_RW = 0x2000,
		NMT_AO = 0x4000,
		NMT_NONBLANK = 0x8000,
		NMT_DVD9 = 0x10000,
		NMT_SINGLELAYER = 0x20000,
		NMT_DVDPlus = 0x40000,
		NMT_DVDMinus = 0x80000,
		NMT_ONLYPROMPTERASE = 0x100000,
		NMT_BDR = 0x200000,
		NMT_BDRE = 0x400000,
		NMT_BD = 0x800000,
		NMT_FULLERASENEEDED = 0x1000000,
		NMT_HDR = 0x2000000,
		NMT_HD = 0x4000000,
		NMT_HDRDL = 0x8000000,
		NMT_HDDVDRW = 0x10000000,
		/// <summary>
		/// This value also equals NMT_NOMEDIA, so Enum.GetName or ToString on 0 may return either
		/// name.
		/// </summary>
		NMT_HDDVDRWDL = 0
	}

	/// <summary>
	/// The ComSourceInterfaces string lists source interface names, each ended by \0, with an extra
	/// \0 closing the list. The name must match _IPlaylistTaskPxEvents exactly for the events below
	/// to connect.
	/// </summary>
	[ComImport, ClassInterface(ClassInterfaceType.None), ComSourceInterfaces("RCEngineLib._IPlaylistTaskPxEvents\0\0"), TypeLibType(TypeLibTypeFlags.FCanCreate), Guid("5F96054A-5201-4584-83AA-AE8425033DCA")]
	public class PlaylistTaskPxClass : IPlaylistTaskPx, PlaylistTaskPx, _IPlaylistTaskPxEvents_Event
	{
		[DispId(1), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void ReorderItem([In] int index, [In] int indexNew);
		[DispId(2), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern FileInfoPx GetItem([In] int index);
		[DispId(6), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern ProjectResultType AddItem([In, MarshalAs(UnmanagedType.BStr)] string Name, [In, MarshalAs(UnmanagedType.BStr)] string SourcePath, [In] int index);
		[DispId(7), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void RemoveItem([In] int index);
		[DispId(8), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void AddFilter([In, MarshalAs(UnmanagedType.BStr)] string fileExtension);
		/// <summary>
		/// Attribute order inside the brackets has no effect, and DispId 10 still matches
		/// IPlaylistTaskPx.AddExtraFile.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(10)]
		public virtual extern void AddExtraFile([In, MarshalAs(UnmanagedType.BStr)] string Name, [In, MarshalAs(UnmanagedType.BStr)] string SourcePath);
		[DispId(11), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void ClearExtraFiles();
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(12)]
		public virtual extern void ClearItems();
		[DispId(28), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void SwapItems(int indexA, int indexB);
		/// <summary>
		/// These events have runtime-supplied accessors. Adding a handler makes the interop layer
		/// connect to the object's connection point for _IPlaylistTaskPxEvents and route the native
		/// callbacks to the delegate.
		/// </summary>
		public virtual extern event _IPlaylistTaskPxEvents_OnFileErrorEventHandler OnFileError;
		public virtual extern event _IPlaylistTaskPxEvents_OnFileCheckProgressEventHandler OnFileCheckProgress;
		public virtual extern event _IPlaylistTaskPxEvents_OnFileCheckStartEventHandler OnFileCheckStart;
		public virtual extern event _IPlaylistTaskPxEvents_OnFileCheckEndEventHandler OnFileCheckEnd;
	}

	/// <summary>
	/// Numbering starts at 1, so default(ProgressPhaseType), which is 0, has no name and prints as
	/// "0".
	/// </summary>
	[Guid("522B7A7F-8A6B-4D5F-9FE7-CC74EFCE818E")]
	public enum ProgressPhaseType
	{
		PPT_Writing = 1,
		PPT_Verifying = 2,
		PPT_SavingImage = 3,
		PPT_SavingToPath = 4
	}

	/// <summary>
	/// Every member except NoError is negative. Written in hex, the codes fall in blocks sharing a
	/// prefix: GE_ names run 0xE0002001 to 0xE0002006, and TE_ names start at 0xE0002020. Since the
	/// underlying type is int, a returned code not listed here still converts, but Enum.IsDefined
	/// gives false and ToString gives the number.
	/// </summary>
	[Guid("5CDC40E9-F18C-461F-A203-202E5050690C")]
	public enum ProjectResultType
	{
		/// <summary>
		/// NoError is the only member that is not negative, so success is checked by equality with
		/// NoError rather than by naming a particular error.
		/// </summary>
		NoError = 0,
		GE_StartingPxError = -536862719,
		GE_NotRegistered = -536862718,
		GE_TaskBusy = -536862717,
		GE_EngineNotStarted = -536862716,
		GE_DrivesDisabled = -536862715,
		GE_DragonFailToStart = -536862714,
		TE_GenericError = -536862688,
		TE_NoPower = -536862687,
		TE_NoDrive = -536862686,
		TE_NoDestSpace = -536862685,
		TE_UserCheckMediaFail = -536862684,
		TE_InsertMediaAborted = -536862683,
		TE_DriveBusy = -536862682,
		TE_InvalidDrive = -536862681,
		TE_NoSpeedSet = -536862680,
		TE_InvalidDVDMinusFormat = -536862679,
		TE_DoesntSupportOperation = -536862672,
		TE_NoDestSpaceBDREToBD = -536862671,
		/// <summary>
		/// Each prefix opens its own block of codes. RTE_ starts at 0xE0002101, RDTE_ at
		/// 0xE0002201, CTE_ at 0xE0002301, AJE_ at 0xE0002401, DTE_ at 0xE0002601, PTE_ at
		/// 0xE0002901 and DLATE_ at 0xE0003001.
		/// </summary>
		RTE_BUR = -536862463,
		RTE_MediumWriteError = -536862462,
		RTE_IncompatibleDisc = -536862461,
		RTE_BDREPhysicalBDAVCopyOnly = -536862460,
		RTE_BDRPhysicalBDAVCopyOnly = -536862459,
		RDTE_MediumReadError = -536862207,
		RDTE_ErrorWritingFile = -536862206,
		CTE_PacketMedia = -536861951,
		CTE_ProtectedDVD = -536861950,
		CTE_IncompatDVDRomDrive = -536861949,
		CTE_BlankMedia = -536861948,
		CTE_NeedDVDRecorder = -536861947,
		CTE_NeedDVD9Recorder = -536861946,
		CTE_NeedBDRecorder = -536861945,
		CTE_NeedCDRecorder = -536861944,
		CTE_NeedHDRecorder = -536861943,
		CITE_NoMultiSessionISO = -536861919,
		CITE_TooLargeForNonNTFS = -536861918,
		CITE_ImageTypeNotSet = -536861917,
		CITE_ImageFileNotSet = -536861916,
		CITE_CantGeneratePath = -536861915,
		RITE_InvalidImageFile = -536861887,
		DCTE_NoSourceDrive = -536861855,
		DCTE_InvalidSourceDrive = -536861854,
		AJE_TooManyTracks = -536861695,
		AJE_InvalidFile = -536861694,
		AJE_MissingFile = -536861693,
		AJE_WMAProtected = -536861692,
		AJE_Unknown = -536861691,
		AJE_NoFilesToRecord = -536861690,
		AJE_NoQuickTimeDecoder = -536861689,
		AJE_WMARightsRevoked = -536861688,
		AJE_ShowConvertUpsell = -536861687,
		AJE_CheckDRMPlaylistError = -536861680,
		TTE_TaskNotSet = -536861439,
		TTE_NotEnoughSpace = -536861438,
		DTE_FileSystemNotSet = -536861183,
		DTE_FileCheckAborted = -536861182,
		DTE_FileCheckError = -536861181,
		DTE_DiscAlreadyLoaded = -536861180,
		DTE_DiscNotLoaded = -536861179,
		DTE_BootSetupIncorrect = -536861178,
		DTE_NoFilesToRecord = -536861177,
		DTE_NoCategoriesToScan = -536861176,
		DTE_DestNotWritable = -536861175,
		DTE_RecordModeNotSet = -536861168,
		DTE_NotAppendable = -536861167,
		FSTE_SetupAborted = -536861151,
		FSTE_SetupNoTempSpace = -536861150,
		FSTE_NoDiscToRecord = -536861149,
		CDITE_NoFilesToImage = -536861135,
		CDITE_InvalidImageTypeSet = -536861134,
		CDITE_DiscLoaded = -536861133,
		CDITE_DestNotWritable = -536861132,
		CDITE_GiFilesLimitReached = -536861131,
		FCE_BadMediaPath = -536860927,
		FCE_BadFindHandle = -536860926,
		FCE_NoMoreFindFiles = -536860925,
		FCE_MediaPathNotDir = -536860924,
		FCE_BadSourcePath = -536860923,
		FCE_ContainerAddFailed = -536860922,
		ETE_CantGeneratePath = -536860671,
		ETE_InvalidTrackAdded = -536860670,
		ETE_NoTracksToExtract = -536860669,
		ETE_OutputDirNotSet = -536860668,
		ETE_NoSpaceInOutputDir = -536860667,
		ETE_OutputDirNotWritable = -536860666,
		ETE_ReplaceAborted = -536860665,
		ETE_DestFileInUse = -536860664,
		PTE_NoFilesAdded = -536860415,
		PTE_FileAlreadyExisting = -536860414,
		PTE_NoExtraFileDir = -536860413,
		DLATE_NotInstalled = -536858623,
		DLATE_DriveNotWritable = -536858622
	}

	/// <summary>
	/// These are fixed codes, not bits, and are declared out of numeric order, which has no effect.
	/// Combining them collides with other members: PDT_PxHelp | PDT_ASPI = 2 | 3 = 3, which is
	/// PDT_ASPI.
	/// </summary>
	[Guid("2E650045-5049-4CDD-8327-3532E05606A5")]
	public enum PxDriverType
	{
		PDT_Unknown = 0,
		PDT_UseAnyDriver = 4,
		PDT_PxHelp = 2,
		PDT_IMAPI2 = 92,
		PDT_ASPI = 3,
		PDT_SPTI = 86
	}

	/// <summary>
	/// The values from 1 to 0x20 are single bits meant to be ORed. For example, RMT_Mode1 |
	/// RMT_DiscAtOnce | RMT_CloseDisc = 1 | 4 | 0x20 = 0x25.
	/// </summary>
	[Guid("4EC1C3C0-21A9-44F2-824C-53C918114643")]
	public enum RecordModeType
	{
		RMT_None = 0,
		RMT_Mode1 = 1,
		RMT_Mode2XA = 2,
		RMT_DiscAtOnce = 4,
		RMT_TrackAtOnce = 8,
		RMT_OpenDisc = 0x10,
		RMT_CloseDisc = 0x20
	}

	/// <summary>
	/// The numbers here differ from the same-named RecordModeType bits. Casting RT_DiscAtOnce (2)
	/// to RecordModeType yields RMT_Mode2XA rather than RMT_DiscAtOnce (4), so converting between
	/// the two needs an explicit mapping.
	/// </summary>
	[Guid("53D96E21-BB2C-4A78-9030-37523B86BAE7")]
	public enum RecordType
	{
		RT_Unknown = 0,
		RT_TrackAtOnce = 1,
		RT_DiscAtOnce = 2
	}

	/// <summary>
	/// Numbering starts at 1, so an unassigned ReplaceResultType holds 0, which matches no member.
	/// </summary>
	[Guid("8FEA18AE-987B-4F66-AB7B-DCCA45849559")]
	public enum ReplaceResultType
	{
		RRT_Yes = 1,
		RRT_YesToAll = 2,
		RRT_No = 3,
		RRT_Cancel = 4
	}

	/// <summary>
	/// These are bits combined with OR. For example, SFT_NoHiddenDirs | SFT_NoHiddenFiles = 1 | 4 =
	/// 5 skips both hidden directories and hidden files.
	/// </summary>
	[Guid("A58DD079-F70E-453F-A21C-877FC8F3E208")]
	public enum ScanFlagType
	{
		SFT_None = 0,
		SFT_NoHiddenDirs = 1,
		SFT_NoSystemDirs = 2,
		SFT_NoHiddenFiles = 4,
		SFT_NoSystemFiles = 8,
		SFT_KeepPathStructure = 0x10,
		SFT_CopyStructureFromSource = 0x20
	}

	/// <summary>
	/// These are bit values. A combined request such as SDTT_Write | SDTT_VerifyDataOnly = 2 | 8 =
	/// 10 is a single integer that matches no named member.
	/// </summary>
	[Guid("628DF77B-08A4-4D75-BD46-6ECE34AA0BE4")]
	public enum StartDiscTaskType
	{
		SDTT_None = 0,
		SDTT_Read = 1,
		SDTT_Write = 2,
		SDTT_Test = 4,
		SDTT_VerifyDataOnly = 8
	}
}
