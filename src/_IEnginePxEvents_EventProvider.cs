/*
 * Exposes the _IEnginePxEvents callbacks of a COM object as managed add and remove accessors built
 * on its connection point. The constructor only stores the container, and Init creates the
 * connection point and the sink-helper list when an add finds no connection point. Every add
 * creates its own sink helper holding one delegate, advises it and stores it with its cookie in
 * the list. Every remove finds the first helper holding an equal delegate, drops and unadvises it,
 * and when that was the last helper releases the connection point and nulls both fields, so a
 * later add starts over. All accessors and the finalizer lock on the provider, and Dispose runs
 * the finalizer directly.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace RCEngineLib
{
	internal sealed partial class _IEnginePxEvents_EventProvider : _IEnginePxEvents_Event, IDisposable
	{
		/// <summary>
		/// Set once by the constructor, and queried by Init each time the connection point has to
		/// be looked up again.
		/// </summary>
		IConnectionPointContainer m_ConnectionPointContainer;
		/// <summary>
		/// Holds one sink helper per successful add, in add order. It is null until the first add
		/// and becomes null again after the last helper is removed.
		/// </summary>
		ArrayList m_aEventSinkHelpers;
		/// <summary>
		/// Null means no connection point is held, and the add accessors test it to decide whether
		/// Init must run.
		/// </summary>
		IConnectionPoint m_ConnectionPoint;

		/// <summary>
		/// Runs only under the lock, from an add accessor, and replaces the helper list with a new
		/// empty one. A failing HRESULT from FindConnectionPoint comes back as an exception, which
		/// leaves m_ConnectionPoint null, so the add fails before anything is advised.
		/// </summary>
		private void Init()
		{
			IConnectionPoint t_ConnectionPoint = null;
			// FindConnectionPoint takes the interface ID of the outgoing event interface, the one
			// the sink helpers implement.
			Guid t_ConnPointGuid = typeof(_IEnginePxEvents).GUID;
			// The GUID goes through a local because the interop signature takes it by ref.
			m_ConnectionPointContainer.FindConnectionPoint(
				ref t_ConnPointGuid, out t_ConnectionPoint );
			m_ConnectionPoint = t_ConnectionPoint;
			m_aEventSinkHelpers = new ArrayList();
		}

		/// <summary>
		/// Each call advises a separate sink even for a delegate already added. Adding the same
		/// handler twice therefore leaves two helpers in the list, and each remove takes out only
		/// one of them.
		/// </summary>
		public void add_OnNewMedia(_IEnginePxEvents_OnNewMediaEventHandler d)
		{
			lock( this )
			{
				// Connects on the first add, and again after the last remove has released the
				// connection point.
				if ( m_ConnectionPoint == null )
					Init();

				_IEnginePxEvents_SinkHelper _IEnginePxEvents_SinkHelper = new _IEnginePxEvents_SinkHelper();
				Int32 dwCookie= 0;
				// Advise runs before the helper is stored, so if it throws the list is unchanged
				// and no cookie is kept.
				m_ConnectionPoint.Advise( _IEnginePxEvents_SinkHelper, out dwCookie );
				// The cookie is the value Unadvise later needs to detach exactly this sink.
				_IEnginePxEvents_SinkHelper.m_dwCookie = dwCookie;
				_IEnginePxEvents_SinkHelper.m_OnNewMediaDelegate = d;
				m_aEventSinkHelpers.Add( _IEnginePxEvents_SinkHelper );
			}
		}

		/// <summary>
		/// Matches by delegate equality, so a handler built from the same target and method as the
		/// added one also removes it. If nothing matches, or nothing has been added, the call does
		/// nothing.
		/// </summary>
		public void remove_OnNewMedia(_IEnginePxEvents_OnNewMediaEventHandler d)
		{
			lock( this )
			{
			if ( m_aEventSinkHelpers == null )
				 return;
			// cnt is the count before removal, and the last-helper test below depends on that.
			Int32 cnt = m_aEventSinkHelpers.Count;
			for ( Int32 index=0; index < cnt; index++ )
			{
				_IEnginePxEvents_SinkHelper _IEnginePxEvents_SinkHelper = ( _IEnginePxEvents_SinkHelper ) m_aEventSinkHelpers[index];
				// Helpers created by the other add accessors have this field null and are skipped.
				if ( _IEnginePxEvents_SinkHelper.m_OnNewMediaDelegate != null &&
					 ( _IEnginePxEvents_SinkHelper.m_OnNewMediaDelegate.Equals( d ) ) )
				{
					// The helper leaves the list before Unadvise, so if Unadvise throws, the
					// helper is already out of the list.
					m_aEventSinkHelpers.RemoveAt( index );
					m_ConnectionPoint.Unadvise( _IEnginePxEvents_SinkHelper.m_dwCookie );
					// Example: with two helpers, cnt is 2 and the connection point stays. Removing
					// the remaining helper later sees cnt 1 and releases the connection point.
					if ( cnt <= 1 )
					{ // Release the unmanaged ConnectionPoint resources.
						Marshal.ReleaseComObject( m_ConnectionPoint );
						m_ConnectionPoint = null;
						m_aEventSinkHelpers = null;
					}
					// Required: RemoveAt shifted the later entries down while cnt still holds the
					// old count, so continuing the loop would index past the end.
					break;
				}
			}
			}
		}

		/// <summary>
		/// Follows the same steps as add_OnNewMedia; only the delegate field set on the new helper
		/// differs.
		/// </summary>
		public void add_OnNoMedia(_IEnginePxEvents_OnNoMediaEventHandler d)
		{
			lock( this )
			{
				if ( m_ConnectionPoint == null )
					Init();

				_IEnginePxEvents_SinkHelper _IEnginePxEvents_SinkHelper = new _IEnginePxEvents_SinkHelper();
				Int32 dwCookie= 0;
				m_ConnectionPoint.Advise( _IEnginePxEvents_SinkHelper, out dwCookie );
				_IEnginePxEvents_SinkHelper.m_dwCookie = dwCookie;
				_IEnginePxEvents_SinkHelper.m_OnNoMediaDelegate = d;
				m_aEventSinkHelpers.Add( _IEnginePxEvents_SinkHelper );
			}
		}

		/// <summary>
		/// Uses the same search as remove_OnNewMedia, but matches on the no-media field.
		/// </summary>
		public void remove_OnNoMedia(_IEnginePxEvents_OnNoMediaEventHandler d)
		{
			lock( this )
			{
			if ( m_aEventSinkHelpers == null )
				 return;
			Int32 cnt = m_aEventSinkHelpers.Count;
			for ( Int32 index=0; index < cnt; index++ )
			{
				_IEnginePxEvents_SinkHelper _IEnginePxEvents_SinkHelper = ( _IEnginePxEvents_SinkHelper ) m_aEventSinkHelpers[index];
				if ( _IEnginePxEvents_SinkHelper.m_OnNoMediaDelegate != null &&
					 ( _IEnginePxEvents_SinkHelper.m_OnNoMediaDelegate.Equals( d ) ) )
				{
					m_aEventSinkHelpers.RemoveAt( index );
					m_ConnectionPoint.Unadvise( _IEnginePxEvents_SinkHelper.m_dwCookie );
					// cnt counts helpers of every event, so removing the last no-media handler
					// keeps the connection point while handlers of other events remain.
					if ( cnt <= 1 )
					{ // Release the unmanaged ConnectionPoint resources.
						Marshal.ReleaseComObject( m_ConnectionPoint );
						m_ConnectionPoint = null;
						m_aEventSinkHelpers = null;
					}
					break;
				}
			}
			}
		}

		/// <summary>
		/// Shares the one connection point and helper list with every other event of this provider.
		/// </summary>
		public void add_OnDriveNotAvailable(_IEnginePxEvents_OnDriveNotAvailableEventHandler d)
		{
			lock( this )
			{
				if ( m_ConnectionPoint == null )
					Init();

				_IEnginePxEvents_SinkHelper _IEnginePxEvents_SinkHelper = new _IEnginePxEvents_SinkHelper();
				Int32 dwCookie= 0;
				m_ConnectionPoint.Advise( _IEnginePxEvents_SinkHelper, out dwCookie );
				_IEnginePxEvents_SinkHelper.m_dwCookie = dwCookie;
				_IEnginePxEvents_SinkHelper.m_OnDriveNotAvailableDelegate = d;
				m_aEventSinkHelpers.Add( _IEnginePxEvents_SinkHelper );
			}
		}

		public void remove_OnDriveNotAvailable(_IEnginePxEvents_OnDriveNotAvailableEventHandler d)
		{
			lock( this )
			{
			if ( m_aEventSinkHelpers == null )
				 return;
			Int32 cnt = m_aEventSinkHelpers.Count;
			for ( Int32 index=0; index < cnt; index++ )
			{
				_IEnginePxEvents_SinkHelper _IEnginePxEvents_SinkHelper = ( _IEnginePxEvents_SinkHelper ) m_aEventSinkHelpers[index];
				if ( _IEnginePxEvents_SinkHelper.m_OnDriveNotAvailableDelegate != null &&
					 ( _IEnginePxEvents_SinkHelper.m_OnDriveNotAvailableDelegate.Equals( d ) ) )
				{
					m_aEventSinkHelpers.RemoveAt( index );
					m_ConnectionPoint.Unadvise( _IEnginePxEvents_SinkHelper.m_dwCookie );
					// Example: with one device-not-available helper and one new-media helper, cnt
					// is 2 here and nothing is released.
					if ( cnt <= 1 )
					{ // Release the unmanaged ConnectionPoint resources.
						Marshal.ReleaseComObject( m_ConnectionPoint );
						m_ConnectionPoint = null;
						m_aEventSinkHelpers = null;
					}
					break;
				}
			}
			}
		}

		/// <summary>
		/// This accessor takes the provider lock, so it cannot interleave with a remove or with the
		/// finalizer.
		/// </summary>
		public void add_OnDeviceChange(_IEnginePxEvents_OnDeviceChangeEventHandler d)
		{
			lock( this )
			{
				if ( m_ConnectionPoint == null )
					Init();

				_IEnginePxEvents_SinkHelper _IEnginePxEvents_SinkHelper = new _IEnginePxEvents_SinkHelper();
				Int32 dwCookie= 0;
				m_ConnectionPoint.Advise( _IEnginePxEvents_SinkHelper, out dwCookie );
				_IEnginePxEvents_SinkHelper.m_dwCookie = dwCookie;
				_IEnginePxEvents_SinkHelper.m_OnDeviceChangeDelegate = d;
				m_aEventSinkHelpers.Add( _IEnginePxEvents_SinkHelper );
			}
		}

		public void remove_OnDeviceChange(_IEnginePxEvents_OnDeviceChangeEventHandler d)
		{
			lock( this )
			{
			if ( m_aEventSinkHelpers == null )
				 return;
			Int32 cnt = m_aEventSinkHelpers.Count;
			for ( Int32 index=0; index < cnt; index++ )
			{
				// The cast holds because only the add accessors put items in the list, and each of
				// them adds this helper type.
				_IEnginePxEvents_SinkHelper _IEnginePxEvents_SinkHelper = ( _IEnginePxEvents_SinkHelper ) m_aEventSinkHelpers[index];
				if ( _IEnginePxEvents_SinkHelper.m_OnDeviceChangeDelegate != null &&
					 ( _IEnginePxEvents_SinkHelper.m_OnDeviceChangeDelegate.Equals( d ) ) )
				{
					m_aEventSinkHelpers.RemoveAt( index );
					m_ConnectionPoint.Unadvise( _IEnginePxEvents_SinkHelper.m_dwCookie );
					if ( cnt <= 1 )
					{ // Release the unmanaged ConnectionPoint resources.
						Marshal.ReleaseComObject( m_ConnectionPoint );
						m_ConnectionPoint = null;
						m_aEventSinkHelpers = null;
					}
					break;
				}
			}
			}
		}

		/// <summary>
		/// Follows the same pattern; the rescanned-for-drives handler gets its own sink and cookie.
		/// </summary>
		public void add_OnRescannedForDrives(_IEnginePxEvents_OnRescannedForDrivesEventHandler d)
		{
			lock( this )
			{
				if ( m_ConnectionPoint == null )
					Init();

				_IEnginePxEvents_SinkHelper _IEnginePxEvents_SinkHelper = new _IEnginePxEvents_SinkHelper();
				Int32 dwCookie= 0;
				m_ConnectionPoint.Advise( _IEnginePxEvents_SinkHelper, out dwCookie );
				_IEnginePxEvents_SinkHelper.m_dwCookie = dwCookie;
				_IEnginePxEvents_SinkHelper.m_OnRescannedForDrivesDelegate = d;
				m_aEventSinkHelpers.Add( _IEnginePxEvents_SinkHelper );
			}
		}

		public void remove_OnRescannedForDrives(_IEnginePxEvents_OnRescannedForDrivesEventHandler d)
		{
			lock( this )
			{
			if ( m_aEventSinkHelpers == null )
				 return;
			Int32 cnt = m_aEventSinkHelpers.Count;
			for ( Int32 index=0; index < cnt; index++ )
			{
				_IEnginePxEvents_SinkHelper _IEnginePxEvents_SinkHelper = ( _IEnginePxEvents_SinkHelper ) m_aEventSinkHelpers[index];
				if ( _IEnginePxEvents_SinkHelper.m_OnRescannedForDrivesDelegate != null &&
					 ( _IEnginePxEvents_SinkHelper.m_OnRescannedForDrivesDelegate.Equals( d ) ) )
				{
					m_aEventSinkHelpers.RemoveAt( index );
					m_ConnectionPoint.Unadvise( _IEnginePxEvents_SinkHelper.m_dwCookie );
					// The release depends only on the total helper count, not on which event is
					// being removed.
					if ( cnt <= 1 )
					{ // Release the unmanaged ConnectionPoint resources.
						Marshal.ReleaseComObject( m_ConnectionPoint );
						m_ConnectionPoint = null;
						m_aEventSinkHelpers = null;
					}
					break;
				}
			}
			}
		}

		/// <summary>
		/// A handler added here stays advised until it is removed, or until Dispose or finalization
		/// unadvises every sink.
		/// </summary>
		public void add_OnRescanNeeded(_IEnginePxEvents_OnRescanNeededEventHandler d)
		{
			lock( this )
			{
				if ( m_ConnectionPoint == null )
					Init();

				_IEnginePxEvents_SinkHelper _IEnginePxEvents_SinkHelper = new _IEnginePxEvents_SinkHelper();
				Int32 dwCookie= 0;
				m_ConnectionPoint.Advise( _IEnginePxEvents_SinkHelper, out dwCookie );
				_IEnginePxEvents_SinkHelper.m_dwCookie = dwCookie;
				_IEnginePxEvents_SinkHelper.m_OnRescanNeededDelegate = d;
				m_aEventSinkHelpers.Add( _IEnginePxEvents_SinkHelper );
			}
		}

		public void remove_OnRescanNeeded(_IEnginePxEvents_OnRescanNeededEventHandler d)
		{
			lock( this )
			{
			if ( m_aEventSinkHelpers == null )
				 return;
			Int32 cnt = m_aEventSinkHelpers.Count;
			for ( Int32 index=0; index < cnt; index++ )
			{
				_IEnginePxEvents_SinkHelper _IEnginePxEvents_SinkHelper = ( _IEnginePxEvents_SinkHelper ) m_aEventSinkHelpers[index];
				// A null field means the helper belongs to another event, so a null d never
				// matches here.
				if ( _IEnginePxEvents_SinkHelper.m_OnRescanNeededDelegate != null &&
					 ( _IEnginePxEvents_SinkHelper.m_OnRescanNeededDelegate.Equals( d ) ) )
				{
					m_aEventSinkHelpers.RemoveAt( index );
					m_ConnectionPoint.Unadvise( _IEnginePxEvents_SinkHelper.m_dwCookie );
					if ( cnt <= 1 )
					{ // Release the unmanaged ConnectionPoint resources.
						Marshal.ReleaseComObject( m_ConnectionPoint );
						m_ConnectionPoint = null;
						m_aEventSinkHelpers = null;
					}
					break;
				}
			}
			}
		}

		/// <summary>
		/// Follows the same pattern, storing the handler in the reading field of a fresh helper.
		/// </summary>
		public void add_OnReading(_IEnginePxEvents_OnReadingEventHandler d)
		{
			lock( this )
			{
				if ( m_ConnectionPoint == null )
					Init();

				_IEnginePxEvents_SinkHelper _IEnginePxEvents_SinkHelper = new _IEnginePxEvents_SinkHelper();
				Int32 dwCookie= 0;
				m_ConnectionPoint.Advise( _IEnginePxEvents_SinkHelper, out dwCookie );
				_IEnginePxEvents_SinkHelper.m_dwCookie = dwCookie;
				_IEnginePxEvents_SinkHelper.m_OnReadingDelegate = d;
				m_aEventSinkHelpers.Add( _IEnginePxEvents_SinkHelper );
			}
		}

		public void remove_OnReading(_IEnginePxEvents_OnReadingEventHandler d)
		{
			lock( this )
			{
			if ( m_aEventSinkHelpers == null )
				 return;
			Int32 cnt = m_aEventSinkHelpers.Count;
			for ( Int32 index=0; index < cnt; index++ )
			{
				_IEnginePxEvents_SinkHelper _IEnginePxEvents_SinkHelper = ( _IEnginePxEvents_SinkHelper ) m_aEventSinkHelpers[index];
				// Only the first equal delegate in add order is removed, even if duplicates exist.
				if ( _IEnginePxEvents_SinkHelper.m_OnReadingDelegate != null &&
					 ( _IEnginePxEvents_SinkHelper.m_OnReadingDelegate.Equals( d ) ) )
				{
					m_aEventSinkHelpers.RemoveAt( index );
					m_ConnectionPoint.Unadvise( _IEnginePxEvents_SinkHelper.m_dwCookie );
					if ( cnt <= 1 )
					{ // Release the unmanaged ConnectionPoint resources.
						Marshal.ReleaseComObject( m_ConnectionPoint );
						m_ConnectionPoint = null;
						m_aEventSinkHelpers = null;
					}
					break;
				}
			}
			}
		}

		/// <summary>
		/// Follows the same pattern, advising a new sink for the CD-info handler.
		/// </summary>
		public void add_OnCDInfoRetrieved(_IEnginePxEvents_OnCDInfoRetrievedEventHandler d)
		{
			lock( this )
			{
				if ( m_ConnectionPoint == null )
					Init();

				_IEnginePxEvents_SinkHelper _IEnginePxEvents_SinkHelper = new _IEnginePxEvents_SinkHelper();
				Int32 dwCookie= 0;
				m_ConnectionPoint.Advise( _IEnginePxEvents_SinkHelper, out dwCookie );
				_IEnginePxEvents_SinkHelper.m_dwCookie = dwCookie;
				_IEnginePxEvents_SinkHelper.m_OnCDInfoRetrievedDelegate = d;
				m_aEventSinkHelpers.Add( _IEnginePxEvents_SinkHelper );
			}
		}

		public void remove_OnCDInfoRetrieved(_IEnginePxEvents_OnCDInfoRetrievedEventHandler d)
		{
			lock( this )
			{
			if ( m_aEventSinkHelpers == null )
				 return;
			Int32 cnt = m_aEventSinkHelpers.Count;
			for ( Int32 index=0; index < cnt; index++ )
			{
				_IEnginePxEvents_SinkHelper _IEnginePxEvents_SinkHelper = ( _IEnginePxEvents_SinkHelper ) m_aEventSinkHelpers[index];
				// Same search as the other remove accessors, matching on the CD-info field.
				if ( _IEnginePxEvents_SinkHelper.m_OnCDInfoRetrievedDelegate != null &&
					 ( _IEnginePxEvents_SinkHelper.m_OnCDInfoRetrievedDelegate.Equals( d ) ) )
				{
					m_aEventSinkHelpers.RemoveAt( index );
					m_ConnectionPoint.Unadvise( _IEnginePxEvents_SinkHelper.m_dwCookie );
					if ( cnt <= 1 )
					{ // Release the unmanaged ConnectionPoint resources.
						Marshal.ReleaseComObject( m_ConnectionPoint );
						m_ConnectionPoint = null;
						m_aEventSinkHelpers = null;
					}
					break;
				}
			}
			}
		}

		/// <summary>
		/// Follows the same pattern, advising a new sink for the multiple-discs handler.
		/// </summary>
		public void add_OnMatchedMultipleDiscs(_IEnginePxEvents_OnMatchedMultipleDiscsEventHandler d)
		{
			lock( this )
			{
				if ( m_ConnectionPoint == null )
					Init();

				_IEnginePxEvents_SinkHelper _IEnginePxEvents_SinkHelper = new _IEnginePxEvents_SinkHelper();
				Int32 dwCookie= 0;
				m_ConnectionPoint.Advise( _IEnginePxEvents_SinkHelper, out dwCookie );
				_IEnginePxEvents_SinkHelper.m_dwCookie = dwCookie;
				_IEnginePxEvents_SinkHelper.m_OnMatchedMultipleDiscsDelegate = d;
				m_aEventSinkHelpers.Add( _IEnginePxEvents_SinkHelper );
			}
		}

		public void remove_OnMatchedMultipleDiscs(_IEnginePxEvents_OnMatchedMultipleDiscsEventHandler d)
		{
			lock( this )
			{
			if ( m_aEventSinkHelpers == null )
				 return;
			Int32 cnt = m_aEventSinkHelpers.Count;
			for ( Int32 index=0; index < cnt; index++ )
			{
				_IEnginePxEvents_SinkHelper _IEnginePxEvents_SinkHelper = ( _IEnginePxEvents_SinkHelper ) m_aEventSinkHelpers[index];
				if ( _IEnginePxEvents_SinkHelper.m_OnMatchedMultipleDiscsDelegate != null &&
					 ( _IEnginePxEvents_SinkHelper.m_OnMatchedMultipleDiscsDelegate.Equals( d ) ) )
				{
					m_aEventSinkHelpers.RemoveAt( index );
					// The cookie stored at add time identifies this sink to the connection point.
					m_ConnectionPoint.Unadvise( _IEnginePxEvents_SinkHelper.m_dwCookie );
					if ( cnt <= 1 )
					{ // Release the unmanaged ConnectionPoint resources.
						Marshal.ReleaseComObject( m_ConnectionPoint );
						m_ConnectionPoint = null;
						m_aEventSinkHelpers = null;
					}
					break;
				}
			}
			}
		}

		/// <summary>
		/// Follows the same pattern, advising a new sink for the no-matched-disc handler.
		/// </summary>
		public void add_OnNoMatchedDiscFound(_IEnginePxEvents_OnNoMatchedDiscFoundEventHandler d)
		{
			lock( this )
			{
				if ( m_ConnectionPoint == null )
					Init();

				_IEnginePxEvents_SinkHelper _IEnginePxEvents_SinkHelper = new _IEnginePxEvents_SinkHelper();
				Int32 dwCookie= 0;
				m_ConnectionPoint.Advise( _IEnginePxEvents_SinkHelper, out dwCookie );
				_IEnginePxEvents_SinkHelper.m_dwCookie = dwCookie;
				_IEnginePxEvents_SinkHelper.m_OnNoMatchedDiscFoundDelegate = d;
				m_aEventSinkHelpers.Add( _IEnginePxEvents_SinkHelper );
			}
		}

		public void remove_OnNoMatchedDiscFound(_IEnginePxEvents_OnNoMatchedDiscFoundEventHandler d)
		{
			lock( this )
			{
			if ( m_aEventSinkHelpers == null )
				 return;
			Int32 cnt = m_aEventSinkHelpers.Count;
			for ( Int32 index=0; index < cnt; index++ )
			{
				_IEnginePxEvents_SinkHelper _IEnginePxEvents_SinkHelper = ( _IEnginePxEvents_SinkHelper ) m_aEventSinkHelpers[index];
				// Same search as the other remove accessors, matching on the no-matched-disc
				// field.
				if ( _IEnginePxEvents_SinkHelper.m_OnNoMatchedDiscFoundDelegate != null &&
					 ( _IEnginePxEvents_SinkHelper.m_OnNoMatchedDiscFoundDelegate.Equals( d ) ) )
				{
					m_aEventSinkHelpers.RemoveAt( index );
					m_ConnectionPoint.Unadvise( _IEnginePxEvents_SinkHelper.m_dwCookie );
					if ( cnt <= 1 )
					{ // Release the unmanaged ConnectionPoint resources.
						Marshal.ReleaseComObject( m_ConnectionPoint );
						m_ConnectionPoint = null;
						m_aEventSinkHelpers = null;
					}
					break;
				}
			}
			}
		}

		// The constructor.
		public _IEnginePxEvents_EventProvider( Object container )
		{
			// The cast throws InvalidCastException when container does not implement
			// IConnectionPointContainer, so an unusable container fails here rather than at the
			// first add.
			m_ConnectionPointContainer = (IConnectionPointContainer)container;
		}

		// The finalizer, which Dispose also runs. It unadvises every sink still advised and
		// releases the connection point. Errors are swallowed, as it may run on the finalizer thread.
		~_IEnginePxEvents_EventProvider()
		{
			// Locking on the provider keeps an add or remove from changing the list while this
			// loop runs.
			lock( this )
			{
			try
			{
				// Null means nothing is connected: either no add has happened yet, or the last
				// remove already released everything.
				if ( m_ConnectionPoint != null )
				{
					// Every helper still in the list is unadvised by its cookie before the
					// connection point itself is released.
					Int32 cnt = m_aEventSinkHelpers.Count;
					for ( Int32 index=0; index < cnt; index++ )
					{
						_IEnginePxEvents_SinkHelper _IEnginePxEvents_SinkHelper = ( _IEnginePxEvents_SinkHelper ) m_aEventSinkHelpers[index];
						// Any exception from Unadvise or from the release ends the loop early and
						// is discarded by the empty catch.
						m_ConnectionPoint.Unadvise( _IEnginePxEvents_SinkHelper.m_dwCookie );
					}
					Marshal.ReleaseComObject( m_ConnectionPoint );
				}
			}
			catch ( Exception )
			{
			}
			}
		}

		// Implement IDisposable.
		public void Dispose()
		{
			// Finds the non-public Finalize method that the C# compiler generates from the
			// destructor and invokes it, so the cleanup runs now on the calling thread.
			GetType().GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
			// Stops the garbage collector from running the same cleanup a second time.
			GC.SuppressFinalize( this );
		}
	}
}
