/*
 * Bridges COM connection-point events to .NET delegates for several engine task interfaces and the
 * engine itself. Each event provider wraps an object cast to IConnectionPointContainer. On the
 * first handler added, the provider looks up the connection point for one source interface; every
 * added handler then gets its own sink helper, which is advised on that connection point and kept
 * in a list with its cookie. The COM source calls methods on the sink helpers, and each sink
 * method forwards to the delegate stored for that event if one is set. Removing a provider's last
 * sink releases the connection point, so a later add starts over with a fresh lookup.
 */
namespace RCEngineLib
{
    internal sealed partial class _ICreateFloppyImageTaskEvents_EventProvider : _ICreateFloppyImageTaskEvents_Event, System.IDisposable {
        /// <summary>
        /// The object given to the constructor; it is only read in Init, so a container lacking the
        /// needed connection point makes the first add fail rather than construction.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Sink helpers for this provider, in the order they were added; null before the first add
        /// and again after the last sink is removed, which is how remove tells that nothing is
        /// advised.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Null until the first add and after the last remove; add checks this field, not the list,
        /// to decide whether Init must run.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        /// <summary>
        /// Looks up the connection point for the source interface by the GUID of its .NET interface
        /// type and starts an empty sink list; it runs only under the lock, from an add, when no
        /// connection point is held.
        /// </summary>
        private void Init() {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint tempConnectionPoint = null;
            System.Guid tmpEventGUID;
            tmpEventGUID = typeof(_ICreateFloppyImageTaskEvents).GUID;
            // The GUID goes by ref because the COM signature takes it by reference; if the
            // container has no such connection point the call throws and neither field is changed.
            m_ConnectionPointContainer.FindConnectionPoint(ref tmpEventGUID, out tempConnectionPoint);
            m_ConnectionPoint = tempConnectionPoint;
            // A new list replaces any earlier one, so Init may only run while nothing is advised;
            // that holds because remove clears the list and the connection point together.
            m_aEventSinkHelpers = new System.Collections.ArrayList();
            return;
        }
        /// <summary>
        /// Adds one handler by creating a separate sink helper for it; adding the same handler
        /// twice makes two sinks and two advises, so it then runs twice per event and needs two
        /// removes.
        /// </summary>
        public void add_OnProgress(_ICreateFloppyImageTaskEvents_OnProgressEventHandler handler) {
            // Locks on the provider itself; every add, every remove and the finalizer take this
            // same lock, so list changes and advise/unadvise pairs on one provider never
            // interleave.
            System.Threading.Monitor.Enter(this);
            try {
                // Init runs only when no connection point is held; otherwise the existing
                // connection point and its list are reused.
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                _ICreateFloppyImageTaskEvents_SinkHelper tmpSinkHelper;
                tmpSinkHelper = new _ICreateFloppyImageTaskEvents_SinkHelper();
                int tmpCookie;
                // If Advise throws, the sink never reaches the list, so nothing needs undoing
                // beyond the lock release in finally.
                this.m_ConnectionPoint.Advise(tmpSinkHelper, out tmpCookie);
                // The cookie is the only key Unadvise accepts, so it is stored on the sink before
                // the sink goes into the list.
                tmpSinkHelper.m_dwCookie = tmpCookie;
                tmpSinkHelper.m_OnProgressDelegate = handler;
                // The list keeps the sink referenced so remove and the finalizer can find its
                // cookie later.
                this.m_aEventSinkHelpers.Add(tmpSinkHelper);
            } finally {
                System.Threading.Monitor.Exit(this);
            }
            return;
        }
        /// <summary>
        /// Removes the first sink whose progress delegate equals the handler; delegate Equals
        /// compares target and method, so a newly created delegate for the same method and instance
        /// still matches. A handler never added, or a call before any add, changes nothing.
        /// </summary>
        public void remove_OnProgress(_ICreateFloppyImageTaskEvents_OnProgressEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                // Null means no add has run yet or the last sink was already released, so there is
                // nothing to unadvise.
                if ((this.m_aEventSinkHelpers != null)) {
                    int tmpCount;
                    // The count is read once; the loop ends right after its single removal, so the
                    // shrinking list is never indexed past its end.
                    tmpCount = this.m_aEventSinkHelpers.Count;
                    int tmpIndex;
                    tmpIndex = 0;
                    // Guards the do-while, which would otherwise read index 0 of an empty list;
                    // the list can be empty when an add ran Init but its Advise threw.
                    if ((0 < tmpCount)) {
                        do  {
                            _ICreateFloppyImageTaskEvents_SinkHelper tmpSinkHelper;
                            tmpSinkHelper = ((_ICreateFloppyImageTaskEvents_SinkHelper)(this.m_aEventSinkHelpers[tmpIndex]));
                            // Sinks whose delegate for this event is null are skipped; that case
                            // matters in providers with several events, where each sink sets only
                            // one delegate.
                            if (((tmpSinkHelper.m_OnProgressDelegate != null) 
                                        && tmpSinkHelper.m_OnProgressDelegate.Equals(handler))) {
                                // The sink leaves the list and is unadvised with its own stored
                                // cookie, so the COM source stops calling it.
                                this.m_aEventSinkHelpers.RemoveAt(tmpIndex);
                                this.m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                                // tmpCount is the size before removal, so 1 < tmpCount means other
                                // sinks remain. Example: with 2 sinks, removing one leaves 1 and
                                // the connection point is kept; with 1 sink, removal leaves 0 and
                                // control falls through to the release.
                                if ((1 < tmpCount)) {
                                    break;
                                }
                                // The last sink is gone, so the connection point reference is
                                // released and both fields are cleared; the next add then finds a
                                // null connection point and runs Init again.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            // Reached only when the sink at this index did not match, so the index
                            // still lines up with the unchanged list.
                            tmpIndex = (tmpIndex + 1);
                        } while ((tmpIndex < tmpCount));
                    }
                }
            } finally {
                System.Threading.Monitor.Exit(this);
            }
            return;
        }
        /// <summary>
        /// Only stores the container; the cast throws InvalidCastException if the object does not
        /// implement IConnectionPointContainer, while the connection-point lookup waits for the
        /// first add.
        /// </summary>
        public _ICreateFloppyImageTaskEvents_EventProvider(object container) {
            this.m_ConnectionPointContainer = ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(container));
            return;
        }
        /// <summary>
        /// Unadvises every sink still advised and releases the connection point. Dispose runs it
        /// too. Errors are swallowed, as it may run on the finalizer thread.
        /// </summary>
        ~_ICreateFloppyImageTaskEvents_EventProvider() {
            System.Threading.Monitor.Enter(this);
            try {
                // Skips all work when no add has run or the last remove already released the
                // connection point.
                if ((this.m_ConnectionPoint != null)) {
                    // The list is non-null whenever the connection point is, because Init sets
                    // both and remove clears both.
                    int tmpCount = this.m_aEventSinkHelpers.Count;
                    for (int tmpIndex = 0; (tmpIndex < tmpCount); tmpIndex = (tmpIndex + 1)) {
                        _ICreateFloppyImageTaskEvents_SinkHelper tmpSinkHelper = ((_ICreateFloppyImageTaskEvents_SinkHelper)(this.m_aEventSinkHelpers[tmpIndex]));
                        // Each sink still in the list is unadvised with the cookie from its own
                        // Advise; the list and the fields are left in place.
                        this.m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                    }
                    // Released once, after all unadvises, since each Unadvise needs the connection
                    // point.
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                }
            } catch (System.Exception) {
            } finally {
                // The lock is released even when an exception was swallowed above.
                System.Threading.Monitor.Exit(this);
            }
        }
        public void Dispose() {
            // Runs the finalizer body through reflection, since C# allows no direct call to a
            // destructor; the destructor syntax defines a protected Finalize override, which this
            // non-public instance lookup finds on the runtime type.
            this.GetType().GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
            // The cleanup has just run, so the garbage collector is told not to run the finalizer
            // again.
            System.GC.SuppressFinalize(this);
            return;
        }
    }

    /// <summary>
    /// ClassInterfaceType.None gives COM no generated class interface, only the source interface
    /// this sink implements; FHidden marks the type hidden in the type library.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public sealed class _ICreateFloppyImageTaskEvents_SinkHelper : _ICreateFloppyImageTaskEvents {
        /// <summary>
        /// Cookie from the Advise that registered this sink; 0 until the provider stores the real
        /// one.
        /// </summary>
        public int m_dwCookie;
        /// <summary>
        /// The single handler this sink forwards to, set by the add that created the sink.
        /// </summary>
        public _ICreateFloppyImageTaskEvents_OnProgressEventHandler m_OnProgressDelegate;
        /// <summary>
        /// Called by the COM source. The ref cancel flag is handed to the delegate as out, so a set
        /// delegate must assign the value that goes back to the caller; with no delegate the flag
        /// keeps whatever the caller passed in.
        /// </summary>
        public void OnProgress(int totalSize, int bytesRemaining, ref bool cancel) {
            if ((this.m_OnProgressDelegate != null)) {
                this.m_OnProgressDelegate(totalSize, bytesRemaining, out cancel);
            }
        }
        /// <summary>
        /// Internal, so only this assembly, such as the providers, creates sinks; add fills the
        /// fields after construction.
        /// </summary>
        internal _ICreateFloppyImageTaskEvents_SinkHelper() {
            this.m_dwCookie = 0;
            this.m_OnProgressDelegate = null;
        }
    }

    /// <summary>
    /// Same COM visibility as the sink above; one instance serves either the file-replace or the
    /// track-start event, whichever delegate its add set.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public sealed class _IExtractTrackTaskPxEvents_SinkHelper : _IExtractTrackTaskPxEvents {
        /// <summary>
        /// Cookie for the Advise that registered this sink, used later to unadvise it.
        /// </summary>
        public int m_dwCookie;
        /// <summary>
        /// Set only by add_OnFileReplace; sinks made for track-start leave it null.
        /// </summary>
        public _IExtractTrackTaskPxEvents_OnFileReplaceEventHandler m_OnFileReplaceDelegate;
        /// <summary>
        /// Set only by add_OnExtractTrackStart; sinks made for file-replace leave it null.
        /// </summary>
        public _IExtractTrackTaskPxEvents_OnExtractTrackStartEventHandler m_OnExtractTrackStartDelegate;
        /// <summary>
        /// Forwards with the result as out, so a set delegate decides the ReplaceResultType
        /// returned; with no delegate the caller's value stays. FilePathSize is passed on unchanged
        /// beside the string.
        /// </summary>
        public void OnFileReplace(string FilePath, int FilePathSize, ref ReplaceResultType pResult) {
            if ((this.m_OnFileReplaceDelegate != null)) {
                this.m_OnFileReplaceDelegate(FilePath, FilePathSize, out pResult);
            }
        }
        /// <summary>
        /// Every sink is advised on the same connection point, so a sink made for file-replace also
        /// gets this call and drops it here because its track-start delegate is null.
        /// </summary>
        public void OnExtractTrackStart(int TrackNum) {
            if ((this.m_OnExtractTrackStartDelegate != null)) {
                this.m_OnExtractTrackStartDelegate(TrackNum);
            }
        }
        /// <summary>
        /// Both delegates start null, so a new sink ignores both events until add sets one.
        /// </summary>
        internal _IExtractTrackTaskPxEvents_SinkHelper() {
            this.m_dwCookie = 0;
            this.m_OnFileReplaceDelegate = null;
            this.m_OnExtractTrackStartDelegate = null;
        }
    }

    internal sealed partial class _IExtractTrackTaskPxEvents_EventProvider : _IExtractTrackTaskPxEvents_Event, System.IDisposable {
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// One list holds sinks for both events, so its count mixes file-replace and track-start
        /// sinks.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        private void Init() {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint tempConnectionPoint = null;
            System.Guid tmpEventGUID;
            tmpEventGUID = typeof(_IExtractTrackTaskPxEvents).GUID;
            m_ConnectionPointContainer.FindConnectionPoint(ref tmpEventGUID, out tempConnectionPoint);
            m_ConnectionPoint = tempConnectionPoint;
            m_aEventSinkHelpers = new System.Collections.ArrayList();
            return;
        }
        /// <summary>
        /// Adds a file-replace handler through its own sink; the connection point is shared with
        /// track-start handlers, so the first add of either event runs Init.
        /// </summary>
        public void add_OnFileReplace(_IExtractTrackTaskPxEvents_OnFileReplaceEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                _IExtractTrackTaskPxEvents_SinkHelper tmpSinkHelper;
                tmpSinkHelper = new _IExtractTrackTaskPxEvents_SinkHelper();
                int tmpCookie;
                this.m_ConnectionPoint.Advise(tmpSinkHelper, out tmpCookie);
                tmpSinkHelper.m_dwCookie = tmpCookie;
                tmpSinkHelper.m_OnFileReplaceDelegate = handler;
                this.m_aEventSinkHelpers.Add(tmpSinkHelper);
            } finally {
                System.Threading.Monitor.Exit(this);
            }
            return;
        }
        /// <summary>
        /// The count deciding between keeping and releasing covers sinks for both events, so
        /// removing the last file-replace handler keeps the connection point while any track-start
        /// sink remains.
        /// </summary>
        public void remove_OnFileReplace(_IExtractTrackTaskPxEvents_OnFileReplaceEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_aEventSinkHelpers != null)) {
                    int tmpCount;
                    tmpCount = this.m_aEventSinkHelpers.Count;
                    int tmpIndex;
                    tmpIndex = 0;
                    if ((0 < tmpCount)) {
                        do  {
                            _IExtractTrackTaskPxEvents_SinkHelper tmpSinkHelper;
                            tmpSinkHelper = ((_IExtractTrackTaskPxEvents_SinkHelper)(this.m_aEventSinkHelpers[tmpIndex]));
                            if (((tmpSinkHelper.m_OnFileReplaceDelegate != null) 
                                        && tmpSinkHelper.m_OnFileReplaceDelegate.Equals(handler))) {
                                this.m_aEventSinkHelpers.RemoveAt(tmpIndex);
                                this.m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                                // Example: one file-replace sink and one track-start sink give
                                // tmpCount 2; removing the file-replace one breaks here and keeps
                                // the connection point, and a later track-start remove sees
                                // tmpCount 1 and releases it.
                                if ((1 < tmpCount)) {
                                    break;
                                }
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            tmpIndex = (tmpIndex + 1);
                        } while ((tmpIndex < tmpCount));
                    }
                }
            } finally {
                System.Threading.Monitor.Exit(this);
            }
            return;
        }
        /// <summary>
        /// Same steps as the file-replace add but stores the track-start delegate; the new sink
        /// still receives file-replace calls and ignores them.
        /// </summary>
        public void add_OnExtractTrackStart(_IExtractTrackTaskPxEvents_OnExtractTrackStartEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                _IExtractTrackTaskPxEvents_SinkHelper tmpSinkHelper;
                tmpSinkHelper = new _IExtractTrackTaskPxEvents_SinkHelper();
                int tmpCookie;
                this.m_ConnectionPoint.Advise(tmpSinkHelper, out tmpCookie);
                tmpSinkHelper.m_dwCookie = tmpCookie;
                tmpSinkHelper.m_OnExtractTrackStartDelegate = handler;
                this.m_aEventSinkHelpers.Add(tmpSinkHelper);
            } finally {
                System.Threading.Monitor.Exit(this);
            }
            return;
        }
        /// <summary>
        /// Matches only sinks whose track-start delegate equals the handler; file-replace sinks
        /// carry a null track-start delegate and are passed over.
        /// </summary>
        public void remove_OnExtractTrackStart(_IExtractTrackTaskPxEvents_OnExtractTrackStartEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_aEventSinkHelpers != null)) {
                    int tmpCount;
                    tmpCount = this.m_aEventSinkHelpers.Count;
                    int tmpIndex;
                    tmpIndex = 0;
                    if ((0 < tmpCount)) {
                        do  {
                            _IExtractTrackTaskPxEvents_SinkHelper tmpSinkHelper;
                            tmpSinkHelper = ((_IExtractTrackTaskPxEvents_SinkHelper)(this.m_aEventSinkHelpers[tmpIndex]));
                            if (((tmpSinkHelper.m_OnExtractTrackStartDelegate != null) 
                                        && tmpSinkHelper.m_OnExtractTrackStartDelegate.Equals(handler))) {
                                this.m_aEventSinkHelpers.RemoveAt(tmpIndex);
                                this.m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                                if ((1 < tmpCount)) {
                                    break;
                                }
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            tmpIndex = (tmpIndex + 1);
                        } while ((tmpIndex < tmpCount));
                    }
                }
            } finally {
                System.Threading.Monitor.Exit(this);
            }
            return;
        }
        /// <summary>
        /// Construction does no COM work; the connection point is found on the first add of either
        /// event.
        /// </summary>
        public _IExtractTrackTaskPxEvents_EventProvider(object container) {
            this.m_ConnectionPointContainer = ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(container));
            return;
        }
        /// <summary>
        /// Unadvises every sink still advised and releases the connection point. Dispose runs it
        /// too. Errors are swallowed, as it may run on the finalizer thread.
        /// </summary>
        ~_IExtractTrackTaskPxEvents_EventProvider() {
            System.Threading.Monitor.Enter(this);
            try {
                // After the last remove both fields are null, so this body then does nothing.
                if ((this.m_ConnectionPoint != null)) {
                    int tmpCount = this.m_aEventSinkHelpers.Count;
                    for (int tmpIndex = 0; (tmpIndex < tmpCount); tmpIndex = (tmpIndex + 1)) {
                        _IExtractTrackTaskPxEvents_SinkHelper tmpSinkHelper = ((_IExtractTrackTaskPxEvents_SinkHelper)(this.m_aEventSinkHelpers[tmpIndex]));
                        this.m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                    }
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                }
            } catch (System.Exception) {
            } finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        public void Dispose() {
            // Runs the same body as the finalizer, under the same lock on this provider.
            this.GetType().GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
            System.GC.SuppressFinalize(this);
            return;
        }
    }

    internal sealed partial class _IPlaylistTaskPxEvents_EventProvider : _IPlaylistTaskPxEvents_Event, System.IDisposable {
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Sinks for all four playlist events share this list and its count.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        private void Init() {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint tempConnectionPoint = null;
            System.Guid tmpEventGUID;
            tmpEventGUID = typeof(_IPlaylistTaskPxEvents).GUID;
            m_ConnectionPointContainer.FindConnectionPoint(ref tmpEventGUID, out tempConnectionPoint);
            m_ConnectionPoint = tempConnectionPoint;
            m_aEventSinkHelpers = new System.Collections.ArrayList();
            return;
        }
        /// <summary>
        /// Each playlist event has its own add and remove, but all sinks sit on one connection
        /// point; each sink receives all four events and forwards only the one whose delegate was
        /// set.
        /// </summary>
        public void add_OnFileError(_IPlaylistTaskPxEvents_OnFileErrorEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                _IPlaylistTaskPxEvents_SinkHelper tmpSinkHelper;
                tmpSinkHelper = new _IPlaylistTaskPxEvents_SinkHelper();
                int tmpCookie;
                this.m_ConnectionPoint.Advise(tmpSinkHelper, out tmpCookie);
                tmpSinkHelper.m_dwCookie = tmpCookie;
                tmpSinkHelper.m_OnFileErrorDelegate = handler;
                this.m_aEventSinkHelpers.Add(tmpSinkHelper);
            } finally {
                System.Threading.Monitor.Exit(this);
            }
            return;
        }
        /// <summary>
        /// Removes the first sink whose file-error delegate equals the handler; sinks added for the
        /// other three playlist events have that delegate null and are skipped.
        /// </summary>
        public void remove_OnFileError(_IPlaylistTaskPxEvents_OnFileErrorEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_aEventSinkHelpers != null)) {
                    int tmpCount;
                    tmpCount = this.m_aEventSinkHelpers.Count;
                    int tmpIndex;
                    tmpIndex = 0;
                    if ((0 < tmpCount)) {
                        do  {
                            _IPlaylistTaskPxEvents_SinkHelper tmpSinkHelper;
                            tmpSinkHelper = ((_IPlaylistTaskPxEvents_SinkHelper)(this.m_aEventSinkHelpers[tmpIndex]));
                            if (((tmpSinkHelper.m_OnFileErrorDelegate != null) 
                                        && tmpSinkHelper.m_OnFileErrorDelegate.Equals(handler))) {
                                this.m_aEventSinkHelpers.RemoveAt(tmpIndex);
                                this.m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                                // Example: after one handler is added for each of the four events,
                                // tmpCount is 4 on the first remove; the first three removes break
                                // here, and only the fourth, seeing tmpCount 1, releases the
                                // connection point.
                                if ((1 < tmpCount)) {
                                    break;
                                }
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            tmpIndex = (tmpIndex + 1);
                        } while ((tmpIndex < tmpCount));
                    }
                }
            } finally {
                System.Threading.Monitor.Exit(this);
            }
            return;
        }
        /// <summary>
        /// Each call makes a new sink and a new advise, even when the same handler was added
        /// before.
        /// </summary>
        public void add_OnFileCheckProgress(_IPlaylistTaskPxEvents_OnFileCheckProgressEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                _IPlaylistTaskPxEvents_SinkHelper tmpSinkHelper;
                tmpSinkHelper = new _IPlaylistTaskPxEvents_SinkHelper();
                int tmpCookie;
                this.m_ConnectionPoint.Advise(tmpSinkHelper, out tmpCookie);
                tmpSinkHelper.m_dwCookie = tmpCookie;
                tmpSinkHelper.m_OnFileCheckProgressDelegate = handler;
                this.m_aEventSinkHelpers.Add(tmpSinkHelper);
            } finally {
                System.Threading.Monitor.Exit(this);
            }
            return;
        }
        /// <summary>
        /// Same search as the other removes, on the file-check-progress delegate; a handler only
        /// removes a sink made for the event it was added to.
        /// </summary>
        public void remove_OnFileCheckProgress(_IPlaylistTaskPxEvents_OnFileCheckProgressEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_aEventSinkHelpers != null)) {
                    int tmpCount;
                    tmpCount = this.m_aEventSinkHelpers.Count;
                    int tmpIndex;
                    tmpIndex = 0;
                    if ((0 < tmpCount)) {
                        do  {
                            _IPlaylistTaskPxEvents_SinkHelper tmpSinkHelper;
                            tmpSinkHelper = ((_IPlaylistTaskPxEvents_SinkHelper)(this.m_aEventSinkHelpers[tmpIndex]));
                            if (((tmpSinkHelper.m_OnFileCheckProgressDelegate != null) 
                                        && tmpSinkHelper.m_OnFileCheckProgressDelegate.Equals(handler))) {
                                this.m_aEventSinkHelpers.RemoveAt(tmpIndex);
                                this.m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                                if ((1 < tmpCount)) {
                                    break;
                                }
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            tmpIndex = (tmpIndex + 1);
                        } while ((tmpIndex < tmpCount));
                    }
                }
            } finally {
                System.Threading.Monitor.Exit(this);
            }
            return;
        }
        /// <summary>
        /// Stores the handler as the file-check-start delegate of a fresh sink.
        /// </summary>
        public void add_OnFileCheckStart(_IPlaylistTaskPxEvents_OnFileCheckStartEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                _IPlaylistTaskPxEvents_SinkHelper tmpSinkHelper;
                tmpSinkHelper = new _IPlaylistTaskPxEvents_SinkHelper();
                int tmpCookie;
                this.m_ConnectionPoint.Advise(tmpSinkHelper, out tmpCookie);
                tmpSinkHelper.m_dwCookie = tmpCookie;
                tmpSinkHelper.m_OnFileCheckStartDelegate = handler;
                this.m_aEventSinkHelpers.Add(tmpSinkHelper);
            } finally {
                System.Threading.Monitor.Exit(this);
            }
            return;
        }
        /// <summary>
        /// Removes at most one sink per call, the first one holding this handler for
        /// file-check-start.
        /// </summary>
        public void remove_OnFileCheckStart(_IPlaylistTaskPxEvents_OnFileCheckStartEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_aEventSinkHelpers != null)) {
                    int tmpCount;
                    tmpCount = this.m_aEventSinkHelpers.Count;
                    int tmpIndex;
                    tmpIndex = 0;
                    if ((0 < tmpCount)) {
                        do  {
                            _IPlaylistTaskPxEvents_SinkHelper tmpSinkHelper;
                            tmpSinkHelper = ((_IPlaylistTaskPxEvents_SinkHelper)(this.m_aEventSinkHelpers[tmpIndex]));
                            if (((tmpSinkHelper.m_OnFileCheckStartDelegate != null) 
                                        && tmpSinkHelper.m_OnFileCheckStartDelegate.Equals(handler))) {
                                this.m_aEventSinkHelpers.RemoveAt(tmpIndex);
                                this.m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                                if ((1 < tmpCount)) {
                                    break;
                                }
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            tmpIndex = (tmpIndex + 1);
                        } while ((tmpIndex < tmpCount));
                    }
                }
            } finally {
                System.Threading.Monitor.Exit(this);
            }
            return;
        }
        /// <summary>
        /// Stores the handler as the file-check-end delegate of a fresh sink.
        /// </summary>
        public void add_OnFileCheckEnd(_IPlaylistTaskPxEvents_OnFileCheckEndEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                _IPlaylistTaskPxEvents_SinkHelper tmpSinkHelper;
                tmpSinkHelper = new _IPlaylistTaskPxEvents_SinkHelper();
                int tmpCookie;
                this.m_ConnectionPoint.Advise(tmpSinkHelper, out tmpCookie);
                tmpSinkHelper.m_dwCookie = tmpCookie;
                tmpSinkHelper.m_OnFileCheckEndDelegate = handler;
                this.m_aEventSinkHelpers.Add(tmpSinkHelper);
            } finally {
                System.Threading.Monitor.Exit(this);
            }
            return;
        }
        /// <summary>
        /// The release below happens only when this remove takes out the provider's final sink,
        /// whichever of the four events that sink was for.
        /// </summary>
        public void remove_OnFileCheckEnd(_IPlaylistTaskPxEvents_OnFileCheckEndEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_aEventSinkHelpers != null)) {
                    int tmpCount;
                    tmpCount = this.m_aEventSinkHelpers.Count;
                    int tmpIndex;
                    tmpIndex = 0;
                    if ((0 < tmpCount)) {
                        do  {
                            _IPlaylistTaskPxEvents_SinkHelper tmpSinkHelper;
                            tmpSinkHelper = ((_IPlaylistTaskPxEvents_SinkHelper)(this.m_aEventSinkHelpers[tmpIndex]));
                            if (((tmpSinkHelper.m_OnFileCheckEndDelegate != null) 
                                        && tmpSinkHelper.m_OnFileCheckEndDelegate.Equals(handler))) {
                                this.m_aEventSinkHelpers.RemoveAt(tmpIndex);
                                this.m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                                if ((1 < tmpCount)) {
                                    break;
                                }
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            tmpIndex = (tmpIndex + 1);
                        } while ((tmpIndex < tmpCount));
                    }
                }
            } finally {
                System.Threading.Monitor.Exit(this);
            }
            return;
        }
        /// <summary>
        /// Casting is the only work done here; Init waits for the first add of any playlist event.
        /// </summary>
        public _IPlaylistTaskPxEvents_EventProvider(object container) {
            this.m_ConnectionPointContainer = ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(container));
            return;
        }
        /// <summary>
        /// Unadvises every sink still advised and releases the connection point. Dispose runs it
        /// too. Errors are swallowed, as it may run on the finalizer thread.
        /// </summary>
        ~_IPlaylistTaskPxEvents_EventProvider() {
            System.Threading.Monitor.Enter(this);
            try {
                // When set, every sink for all four playlist events is unadvised before the single
                // release.
                if ((this.m_ConnectionPoint != null)) {
                    int tmpCount = this.m_aEventSinkHelpers.Count;
                    for (int tmpIndex = 0; (tmpIndex < tmpCount); tmpIndex = (tmpIndex + 1)) {
                        _IPlaylistTaskPxEvents_SinkHelper tmpSinkHelper = ((_IPlaylistTaskPxEvents_SinkHelper)(this.m_aEventSinkHelpers[tmpIndex]));
                        this.m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                    }
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                }
            } catch (System.Exception) {
            } finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        public void Dispose() {
            // Finds the non-public Finalize override on this sealed type and invokes it, then
            // suppresses the pending finalization.
            this.GetType().GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
            System.GC.SuppressFinalize(this);
            return;
        }
    }

    /// <summary>
    /// One sink of this type can forward ten engine events, each to its own delegate field.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public sealed class _IEnginePxEvents_SinkHelper : _IEnginePxEvents {
        /// <summary>
        /// Cookie from the Advise that registered this sink.
        /// </summary>
        public int m_dwCookie;
        /// <summary>
        /// Each delegate field matches one method below; the sink forwards only the events whose
        /// field is set and drops the rest.
        /// </summary>
        public _IEnginePxEvents_OnNewMediaEventHandler m_OnNewMediaDelegate;
        public _IEnginePxEvents_OnNoMediaEventHandler m_OnNoMediaDelegate;
        public _IEnginePxEvents_OnDriveNotAvailableEventHandler m_OnDriveNotAvailableDelegate;
        public _IEnginePxEvents_OnDeviceChangeEventHandler m_OnDeviceChangeDelegate;
        public _IEnginePxEvents_OnRescannedForDrivesEventHandler m_OnRescannedForDrivesDelegate;
        public _IEnginePxEvents_OnRescanNeededEventHandler m_OnRescanNeededDelegate;
        public _IEnginePxEvents_OnReadingEventHandler m_OnReadingDelegate;
        public _IEnginePxEvents_OnCDInfoRetrievedEventHandler m_OnCDInfoRetrievedDelegate;
        public _IEnginePxEvents_OnMatchedMultipleDiscsEventHandler m_OnMatchedMultipleDiscsDelegate;
        public _IEnginePxEvents_OnNoMatchedDiscFoundEventHandler m_OnNoMatchedDiscFoundDelegate;
        /// <summary>
        /// Forwards the drive object as received, with no checks of its own.
        /// </summary>
        public void OnNewMedia(DrivePx Drive) {
            if ((this.m_OnNewMediaDelegate != null)) {
                this.m_OnNewMediaDelegate(Drive);
            }
        }
        public void OnNoMedia(DrivePx Drive) {
            if ((this.m_OnNoMediaDelegate != null)) {
                this.m_OnNoMediaDelegate(Drive);
            }
        }
        /// <summary>
        /// The drive and the error string are passed through untouched.
        /// </summary>
        public void OnDriveNotAvailable(DrivePx Drive, string Error) {
            if ((this.m_OnDriveNotAvailableDelegate != null)) {
                this.m_OnDriveNotAvailableDelegate(Drive, Error);
            }
        }
        /// <summary>
        /// Adding and MsgParam go to the delegate unchanged; this sink does not read them.
        /// </summary>
        public void OnDeviceChange(bool Adding, int MsgParam) {
            if ((this.m_OnDeviceChangeDelegate != null)) {
                this.m_OnDeviceChangeDelegate(Adding, MsgParam);
            }
        }
        /// <summary>
        /// Carries no data; the call alone is the signal.
        /// </summary>
        public void OnRescannedForDrives() {
            if ((this.m_OnRescannedForDrivesDelegate != null)) {
                this.m_OnRescannedForDrivesDelegate();
            }
        }
        public void OnRescanNeeded() {
            if ((this.m_OnRescanNeededDelegate != null)) {
                this.m_OnRescanNeededDelegate();
            }
        }
        public void OnReading(DrivePx DrivePxObj) {
            if ((this.m_OnReadingDelegate != null)) {
                this.m_OnReadingDelegate(DrivePxObj);
            }
        }
        public void OnCDInfoRetrieved(DrivePx DrivePxObj) {
            if ((this.m_OnCDInfoRetrievedDelegate != null)) {
                this.m_OnCDInfoRetrievedDelegate(DrivePxObj);
            }
        }
        /// <summary>
        /// Forwards the matched-discs object as received.
        /// </summary>
        public void OnMatchedMultipleDiscs(MatchedDiscs MatchedDiscsPxObj) {
            if ((this.m_OnMatchedMultipleDiscsDelegate != null)) {
                this.m_OnMatchedMultipleDiscsDelegate(MatchedDiscsPxObj);
            }
        }
        /// <summary>
        /// Forwards the submit-disc object as received.
        /// </summary>
        public void OnNoMatchedDiscFound(SubmitDiscPx pSbDisc) {
            if ((this.m_OnNoMatchedDiscFoundDelegate != null)) {
                this.m_OnNoMatchedDiscFoundDelegate(pSbDisc);
            }
        }
        /// <summary>
        /// All ten delegates start null, so a new sink ignores every event until code in this
        /// assembly sets one.
        /// </summary>
        internal _IEnginePxEvents_SinkHelper() {
            this.m_dwCookie = 0;
            this.m_OnNewMediaDelegate = null;
            this.m_OnNoMediaDelegate = null;
            this.m_OnDriveNotAvailableDelegate = null;
            this.m_OnDeviceChangeDelegate = null;
            this.m_OnRescannedForDrivesDelegate = null;
            this.m_OnRescanNeededDelegate = null;
            this.m_OnReadingDelegate = null;
            this.m_OnCDInfoRetrievedDelegate = null;
            this.m_OnMatchedMultipleDiscsDelegate = null;
            this.m_OnNoMatchedDiscFoundDelegate = null;
        }
    }
}
