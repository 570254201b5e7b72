/*
 * Declares the COM interface for a data-disc task. Files are added and recording is started. Scan
 * categories are registered by name with lists of extensions and include and exclude paths, or
 * cleared, and paths are scanned with flags and a time split into two ints. A catalog is set up
 * that reports a media size in KB and a disc count, and discs are recorded by number.
 */
using System;
using System.Runtime.InteropServices;

namespace RCEngineLib {    

    [ComImport, Guid("905EEF45-5233-4945-AB59-3079CB3ADEBA"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface IDataDiscTaskPx
    {   
        [DispId(1)]
        ProjectResultType AddFilesAndStart([In] StartDiscTaskType startType, [In] string[] files);

        [DispId(10)]
        ProjectResultType LoadDisc();

        [DispId(12)]
        void UnloadDisc();

        [DispId(17)]
        int EstimateDiscCount([In] int mediaSize);

        [DispId(19)]
        int EstimateCategoryTempSize([In] int mediaSize);

        [DispId(22)]
        void AddScanCategory([In, MarshalAs(UnmanagedType.BStr)] string bstrName, [In] string[] fileExts, [In] string[] includePaths, [In] string[] excludePaths);

        [DispId(23)]
        void ClearScanCategories();

        [DispId(24)]
        void Scan([In] ScanFlagType eFlags, [In] string[] scanPaths, [In] int timeLo, [In] int timeHi);

        [DispId(26)]
        ProjectResultType SetupCatalog(out int mediaKBSize, out int discCount);

        [DispId(27)]
        void UnsetupCatalog();

        [DispId(28)]
        ProjectResultType RecordDisc([In] StartDiscTaskType startType, [In] int discNumber);

        [DispId(30)]
        ProjectResultType SaveToPath([In, MarshalAs(UnmanagedType.BStr)] string bstrPath);

        [DispId(31)]
        bool IsCategoryFileFound([In, MarshalAs(UnmanagedType.BStr)] string categoryName);

        /// <summary>
        /// SaveToImage reports its outcome through the ref result parameter instead of a return
        /// value, so C# requires the caller to assign the variable before the call.
        /// </summary>
        [DispId(32)]
        void SaveToImage([In] DataImageType ImageType, [In, MarshalAs(UnmanagedType.BStr)] string destPath, ref ProjectResultType result);

        [DispId(37)]
        void ClearBootable();
    }
}
