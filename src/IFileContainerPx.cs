/*
 * Declares the COM interface for a container that maps source files to paths on the media. Files
 * and folders are added, renamed and removed by media path, counts of files, folders and KB are
 * reported, and another container can be merged in. Enumeration follows a find-first, find-next,
 * close sequence tied together by an int handle.
 */
using System;
using System.Runtime.InteropServices;

namespace RCEngineLib {    

    [ComImport, Guid("4E0B3069-94E0-4AC4-989A-3C0DDBCADB84"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface IFileContainerPx
    {
        [DispId(1)]
        void AddFiles([In, MarshalAs(UnmanagedType.BStr)] string mediaDir, [In] string[] files);

        [DispId(2)]
        void AddFile([In, MarshalAs(UnmanagedType.BStr)] string SourcePath, [In, MarshalAs(UnmanagedType.BStr)] string MediaPath);

        [DispId(3)]
        void RenameFile([In, MarshalAs(UnmanagedType.BStr)] string MediaPath, [In, MarshalAs(UnmanagedType.BStr)] string newName);

        [DispId(4)]
        void RemoveFile([In, MarshalAs(UnmanagedType.BStr)] string MediaPath);

        [DispId(5)]
        void RemoveAllFiles();

        /// <summary>
        /// FindFirstFile hands back the handle that FindNextFile and FindClose take. Enumeration of
        /// mediaDir therefore starts here, and the same handle is passed to FindClose when the
        /// caller is done.
        /// </summary>
        [DispId(6)]
        bool FindFirstFile([In, MarshalAs(UnmanagedType.BStr)] string mediaDir,
		                    [MarshalAs(UnmanagedType.Interface)] out FileInfoPx info,
		                    out int handle);

        [DispId(7)]
        bool FindNextFile([In] int handle,
	                            [MarshalAs(UnmanagedType.Interface)] out FileInfoPx info);

        [DispId(8)]
        void FindClose([In] int handle);

        [DispId(9)]
        void GetFileInfo([In, MarshalAs(UnmanagedType.BStr)] string MediaPath, [MarshalAs(UnmanagedType.Interface)] out  FileInfoPx pVal);

        /// <summary>
        /// Folder attributes and time are passed as plain ints, with the time split across timeLo
        /// and timeHi.
        /// </summary>
        [DispId(11)]
        void AddFolder([In, MarshalAs(UnmanagedType.BStr)] string MediaPath, [In] int attribs, [In] int timeLo, [In] int timeHi);

        [DispId(12)]
        void GetCounts(out int fileCount, out int dirCount, out int KBCount);

        [DispId(13)]
        void Merge([In, MarshalAs(UnmanagedType.Interface)] FileContainerPx fileContainer);

        [DispId(14)]
        void AddFolderWithSourcePath([In, MarshalAs(UnmanagedType.BStr)] string MediaPath, [In, MarshalAs(UnmanagedType.BStr)] string SourcePath, [In] int attribs, [In] int timeLo, [In] int timeHi);
    }
}
