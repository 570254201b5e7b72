/*
 * Bridges COM connection-point events to .NET delegates for the file container, disc task and
 * playlist task event interfaces. Each sink helper implements one COM event interface and forwards
 * each incoming call to the delegate field set for that event, doing nothing when the field is
 * null. Each event provider wraps an object cast to IConnectionPointContainer and looks up the
 * connection point lazily on the first add. Every add then advises a fresh sink, and every remove
 * unadvises the first sink whose delegate equals the handler. When the last sink goes, the
 * connection point is released, and the finalizer or Dispose unadvises whatever sinks remain.
 */
namespace RCEngineLib {
  using System;
  using System.Runtime.InteropServices;
  
  
  /// <summary>
  ///Delegate implementation class for Event handler interface
  ///&lt;p&gt;Implementation of the delegates for the default interface.&lt;/p&gt;
  ///IFileContainerPxEvents
  ///</summary>
  [TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
  [ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
  public sealed class _IFileContainerPxEvents_SinkHelper : _IFileContainerPxEvents {
    
    /// <summary>
    /// Handler this sink forwards OnReplace to; the provider sets it once, after the sink has been
    /// advised.
    /// </summary>
    public _IFileContainerPxEvents_OnReplaceEventHandler m_OnReplaceDelegate;
    
    /// <summary>
    /// Cookie returned by IConnectionPoint.Advise for this sink; Unadvise needs the same value to
    /// detach exactly this sink and no other.
    /// </summary>
    public int m_dwCookie;
    
    /// <summary>
    /// Called by the COM source; pResult comes in by ref and goes back to the caller, so with no
    /// handler it keeps whatever value the caller passed.
    /// </summary>
    public void OnReplace(FileInfoPx inFileInfoPx, string bstrExistingFileName, bool bQuiet, ref ReplaceResultType pResult) {
      if ((this.m_OnReplaceDelegate != null)) {
        // The delegate takes pResult as out, so by C# rules it must assign it; that assigned value
        // is what the COM caller reads back.
        this.m_OnReplaceDelegate(inFileInfoPx, bstrExistingFileName, bQuiet, out pResult);
        return;
      }
    }
    
    /// <summary>
    /// Internal, so only code in this assembly can create sinks; they start unadvised with no
    /// handler.
    /// </summary>
    internal _IFileContainerPxEvents_SinkHelper() {
      this.m_dwCookie = 0;
      this.m_OnReplaceDelegate = null;
    }
  }
  
  /// <summary>
  ///ConnectionPoint helper class 
  ///</summary>
  internal sealed partial class _IFileContainerPxEvents_EventProvider : _IFileContainerPxEvents_Event, IDisposable {
    
    /// <summary>
    /// The COM object passed to the constructor, used only by Init to look up the event connection
    /// point.
    /// </summary>
    private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
    
    /// <summary>
    /// One sink per successful add, in add order. Init and the last removal set and clear it
    /// together with m_ConnectionPoint, so the two are null or non-null as a pair.
    /// </summary>
    private System.Collections.ArrayList m_aEventSinkHelpers;
    
    /// <summary>
    /// Connection point every sink is advised on; null before the first add and after the last
    /// handler is removed.
    /// </summary>
    private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
    
    /// <summary>
    /// Looks up the connection point for the file container event interface's IID, then starts an
    /// empty sink list. It runs on the first add and again after the last handler is removed,
    /// because that removal nulls both fields.
    /// </summary>
    private void Init() {
      System.Runtime.InteropServices.ComTypes.IConnectionPoint connectionPoint = null;
      // The interop interface type's GUID is used as the IID, so the container is asked for the
      // connection point of exactly this event interface.
      System.Guid eventInterfaceId = typeof(_IFileContainerPxEvents).GUID;
      this.m_ConnectionPointContainer.FindConnectionPoint(ref eventInterfaceId, out connectionPoint);
      m_ConnectionPoint = connectionPoint;
      this.m_aEventSinkHelpers = new System.Collections.ArrayList();
    }
    
    // Event support for class FileContainerPx ...
    // ... to implement the members of coclass event interface IFileContainerPxEvents
    public void add_OnReplace(_IFileContainerPxEvents_OnReplaceEventHandler handler) {
      // Locking on this serializes add, remove and the finalizer, so the list and connection point
      // never change under a concurrent walk.
      System.Threading.Monitor.Enter(this);
      try {
        // A null connection point means nothing is advised yet, or the last handler was removed;
        // either way Init must run before Advise.
        if ((m_ConnectionPoint == null)) {
          Init();
        }
        _IFileContainerPxEvents_SinkHelper oSink = new _IFileContainerPxEvents_SinkHelper();
        int dwCookie;
        // If Advise throws, the sink never reaches the list and the finally block still releases
        // the lock.
        this.m_ConnectionPoint.Advise(oSink, out dwCookie);
        oSink.m_dwCookie = dwCookie;
        oSink.m_OnReplaceDelegate = handler;
        // Storing the sink keeps its cookie available for Unadvise in remove or in the finalizer.
        this.m_aEventSinkHelpers.Add(oSink);
      }
      finally {
        System.Threading.Monitor.Exit(this);
      }
    }
    
    /// <summary>
    /// Unsubscribes one matching handler per call; a handler that was never added, or a list
    /// already cleared, leaves everything unchanged.
    /// </summary>
    public void remove_OnReplace(_IFileContainerPxEvents_OnReplaceEventHandler handler) {
      System.Threading.Monitor.Enter(this);
      try {
        // Null before any add and after the last removal, so there is nothing to search.
        if ((m_aEventSinkHelpers != null)) {
          // cnt is the count before removal, and the code after the match relies on that to decide
          // whether this was the last sink.
          int cnt = m_aEventSinkHelpers.Count;
          for (int index = 0; (index < cnt); index = (index + 1)) {
            _IFileContainerPxEvents_SinkHelper oSink = ((_IFileContainerPxEvents_SinkHelper)(m_aEventSinkHelpers[index]));
            // Delegate.Equals compares target and method, so a new delegate instance built from
            // the same method on the same object still matches.
            if (((oSink.m_OnReplaceDelegate != null) 
                        && oSink.m_OnReplaceDelegate.Equals(handler))) {
              // Removing inside the loop is only safe because every branch after a match breaks
              // out at once, so the shifted indices are never read.
              m_aEventSinkHelpers.RemoveAt(index);
              m_ConnectionPoint.Unadvise(oSink.m_dwCookie);
              // Example: with three sinks and a match, cnt is 3, so two remain advised and the
              // loop stops. With one sink, cnt is 1 and it falls through to the release.
              if ((cnt > 1)) {
                break;
              }
              // The removed sink was the only one, so the connection point's runtime-callable
              // wrapper is released.
              Marshal.ReleaseComObject(m_ConnectionPoint);
              m_ConnectionPoint = null;
              // Nulling both fields makes the next add see a null connection point and call Init
              // again, starting a fresh list.
              m_aEventSinkHelpers = null;
              break;
            }
          }
        }
      }
      finally {
        System.Threading.Monitor.Exit(this);
      }
    }
    
    /// <summary>
    /// The cast throws InvalidCastException if the object does not implement
    /// IConnectionPointContainer; the connection point itself is looked up later, on the first add.
    /// </summary>
    public _IFileContainerPxEvents_EventProvider(object pContainer) {
      this.m_ConnectionPointContainer = ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(pContainer));
    }
    
    /// <summary>
    /// Unadvises every sink still advised and releases the connection point. Dispose runs it too.
    /// Errors are swallowed, as it may run on the finalizer thread.
    /// </summary>
    ~_IFileContainerPxEvents_EventProvider() {
      System.Threading.Monitor.Enter(this);
      try {
        // The list is non-null whenever the connection point is, so Count is only read when Init
        // has run and no last removal has followed.
        if ((m_ConnectionPoint != null)) {
          int cnt = m_aEventSinkHelpers.Count;
          for (int index = 0; (index < cnt); index = (index + 1)) {
            _IFileContainerPxEvents_SinkHelper oSink = ((_IFileContainerPxEvents_SinkHelper)(m_aEventSinkHelpers[index]));
            m_ConnectionPoint.Unadvise(oSink.m_dwCookie);
          }
          Marshal.ReleaseComObject(m_ConnectionPoint);
        }
      }
      catch (System.Exception) {
      }
      finally {
        System.Threading.Monitor.Exit(this);
      }
    }
    
    public void Dispose() {
      // C# code cannot call a finalizer directly, so Dispose invokes the protected Finalize method
      // by reflection to run the same unadvise and release steps.
      this.GetType().GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
      // Suppressing finalization stops the garbage collector from running those steps a second
      // time after Dispose.
      System.GC.SuppressFinalize(this);
    }
  }
  
  /// <summary>
  ///Delegate implementation class for Event handler interface
  ///&lt;p&gt;Implementation of the delegates for the default interface.&lt;/p&gt;
  ///IDiscTaskPxEvents
  ///</summary>
  [TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
  [ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
  public sealed class _IDiscTaskPxEvents_SinkHelper : _IDiscTaskPxEvents {
    
    /// <summary>
    /// A sink created by the provider has exactly one of these fields set, matching the event it
    /// was added for. The COM source calls every advised sink for every event, and the null checks
    /// make each sink ignore all events but its own.
    /// </summary>
    public _IDiscTaskPxEvents_OnInsertMediaEventHandler m_OnInsertMediaDelegate;
    
    public _IDiscTaskPxEvents_OnStartEventHandler m_OnStartDelegate;
    
    public _IDiscTaskPxEvents_OnCompleteEventHandler m_OnCompleteDelegate;
    
    public _IDiscTaskPxEvents_OnErrorEventHandler m_OnErrorDelegate;
    
    public _IDiscTaskPxEvents_OnProgressEventHandler m_OnProgressDelegate;
    
    public _IDiscTaskPxEvents_OnEndEventHandler m_OnEndDelegate;
    
    public _IDiscTaskPxEvents_OnCancelledEventHandler m_OnCancelledDelegate;
    
    public _IDiscTaskPxEvents_OnCheckMediaEventHandler m_OnCheckMediaDelegate;
    
    public _IDiscTaskPxEvents_OnPreEndEventHandler m_OnPreEndDelegate;
    
    /// <summary>
    /// Advise cookie for this sink; the provider passes it to Unadvise on removal and in the
    /// finalizer.
    /// </summary>
    public int m_dwCookie;
    
    /// <summary>
    /// bAbort goes back to the COM caller by ref; the handler must assign it, because the delegate
    /// declares it out, and with no handler the caller's value is kept.
    /// </summary>
    public void OnInsertMedia(DrivePx inpDriveInfoPx, NeedMediaType nNeedMedia, ref bool bAbort) {
      if ((this.m_OnInsertMediaDelegate != null)) {
        this.m_OnInsertMediaDelegate(inpDriveInfoPx, nNeedMedia, out bAbort);
        return;
      }
    }
    
    /// <summary>
    /// No arguments, so this only forwards when the sink was created for OnStart.
    /// </summary>
    public void OnStart() {
      if ((this.m_OnStartDelegate != null)) {
        this.m_OnStartDelegate();
        return;
      }
    }
    
    public void OnComplete() {
      if ((this.m_OnCompleteDelegate != null)) {
        this.m_OnCompleteDelegate();
        return;
      }
    }
    
    /// <summary>
    /// Forwards the error object unchanged; this sink does not read or hold it.
    /// </summary>
    public void OnError(TaskErrorPx inpTaskErrorPx) {
      if ((this.m_OnErrorDelegate != null)) {
        this.m_OnErrorDelegate(inpTaskErrorPx);
        return;
      }
    }
    
    /// <summary>
    /// Forwards the progress object unchanged; this sink keeps no running state between calls.
    /// </summary>
    public void OnProgress(TaskProgressPx inpTaskProgressPx) {
      if ((this.m_OnProgressDelegate != null)) {
        this.m_OnProgressDelegate(inpTaskProgressPx);
        return;
      }
    }
    
    public void OnEnd() {
      if ((this.m_OnEndDelegate != null)) {
        this.m_OnEndDelegate();
        return;
      }
    }
    
    public void OnCancelled() {
      if ((this.m_OnCancelledDelegate != null)) {
        this.m_OnCancelledDelegate();
        return;
      }
    }
    
    /// <summary>
    /// Same by-ref to out forwarding as OnInsertMedia: a handler has to set bAbort, and with none
    /// the caller's value stands.
    /// </summary>
    public void OnCheckMedia(DrivePx inpDriveInfoPx, ref bool bAbort) {
      if ((this.m_OnCheckMediaDelegate != null)) {
        this.m_OnCheckMediaDelegate(inpDriveInfoPx, out bAbort);
        return;
      }
    }
    
    /// <summary>
    /// The result value arrives by value, so nothing flows back to the COM caller from here.
    /// </summary>
    public void OnPreEnd(ProjectResultType nResult) {
      if ((this.m_OnPreEndDelegate != null)) {
        this.m_OnPreEndDelegate(nResult);
        return;
      }
    }
    
    /// <summary>
    /// Starts with every delegate null, so an advised sink ignores all events until the provider
    /// sets the one it was created for.
    /// </summary>
    internal _IDiscTaskPxEvents_SinkHelper() {
      this.m_dwCookie = 0;
      this.m_OnInsertMediaDelegate = null;
      this.m_OnStartDelegate = null;
      this.m_OnCompleteDelegate = null;
      this.m_OnErrorDelegate = null;
      this.m_OnProgressDelegate = null;
      this.m_OnEndDelegate = null;
      this.m_OnCancelledDelegate = null;
      this.m_OnCheckMediaDelegate = null;
      this.m_OnPreEndDelegate = null;
    }
  }
  
  /// <summary>
  ///ConnectionPoint helper class 
  ///</summary>
  internal sealed partial class _IDiscTaskPxEvents_EventProvider : _IDiscTaskPxEvents_Event, IDisposable {
    
    /// <summary>
    /// COM object given to the constructor, queried only in Init for the disc task event connection
    /// point.
    /// </summary>
    private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
    
    /// <summary>
    /// All sinks advised through this provider, for every event kind together, so removing one
    /// event's last handler also ends the others' sinks if it was the only entry.
    /// </summary>
    private System.Collections.ArrayList m_aEventSinkHelpers;
    
    /// <summary>
    /// Shared connection point for every disc task event; one Advise per added handler, whatever
    /// the event.
    /// </summary>
    private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
    
    /// <summary>
    /// Looks up the connection point for the disc task event interface's IID and starts an empty
    /// sink list; it runs on the first add of any event and again after a removal empties the list.
    /// </summary>
    private void Init() {
      System.Runtime.InteropServices.ComTypes.IConnectionPoint connectionPoint = null;
      System.Guid eventInterfaceId = typeof(_IDiscTaskPxEvents).GUID;
      this.m_ConnectionPointContainer.FindConnectionPoint(ref eventInterfaceId, out connectionPoint);
      m_ConnectionPoint = connectionPoint;
      this.m_aEventSinkHelpers = new System.Collections.ArrayList();
    }
    
    // Event support for class DiscTaskPx ...
    // ... to implement the members of coclass event interface IDiscTaskPxEvents
    public void add_OnInsertMedia(_IDiscTaskPxEvents_OnInsertMediaEventHandler handler) {
      System.Threading.Monitor.Enter(this);
      try {
        if ((m_ConnectionPoint == null)) {
          Init();
        }
        _IDiscTaskPxEvents_SinkHelper oSink = new _IDiscTaskPxEvents_SinkHelper();
        int dwCookie;
        this.m_ConnectionPoint.Advise(oSink, out dwCookie);
        oSink.m_dwCookie = dwCookie;
        oSink.m_OnInsertMediaDelegate = handler;
        this.m_aEventSinkHelpers.Add(oSink);
      }
      finally {
        System.Threading.Monitor.Exit(this);
      }
    }
    
    /// <summary>
    /// Searches only OnInsertMedia fields, so an OnStart sink holding an equal delegate is never
    /// matched here.
    /// </summary>
    public void remove_OnInsertMedia(_IDiscTaskPxEvents_OnInsertMediaEventHandler handler) {
      System.Threading.Monitor.Enter(this);
      try {
        if ((m_aEventSinkHelpers != null)) {
          int cnt = m_aEventSinkHelpers.Count;
          for (int index = 0; (index < cnt); index = (index + 1)) {
            _IDiscTaskPxEvents_SinkHelper oSink = ((_IDiscTaskPxEvents_SinkHelper)(m_aEventSinkHelpers[index]));
            if (((oSink.m_OnInsertMediaDelegate != null) 
                        && oSink.m_OnInsertMediaDelegate.Equals(handler))) {
              m_aEventSinkHelpers.RemoveAt(index);
              m_ConnectionPoint.Unadvise(oSink.m_dwCookie);
              // cnt counts sinks for all event kinds. With one OnStart sink and one OnInsertMedia
              // sink, removing the latter sees cnt 2 and keeps the connection point for the
              // OnStart sink.
              if ((cnt > 1)) {
                break;
              }
              Marshal.ReleaseComObject(m_ConnectionPoint);
              m_ConnectionPoint = null;
              m_aEventSinkHelpers = null;
              break;
            }
          }
        }
      }
      finally {
        System.Threading.Monitor.Exit(this);
      }
    }
    
    /// <summary>
    /// Same steps as add_OnInsertMedia, with the handler stored in m_OnStartDelegate.
    /// </summary>
    public void add_OnStart(_IDiscTaskPxEvents_OnStartEventHandler handler) {
      System.Threading.Monitor.Enter(this);
      try {
        if ((m_ConnectionPoint == null)) {
          Init();
        }
        _IDiscTaskPxEvents_SinkHelper oSink = new _IDiscTaskPxEvents_SinkHelper();
        int dwCookie;
        this.m_ConnectionPoint.Advise(oSink, out dwCookie);
        oSink.m_dwCookie = dwCookie;
        oSink.m_OnStartDelegate = handler;
        this.m_aEventSinkHelpers.Add(oSink);
      }
      finally {
        System.Threading.Monitor.Exit(this);
      }
    }
    
    /// <summary>
    /// Matches only sinks whose OnStart delegate equals the handler; the first match is unadvised.
    /// </summary>
    public void remove_OnStart(_IDiscTaskPxEvents_OnStartEventHandler handler) {
      System.Threading.Monitor.Enter(this);
      try {
        if ((m_aEventSinkHelpers != null)) {
          int cnt = m_aEventSinkHelpers.Count;
          for (int index = 0; (index < cnt); index = (index + 1)) {
            _IDiscTaskPxEvents_SinkHelper oSink = ((_IDiscTaskPxEvents_SinkHelper)(m_aEventSinkHelpers[index]));
            if (((oSink.m_OnStartDelegate != null) 
                        && oSink.m_OnStartDelegate.Equals(handler))) {
              m_aEventSinkHelpers.RemoveAt(index);
              m_ConnectionPoint.Unadvise(oSink.m_dwCookie);
              if ((cnt > 1)) {
                break;
              }
              Marshal.ReleaseComObject(m_ConnectionPoint);
              m_ConnectionPoint = null;
              m_aEventSinkHelpers = null;
              break;
            }
          }
        }
      }
      finally {
        System.Threading.Monitor.Exit(this);
      }
    }
    
    /// <summary>
    /// Same steps as the other adds, storing the handler in m_OnCompleteDelegate.
    /// </summary>
    public void add_OnComplete(_IDiscTaskPxEvents_OnCompleteEventHandler handler) {
      System.Threading.Monitor.Enter(this);
      try {
        if ((m_ConnectionPoint == null)) {
          Init();
        }
        _IDiscTaskPxEvents_SinkHelper oSink = new _IDiscTaskPxEvents_SinkHelper();
        int dwCookie;
        this.m_ConnectionPoint.Advise(oSink, out dwCookie);
        oSink.m_dwCookie = dwCookie;
        oSink.m_OnCompleteDelegate = handler;
        this.m_aEventSinkHelpers.Add(oSink);
      }
      finally {
        System.Threading.Monitor.Exit(this);
      }
    }
    
    /// <summary>
    /// Same removal steps, comparing against m_OnCompleteDelegate only.
    /// </summary>
    public void remove_OnComplete(_IDiscTaskPxEvents_OnCompleteEventHandler handler) {
      System.Threading.Monitor.Enter(this);
      try {
        if ((m_aEventSinkHelpers != null)) {
          int cnt = m_aEventSinkHelpers.Count;
          for (int index = 0; (index < cnt); index = (index + 1)) {
            _IDiscTaskPxEvents_SinkHelper oSink = ((_IDiscTaskPxEvents_SinkHelper)(m_aEventSinkHelpers[index]));
            if (((oSink.m_OnCompleteDelegate != null) 
                        && oSink.m_OnCompleteDelegate.Equals(handler))) {
              m_aEventSinkHelpers.RemoveAt(index);
              m_ConnectionPoint.Unadvise(oSink.m_dwCookie);
              if ((cnt > 1)) {
                break;
              }
              Marshal.ReleaseComObject(m_ConnectionPoint);
              m_ConnectionPoint = null;
              m_aEventSinkHelpers = null;
              break;
            }
          }
        }
      }
      finally {
        System.Threading.Monitor.Exit(this);
      }
    }
    
    /// <summary>
    /// Same steps as the other adds, storing the handler in m_OnErrorDelegate.
    /// </summary>
    public void add_OnError(_IDiscTaskPxEvents_OnErrorEventHandler handler) {
      System.Threading.Monitor.Enter(this);
      try {
        if ((m_ConnectionPoint == null)) {
          Init();
        }
        _IDiscTaskPxEvents_SinkHelper oSink = new _IDiscTaskPxEvents_SinkHelper();
        int dwCookie;
        this.m_ConnectionPoint.Advise(oSink, out dwCookie);
        oSink.m_dwCookie = dwCookie;
        oSink.m_OnErrorDelegate = handler;
        this.m_aEventSinkHelpers.Add(oSink);
      }
      finally {
        System.Threading.Monitor.Exit(this);
      }
    }
    
    /// <summary>
    /// Same removal steps, comparing against m_OnErrorDelegate only.
    /// </summary>
    public void remove_OnError(_IDiscTaskPxEvents_OnErrorEventHandler handler) {
      System.Threading.Monitor.Enter(this);
      try {
        if ((m_aEventSinkHelpers != null)) {
          int cnt = m_aEventSinkHelpers.Count;
          for (int index = 0; (index < cnt); index = (index + 1)) {
            _IDiscTaskPxEvents_SinkHelper oSink = ((_IDiscTaskPxEvents_SinkHelper)(m_aEventSinkHelpers[index]));
            if (((oSink.m_OnErrorDelegate != null) 
                        && oSink.m_OnErrorDelegate.Equals(handler))) {
              m_aEventSinkHelpers.RemoveAt(index);
              m_ConnectionPoint.Unadvise(oSink.m_dwCookie);
              if ((cnt > 1)) {
                break;
              }
              Marshal.ReleaseComObject(m_ConnectionPoint);
              m_ConnectionPoint = null;
              m_aEventSinkHelpers = null;
              break;
            }
          }
        }
      }
      finally {
        System.Threading.Monitor.Exit(this);
      }
    }
    
    /// <summary>
    /// Same steps as the other adds, storing the handler in m_OnProgressDelegate.
    /// </summary>
    public void add_OnProgress(_IDiscTaskPxEvents_OnProgressEventHandler handler) {
      System.Threading.Monitor.Enter(this);
      try {
        if ((m_ConnectionPoint == null)) {
          Init();
        }
        _IDiscTaskPxEvents_SinkHelper oSink = new _IDiscTaskPxEvents_SinkHelper();
        int dwCookie;
        this.m_ConnectionPoint.Advise(oSink, out dwCookie);
        oSink.m_dwCookie = dwCookie;
        oSink.m_OnProgressDelegate = handler;
        this.m_aEventSinkHelpers.Add(oSink);
      }
      finally {
        System.Threading.Monitor.Exit(this);
      }
    }
    
    /// <summary>
    /// Same removal steps, comparing against m_OnProgressDelegate only.
    /// </summary>
    public void remove_OnProgress(_IDiscTaskPxEvents_OnProgressEventHandler handler) {
      System.Threading.Monitor.Enter(this);
      try {
        if ((m_aEventSinkHelpers != null)) {
          int cnt = m_aEventSinkHelpers.Count;
          for (int index = 0; (index < cnt); index = (index + 1)) {
            _IDiscTaskPxEvents_SinkHelper oSink = ((_IDiscTaskPxEvents_SinkHelper)(m_aEventSinkHelpers[index]));
            if (((oSink.m_OnProgressDelegate != null) 
                        && oSink.m_OnProgressDelegate.Equals(handler))) {
              m_aEventSinkHelpers.RemoveAt(index);
              m_ConnectionPoint.Unadvise(oSink.m_dwCookie);
              if ((cnt > 1)) {
                break;
              }
              Marshal.ReleaseComObject(m_ConnectionPoint);
              m_ConnectionPoint = null;
              m_aEventSinkHelpers = null;
              break;
            }
          }
        }
      }
      finally {
        System.Threading.Monitor.Exit(this);
      }
    }
    
    /// <summary>
    /// Same steps as the other adds, storing the handler in m_OnEndDelegate.
    /// </summary>
    public void add_OnEnd(_IDiscTaskPxEvents_OnEndEventHandler handler) {
      System.Threading.Monitor.Enter(this);
      try {
        if ((m_ConnectionPoint == null)) {
          Init();
        }
        _IDiscTaskPxEvents_SinkHelper oSink = new _IDiscTaskPxEvents_SinkHelper();
        int dwCookie;
        this.m_ConnectionPoint.Advise(oSink, out dwCookie);
        oSink.m_dwCookie = dwCookie;
        oSink.m_OnEndDelegate = handler;
        this.m_aEventSinkHelpers.Add(oSink);
      }
      finally {
        System.Threading.Monitor.Exit(this);
      }
    }
    
    /// <summary>
    /// Same removal steps, comparing against m_OnEndDelegate only.
    /// </summary>
    public void remove_OnEnd(_IDiscTaskPxEvents_OnEndEventHandler handler) {
      System.Threading.Monitor.Enter(this);
      try {
        if ((m_aEventSinkHelpers != null)) {
          int cnt = m_aEventSinkHelpers.Count;
          for (int index = 0; (index < cnt); index = (index + 1)) {
            _IDiscTaskPxEvents_SinkHelper oSink = ((_IDiscTaskPxEvents_SinkHelper)(m_aEventSinkHelpers[index]));
            if (((oSink.m_OnEndDelegate != null) 
                        && oSink.m_OnEndDelegate.Equals(handler))) {
              m_aEventSinkHelpers.RemoveAt(index);
              m_ConnectionPoint.Unadvise(oSink.m_dwCookie);
              if ((cnt > 1)) {
                break;
              }
              Marshal.ReleaseComObject(m_ConnectionPoint);
              m_ConnectionPoint = null;
              m_aEventSinkHelpers = null;
              break;
            }
          }
        }
      }
      finally {
        System.Threading.Monitor.Exit(this);
      }
    }
    
    /// <summary>
    /// Same steps as the other adds, storing the handler in m_OnCancelledDelegate.
    /// </summary>
    public void add_OnCancelled(_IDiscTaskPxEvents_OnCancelledEventHandler handler) {
      System.Threading.Monitor.Enter(this);
      try {
        if ((m_ConnectionPoint == null)) {
          Init();
        }
        _IDiscTaskPxEvents_SinkHelper oSink = new _IDiscTaskPxEvents_SinkHelper();
        int dwCookie;
        this.m_ConnectionPoint.Advise(oSink, out dwCookie);
        oSink.m_dwCookie = dwCookie;
        oSink.m_OnCancelledDelegate = handler;
        this.m_aEventSinkHelpers.Add(oSink);
      }
      finally {
        System.Threading.Monitor.Exit(this);
      }
    }
    
    /// <summary>
    /// Same removal steps, comparing against m_OnCancelledDelegate only.
    /// </summary>
    public void remove_OnCancelled(_IDiscTaskPxEvents_OnCancelledEventHandler handler) {
      System.Threading.Monitor.Enter(this);
      try {
        if ((m_aEventSinkHelpers != null)) {
          int cnt = m_aEventSinkHelpers.Count;
          for (int index = 0; (index < cnt); index = (index + 1)) {
            _IDiscTaskPxEvents_SinkHelper oSink = ((_IDiscTaskPxEvents_SinkHelper)(m_aEventSinkHelpers[index]));
            if (((oSink.m_OnCancelledDelegate != null) 
                        && oSink.m_OnCancelledDelegate.Equals(handler))) {
              m_aEventSinkHelpers.RemoveAt(index);
              m_ConnectionPoint.Unadvise(oSink.m_dwCookie);
              if ((cnt > 1)) {
                break;
              }
              Marshal.ReleaseComObject(m_ConnectionPoint);
              m_ConnectionPoint = null;
              m_aEventSinkHelpers = null;
              break;
            }
          }
        }
      }
      finally {
        System.Threading.Monitor.Exit(this);
      }
    }
    
    /// <summary>
    /// Same steps as the other adds, storing the handler in m_OnCheckMediaDelegate.
    /// </summary>
    public void add_OnCheckMedia(_IDiscTaskPxEvents_OnCheckMediaEventHandler handler) {
      System.Threading.Monitor.Enter(this);
      try {
        if ((m_ConnectionPoint == null)) {
          Init();
        }
        _IDiscTaskPxEvents_SinkHelper oSink = new _IDiscTaskPxEvents_SinkHelper();
        int dwCookie;
        this.m_ConnectionPoint.Advise(oSink, out dwCookie);
        oSink.m_dwCookie = dwCookie;
        oSink.m_OnCheckMediaDelegate = handler;
        this.m_aEventSinkHelpers.Add(oSink);
      }
      finally {
        System.Threading.Monitor.Exit(this);
      }
    }
    
    /// <summary>
    /// Same removal steps, comparing against m_OnCheckMediaDelegate only.
    /// </summary>
    public void remove_OnCheckMedia(_IDiscTaskPxEvents_OnCheckMediaEventHandler handler) {
      System.Threading.Monitor.Enter(this);
      try {
        if ((m_aEventSinkHelpers != null)) {
          int cnt = m_aEventSinkHelpers.Count;
          for (int index = 0; (index < cnt); index = (index + 1)) {
            _IDiscTaskPxEvents_SinkHelper oSink = ((_IDiscTaskPxEvents_SinkHelper)(m_aEventSinkHelpers[index]));
            if (((oSink.m_OnCheckMediaDelegate != null) 
                        && oSink.m_OnCheckMediaDelegate.Equals(handler))) {
              m_aEventSinkHelpers.RemoveAt(index);
              m_ConnectionPoint.Unadvise(oSink.m_dwCookie);
              if ((cnt > 1)) {
                break;
              }
              Marshal.ReleaseComObject(m_ConnectionPoint);
              m_ConnectionPoint = null;
              m_aEventSinkHelpers = null;
              break;
            }
          }
        }
      }
      finally {
        System.Threading.Monitor.Exit(this);
      }
    }
    
    /// <summary>
    /// Same steps as the other adds, storing the handler in m_OnPreEndDelegate.
    /// </summary>
    public void add_OnPreEnd(_IDiscTaskPxEvents_OnPreEndEventHandler handler) {
      System.Threading.Monitor.Enter(this);
      try {
        if ((m_ConnectionPoint == null)) {
          Init();
        }
        _IDiscTaskPxEvents_SinkHelper oSink = new _IDiscTaskPxEvents_SinkHelper();
        int dwCookie;
        this.m_ConnectionPoint.Advise(oSink, out dwCookie);
        oSink.m_dwCookie = dwCookie;
        oSink.m_OnPreEndDelegate = handler;
        this.m_aEventSinkHelpers.Add(oSink);
      }
      finally {
        System.Threading.Monitor.Exit(this);
      }
    }
    
    /// <summary>
    /// Same removal steps, comparing against m_OnPreEndDelegate only.
    /// </summary>
    public void remove_OnPreEnd(_IDiscTaskPxEvents_OnPreEndEventHandler handler) {
      System.Threading.Monitor.Enter(this);
      try {
        if ((m_aEventSinkHelpers != null)) {
          int cnt = m_aEventSinkHelpers.Count;
          for (int index = 0; (index < cnt); index = (index + 1)) {
            _IDiscTaskPxEvents_SinkHelper oSink = ((_IDiscTaskPxEvents_SinkHelper)(m_aEventSinkHelpers[index]));
            if (((oSink.m_OnPreEndDelegate != null) 
                        && oSink.m_OnPreEndDelegate.Equals(handler))) {
              m_aEventSinkHelpers.RemoveAt(index);
              m_ConnectionPoint.Unadvise(oSink.m_dwCookie);
              if ((cnt > 1)) {
                break;
              }
              Marshal.ReleaseComObject(m_ConnectionPoint);
              m_ConnectionPoint = null;
              m_aEventSinkHelpers = null;
              break;
            }
          }
        }
      }
      finally {
        System.Threading.Monitor.Exit(this);
      }
    }
    
    /// <summary>
    /// Only stores the cast container; a failed cast throws here, and the connection point waits
    /// for the first add of any event.
    /// </summary>
    public _IDiscTaskPxEvents_EventProvider(object pContainer) {
      this.m_ConnectionPointContainer = ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(pContainer));
    }
    
    /// <summary>
    /// Unadvises every sink still advised and releases the connection point. Dispose runs it too.
    /// Errors are swallowed, as it may run on the finalizer thread.
    /// </summary>
    ~_IDiscTaskPxEvents_EventProvider() {
      System.Threading.Monitor.Enter(this);
      try {
        if ((m_ConnectionPoint != null)) {
          // Sinks of every event kind sit in the one list, so this loop detaches them all, each
          // with its own cookie.
          int cnt = m_aEventSinkHelpers.Count;
          for (int index = 0; (index < cnt); index = (index + 1)) {
            _IDiscTaskPxEvents_SinkHelper oSink = ((_IDiscTaskPxEvents_SinkHelper)(m_aEventSinkHelpers[index]));
            m_ConnectionPoint.Unadvise(oSink.m_dwCookie);
          }
          Marshal.ReleaseComObject(m_ConnectionPoint);
        }
      }
      catch (System.Exception) {
      }
      finally {
        System.Threading.Monitor.Exit(this);
      }
    }
    
    public void Dispose() {
      // Runs the finalizer body by reflection, because C# has no direct call to a finalizer, then
      // suppresses finalization so it does not run twice.
      this.GetType().GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
      System.GC.SuppressFinalize(this);
    }
  }
  
  /// <summary>
  ///Delegate implementation class for Event handler interface
  ///&lt;p&gt;Implementation of the delegates for the default interface.&lt;/p&gt;
  ///IPlaylistTaskPxEvents
  ///</summary>
  [TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
  [ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
  public sealed class _IPlaylistTaskPxEvents_SinkHelper : _IPlaylistTaskPxEvents {
    
    /// <summary>
    /// As in the disc task sink, only the field for the event this sink serves is set, and calls
    /// for the other events fall through the null checks.
    /// </summary>
    public _IPlaylistTaskPxEvents_OnFileErrorEventHandler m_OnFileErrorDelegate;
    
    public _IPlaylistTaskPxEvents_OnFileCheckProgressEventHandler m_OnFileCheckProgressDelegate;
    
    public _IPlaylistTaskPxEvents_OnFileCheckStartEventHandler m_OnFileCheckStartDelegate;
    
    public _IPlaylistTaskPxEvents_OnFileCheckEndEventHandler m_OnFileCheckEndDelegate;
    
    /// <summary>
    /// Cookie from Advise; the value Unadvise needs to detach this sink.
    /// </summary>
    public int m_dwCookie;
    
    /// <summary>
    /// The error type and file object pass through by value; only bAbort returns to the COM caller,
    /// assigned by the handler as an out parameter.
    /// </summary>
    public void OnFileError(FileErrorType nErrorType, FileInfoPx inpFileInfoPx, ref bool bAbort) {
      if ((this.m_OnFileErrorDelegate != null)) {
        this.m_OnFileErrorDelegate(nErrorType, inpFileInfoPx, out bAbort);
        return;
      }
    }
    
    /// <summary>
    /// nPercent is forwarded as given, with no range check, and bAbort comes back through the
    /// handler's out parameter.
    /// </summary>
    public void OnFileCheckProgress(int nPercent, ref bool bAbort) {
      if ((this.m_OnFileCheckProgressDelegate != null)) {
        this.m_OnFileCheckProgressDelegate(nPercent, out bAbort);
        return;
      }
    }
    
    public void OnFileCheckStart() {
      if ((this.m_OnFileCheckStartDelegate != null)) {
        this.m_OnFileCheckStartDelegate();
        return;
      }
    }
    
    /// <summary>
    /// With no handler, bAbort keeps the value the COM caller passed in.
    /// </summary>
    public void OnFileCheckEnd(ref bool bAbort) {
      if ((this.m_OnFileCheckEndDelegate != null)) {
        this.m_OnFileCheckEndDelegate(out bAbort);
        return;
      }
    }
    
    /// <summary>
    /// Creates an unadvised sink with cookie 0 and no handlers, so it forwards nothing until a
    /// delegate field is set.
    /// </summary>
    internal _IPlaylistTaskPxEvents_SinkHelper() {
      this.m_dwCookie = 0;
      this.m_OnFileErrorDelegate = null;
      this.m_OnFileCheckProgressDelegate = null;
      this.m_OnFileCheckStartDelegate = null;
      this.m_OnFileCheckEndDelegate = null;
    }
  }
}
