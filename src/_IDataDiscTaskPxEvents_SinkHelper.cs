/*
 * Receives event callbacks for a data-disc task through the _IDataDiscTaskPxEvents interface and
 * forwards each one to its own delegate field. Each callback method checks its delegate first;
 * when that delegate is null the call returns without effect, and any ref argument keeps the value
 * the caller supplied. Callbacks that carry a ref answer pass it to the delegate as out, so a
 * handler must assign it, and that value flows back to the caller. The fields are public and start
 * null; the constructor is internal, so only code in the same assembly creates the helper, and it
 * then assigns the delegates it needs.
 */
namespace RCEngineLib
{
    using System.Runtime.InteropServices;
    
    /// <summary>
    /// ClassInterfaceType.None stops COM from generating a class interface, so callers reach this
    /// object only through the interfaces it implements; FHidden marks the type as hidden in the
    /// type library.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class _IDataDiscTaskPxEvents_SinkHelper : _IDataDiscTaskPxEvents
    {
        
        /// <summary>
        /// Each delegate field may hold a multicast delegate; when several handlers are combined,
        /// every one runs, and the out answer returned is the one assigned by the last handler.
        /// </summary>
        public _IDataDiscTaskPxEvents_OnFileErrorEventHandler m_OnFileErrorDelegate;
        
        public _IDataDiscTaskPxEvents_OnFileCheckProgressEventHandler m_OnFileCheckProgressDelegate;
        
        public _IDataDiscTaskPxEvents_OnFileCheckStartEventHandler m_OnFileCheckStartDelegate;
        
        public _IDataDiscTaskPxEvents_OnFileCheckEndEventHandler m_OnFileCheckEndDelegate;
        
        public _IDataDiscTaskPxEvents_OnLoadDiscEventHandler m_OnLoadDiscDelegate;
        
        public _IDataDiscTaskPxEvents_OnScanStartEventHandler m_OnScanStartDelegate;
        
        public _IDataDiscTaskPxEvents_OnScanProgressEventHandler m_OnScanProgressDelegate;
        
        public _IDataDiscTaskPxEvents_OnScanEndEventHandler m_OnScanEndDelegate;
        
        public _IDataDiscTaskPxEvents_OnDiscNeededCountEventHandler m_OnDiscNeededCountDelegate;
        
        public _IDataDiscTaskPxEvents_OnCatalogFileCheckProgressEventHandler m_OnCatalogFileCheckProgressDelegate;
        
        public _IDataDiscTaskPxEvents_OnCatalogFileErrorEventHandler m_OnCatalogFileErrorDelegate;
        
        public _IDataDiscTaskPxEvents_OnInsertNextMediaEventHandler m_OnInsertNextMediaDelegate;
        
        public _IDataDiscTaskPxEvents_OnCatalogFileStartEventHandler m_OnCatalogFileStartDelegate;
        
        public _IDataDiscTaskPxEvents_OnCatalogFileEndEventHandler m_OnCatalogFileEndDelegate;
        
        public _IDataDiscTaskPxEvents_OnSaveToPathStartEventHandler m_OnSaveToPathStartDelegate;
        
        public _IDataDiscTaskPxEvents_OnSaveToPathEndEventHandler m_OnSaveToPathEndDelegate;
        
        public _IDataDiscTaskPxEvents_OnSaveToPathProgressEventHandler m_OnSaveToPathProgressDelegate;
        
        public _IDataDiscTaskPxEvents_OnSaveToPathReplaceEventHandler m_OnSaveToPathReplaceDelegate;
        
        public _IDataDiscTaskPxEvents_OnSaveToPathErrorEventHandler m_OnSaveToPathErrorDelegate;
        
        /// <summary>
        /// Starts at zero and is not read or changed anywhere else in this class.
        /// </summary>
        public int m_dwCookie;

        internal _IDataDiscTaskPxEvents_SinkHelper()
        {
            // Every field is reset explicitly even though the runtime already zeroes them; an
            // event whose delegate stays null is simply ignored.
            this.m_dwCookie = 0;
            this.m_OnFileErrorDelegate = null;
            this.m_OnFileCheckProgressDelegate = null;
            this.m_OnFileCheckStartDelegate = null;
            this.m_OnFileCheckEndDelegate = null;
            this.m_OnLoadDiscDelegate = null;
            this.m_OnScanStartDelegate = null;
            this.m_OnScanProgressDelegate = null;
            this.m_OnScanEndDelegate = null;
            this.m_OnDiscNeededCountDelegate = null;
            this.m_OnCatalogFileCheckProgressDelegate = null;
            this.m_OnCatalogFileErrorDelegate = null;
            this.m_OnInsertNextMediaDelegate = null;
            this.m_OnCatalogFileStartDelegate = null;
            this.m_OnCatalogFileEndDelegate = null;
            this.m_OnSaveToPathStartDelegate = null;
            this.m_OnSaveToPathEndDelegate = null;
            this.m_OnSaveToPathProgressDelegate = null;
            this.m_OnSaveToPathReplaceDelegate = null;
            this.m_OnSaveToPathErrorDelegate = null;
        }

        /// <summary>
        /// The handler's cancel answer, written through out, replaces whatever value the engine
        /// passed in cancel.
        /// </summary>
        public void OnFileError(RCEngineLib.FileErrorType reason, RCEngineLib.FileInfoPx file, ref bool cancel)
        {
            if ((this.m_OnFileErrorDelegate != null))
            {
                // The return ends the method early; without a handler, control reaches the same
                // end, so both paths return normally.
                this.m_OnFileErrorDelegate(reason, file, out cancel);
                return;
            }
        }
        
        /// <summary>
        /// percent is handed on unchanged with no range check, so a handler sees whatever integer
        /// the engine sends.
        /// </summary>
        public void OnFileCheckProgress(int percent, ref bool cancel)
        {
            if ((this.m_OnFileCheckProgressDelegate != null))
            {
                this.m_OnFileCheckProgressDelegate(percent, out cancel);
                return;
            }
        }
        
        /// <summary>
        /// Unlike OnFileCheckEnd, this start notice carries no answer, so a handler can only
        /// observe it.
        /// </summary>
        public void OnFileCheckStart()
        {
            if ((this.m_OnFileCheckStartDelegate != null))
            {
                this.m_OnFileCheckStartDelegate();
                return;
            }
        }
        
        public void OnFileCheckEnd(ref bool cancel)
        {
            if ((this.m_OnFileCheckEndDelegate != null))
            {
                this.m_OnFileCheckEndDelegate(out cancel);
                return;
            }
        }
        
        /// <summary>
        /// The container is passed straight to the handler; this class keeps no reference to it.
        /// </summary>
        public void OnLoadDisc(RCEngineLib.FileContainerPx loadedContainer)
        {
            if ((this.m_OnLoadDiscDelegate != null))
            {
                this.m_OnLoadDiscDelegate(loadedContainer);
                return;
            }
        }
        
        /// <summary>
        /// a is forwarded as given; no answer comes back for this event.
        /// </summary>
        public void OnScanStart(bool a)
        {
            if ((this.m_OnScanStartDelegate != null))
            {
                this.m_OnScanStartDelegate(a);
                return;
            }
        }
        
        /// <summary>
        /// The three ints pass through unchanged, and d comes back from the handler through out;
        /// with no handler, d keeps the caller's value.
        /// </summary>
        public void OnScanProgress(int a, int b, int c, ref bool d)
        {
            if ((this.m_OnScanProgressDelegate != null))
            {
                this.m_OnScanProgressDelegate(a, b, c, out d);
                return;
            }
        }
        
        public void OnScanEnd()
        {
            if ((this.m_OnScanEndDelegate != null))
            {
                this.m_OnScanEndDelegate();
                return;
            }
        }
        
        /// <summary>
        /// a and b go to the handler, and c is the answer it must assign.
        /// </summary>
        public void OnDiscNeededCount(int a, int b, ref bool c)
        {
            if ((this.m_OnDiscNeededCountDelegate != null))
            {
                this.m_OnDiscNeededCountDelegate(a, b, out c);
                return;
            }
        }
        
        public void OnCatalogFileCheckProgress(int percent, ref bool cancel)
        {
            if ((this.m_OnCatalogFileCheckProgressDelegate != null))
            {
                this.m_OnCatalogFileCheckProgressDelegate(percent, out cancel);
                return;
            }
        }
        
        /// <summary>
        /// This has the same shape as OnFileError but uses its own delegate, so a handler
        /// registered for file errors does not receive catalog-file errors.
        /// </summary>
        public void OnCatalogFileError(RCEngineLib.FileErrorType reason, RCEngineLib.FileInfoPx file, ref bool cancel)
        {
            if ((this.m_OnCatalogFileErrorDelegate != null))
            {
                this.m_OnCatalogFileErrorDelegate(reason, file, out cancel);
                return;
            }
        }
        
        /// <summary>
        /// The handler receives the drive and the kind of media needed and must set abort; with no
        /// handler, abort keeps its incoming value.
        /// </summary>
        public void OnInsertNextMedia(RCEngineLib.DrivePx drive, RCEngineLib.NeedMediaType needMedia, ref bool abort)
        {
            if ((this.m_OnInsertNextMediaDelegate != null))
            {
                this.m_OnInsertNextMediaDelegate(drive, needMedia, out abort);
                return;
            }
        }
        
        public void OnCatalogFileStart()
        {
            if ((this.m_OnCatalogFileStartDelegate != null))
            {
                this.m_OnCatalogFileStartDelegate();
                return;
            }
        }
        
        /// <summary>
        /// As with OnFileCheckEnd, this end notice lets the handler set cancel.
        /// </summary>
        public void OnCatalogFileEnd(ref bool cancel)
        {
            if ((this.m_OnCatalogFileEndDelegate != null))
            {
                this.m_OnCatalogFileEndDelegate(out cancel);
                return;
            }
        }
        
        public void OnSaveToPathStart()
        {
            if ((this.m_OnSaveToPathStartDelegate != null))
            {
                this.m_OnSaveToPathStartDelegate();
                return;
            }
        }
        
        /// <summary>
        /// a is forwarded unchanged; this event returns no answer.
        /// </summary>
        public void OnSaveToPathEnd(bool a)
        {
            if ((this.m_OnSaveToPathEndDelegate != null))
            {
                this.m_OnSaveToPathEndDelegate(a);
                return;
            }
        }
        
        /// <summary>
        /// The progress object is forwarded as is, and cancel is taken from the handler.
        /// </summary>
        public void OnSaveToPathProgress(RCEngineLib.TaskProgressPx progress, ref bool cancel)
        {
            if ((this.m_OnSaveToPathProgressDelegate != null))
            {
                this.m_OnSaveToPathProgressDelegate(progress, out cancel);
                return;
            }
        }
        
        /// <summary>
        /// Unlike the other answers, the reply here is a ReplaceResultType rather than a flag; with
        /// no handler, result keeps the value the engine passed in.
        /// </summary>
        public void OnSaveToPathReplace(string filePath, ref RCEngineLib.ReplaceResultType result)
        {
            if ((this.m_OnSaveToPathReplaceDelegate != null))
            {
                // The handler must assign result, because it is passed as an out parameter.
                this.m_OnSaveToPathReplaceDelegate(filePath, out result);
                return;
            }
        }
        
        /// <summary>
        /// Here the answer c is an int rather than a bool; the handler must assign it, and with no
        /// handler c stays as the caller set it.
        /// </summary>
        public void OnSaveToPathError(int a, string b, ref int c)
        {
            if ((this.m_OnSaveToPathErrorDelegate != null))
            {
                this.m_OnSaveToPathErrorDelegate(a, b, out c);
                return;
            }
        }
    }
}
