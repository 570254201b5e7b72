/*
 * Connects .NET handlers to the COM connection point for _IDataDiscTaskPxEvents on a source
 * object. The constructor keeps the object as an IConnectionPointContainer. The first add of any
 * event calls Init, which finds the connection point by the interface's GUID and starts an empty
 * helper list. Each add advises a new sink helper that carries only that one delegate and records
 * its cookie. Each remove unadvises the first matching helper and, once the last helper is gone,
 * releases the connection point and clears both fields so the next add starts over. Every member
 * locks on the instance, and Dispose runs the finalizer's cleanup early.
 */
using System;
using System.Runtime;
using System.Runtime.InteropServices;
using System.Collections;
using System.Reflection;
using System.Runtime.InteropServices.ComTypes;
using System.Threading;
namespace RCEngineLib
{
	internal sealed partial class _IDataDiscTaskPxEvents_EventProvider: _IDataDiscTaskPxEvents_Event, IDisposable
	{
		/// <summary>
		/// Set only by the constructor and never cleared, so Init can query it again each time the
		/// connection point has been released.
		/// </summary>
		private IConnectionPointContainer m_ConnectionPointContainer;
		/// <summary>
		/// Holds one sink helper per add call, in the order they were added, whatever the event. It
		/// is null before the first add and again after the last remove, always together with
		/// m_ConnectionPoint.
		/// </summary>
		private ArrayList m_aEventSinkHelpers;
		/// <summary>
		/// A null value here is the signal every add method checks to decide whether Init must run
		/// first.
		/// </summary>
		private IConnectionPoint m_ConnectionPoint;

		/// <summary>
		/// Called only from the add methods while the instance lock is held. Both fields are null
		/// at that point, so creating a new list here discards no helpers.
		/// </summary>
		private void Init()
		{
			IConnectionPoint pCP;
			// FindConnectionPoint takes the interface ID by ref, so the GUID is first copied into
			// a local.
			Guid g = typeof(_IDataDiscTaskPxEvents).GUID;
			m_ConnectionPointContainer.FindConnectionPoint(ref g, out pCP);
			// The field is assigned only after the lookup returns, so a failed lookup leaves
			// m_ConnectionPoint null and the next add tries Init again.
			m_ConnectionPoint = pCP;
			m_aEventSinkHelpers = new ArrayList();
		}

		/// <summary>
		/// Subscribes h to OnFileError. Each call adds a separate helper, so adding the same
		/// handler twice gives two advised sinks, and the handler runs twice per event.
		/// </summary>
		public void add_OnFileError(_IDataDiscTaskPxEvents_OnFileErrorEventHandler h)
		{
			try
			{
				// Every add, remove and the finalizer lock on this same instance, so changes to
				// the connection point and the list never interleave.
				Monitor.Enter(this);
				// Runs Init on the first subscription and again after a remove has released the
				// connection point.
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				// A new helper per subscription gives every handler its own cookie, which lets one
				// handler be unadvised without touching the others.
				_IDataDiscTaskPxEvents_SinkHelper helper = new _IDataDiscTaskPxEvents_SinkHelper();
				int pdwCookie;
				m_ConnectionPoint.Advise(helper, out pdwCookie);
				// The cookie returned by Advise is the only handle remove and the finalizer have
				// for unadvising this exact sink.
				helper.m_dwCookie = pdwCookie;
				helper.m_OnFileErrorDelegate = h;
				// The helper is added to the list only after Advise returns, so an Advise failure
				// adds nothing, and the finally block still releases the lock.
				m_aEventSinkHelpers.Add(helper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Removes one OnFileError subscription: the first helper, searching from index 0, whose
		/// OnFileError delegate equals h. Calling it with a handler that was never added, or before
		/// any add, changes nothing.
		/// </summary>
		public void remove_OnFileError(_IDataDiscTaskPxEvents_OnFileErrorEventHandler h)
		{
			try
			{
				Monitor.Enter(this);
				int nIndex;
				int count;
				// A null list means no subscriptions exist, for example before the first add or
				// after the last remove.
				if (m_aEventSinkHelpers != null)
				{
					// count is read before RemoveAt shrinks the list. This is safe because the
					// loop breaks right after the removal, so the old count is never used as an
					// index.
					count = m_aEventSinkHelpers.Count;
					for (nIndex = 0; nIndex < count; ++nIndex)
					{
						_IDataDiscTaskPxEvents_SinkHelper helper = (_IDataDiscTaskPxEvents_SinkHelper) m_aEventSinkHelpers[nIndex];
						// Helpers made for other events keep this field null and are skipped.
						// Delegate equality compares method and target, so a new delegate built
						// from the same method still matches.
						if ((helper.m_OnFileErrorDelegate != null) && helper.m_OnFileErrorDelegate.Equals(h))
						{
							// The helper leaves the list before Unadvise runs, so if Unadvise
							// throws, the helper is already gone from the list.
							m_aEventSinkHelpers.RemoveAt(nIndex);
							m_ConnectionPoint.Unadvise(helper.m_dwCookie);
							// count is the size before the removal, so 1 means the list is now
							// empty. Example: with one OnFileError and one OnScanStart
							// subscription, count is 2 and the connection point stays; removing
							// the second one later sees count 1 and releases it.
							if (count == 1)
							{
								// Releases this wrapper's reference to the COM connection point
								// object once no sink needs it.
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								// Clearing both fields returns the provider to its starting state,
								// so the next add of any event runs Init and gets a fresh
								// connection point and list.
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
			finally
			{
				Monitor.Exit(this);
			}
		}




		/// <summary>
		/// Same pattern as add_OnFileError, but h goes into the helper's OnFileCheckProgress field,
		/// and only that field is checked on removal.
		/// </summary>
		public void add_OnFileCheckProgress(_IDataDiscTaskPxEvents_OnFileCheckProgressEventHandler h)
		{
			try
			{
				Monitor.Enter(this);
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_IDataDiscTaskPxEvents_SinkHelper helper = new _IDataDiscTaskPxEvents_SinkHelper();
				int pdwCookie;
				m_ConnectionPoint.Advise(helper, out pdwCookie);
				helper.m_dwCookie = pdwCookie;
				// Only this one delegate field is set, so this helper forwards OnFileCheckProgress
				// callbacks and leaves its other event fields null.
				helper.m_OnFileCheckProgressDelegate = h;
				m_aEventSinkHelpers.Add(helper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Unadvises the first helper whose OnFileCheckProgress delegate equals h. Removing the
		/// last remaining helper of any event releases the connection point.
		/// </summary>
		public void remove_OnFileCheckProgress(_IDataDiscTaskPxEvents_OnFileCheckProgressEventHandler h)
		{
			try
			{
				Monitor.Enter(this);
				int nIndex;
				int count;
				if (m_aEventSinkHelpers != null)
				{
					count = m_aEventSinkHelpers.Count;
					for (nIndex = 0; nIndex < count; ++nIndex)
					{
						_IDataDiscTaskPxEvents_SinkHelper helper = (_IDataDiscTaskPxEvents_SinkHelper) m_aEventSinkHelpers[nIndex];
						if ((helper.m_OnFileCheckProgressDelegate != null) && helper.m_OnFileCheckProgressDelegate.Equals(h))
						{
							m_aEventSinkHelpers.RemoveAt(nIndex);
							m_ConnectionPoint.Unadvise(helper.m_dwCookie);
							if (count == 1)
							{
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
			finally
			{
				Monitor.Exit(this);
			}
		}




		/// <summary>
		/// Subscribes h to OnFileCheckStart with its own advised helper and cookie.
		/// </summary>
		public void add_OnFileCheckStart(_IDataDiscTaskPxEvents_OnFileCheckStartEventHandler h)
		{
			try
			{
				Monitor.Enter(this);
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_IDataDiscTaskPxEvents_SinkHelper helper = new _IDataDiscTaskPxEvents_SinkHelper();
				int pdwCookie;
				m_ConnectionPoint.Advise(helper, out pdwCookie);
				helper.m_dwCookie = pdwCookie;
				helper.m_OnFileCheckStartDelegate = h;
				m_aEventSinkHelpers.Add(helper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Matches h only against OnFileCheckStart delegates, so a handler subscribed under another
		/// event is not found here even if it is the same delegate.
		/// </summary>
		public void remove_OnFileCheckStart(_IDataDiscTaskPxEvents_OnFileCheckStartEventHandler h)
		{
			try
			{
				Monitor.Enter(this);
				int nIndex;
				int count;
				if (m_aEventSinkHelpers != null)
				{
					count = m_aEventSinkHelpers.Count;
					for (nIndex = 0; nIndex < count; ++nIndex)
					{
						_IDataDiscTaskPxEvents_SinkHelper helper = (_IDataDiscTaskPxEvents_SinkHelper) m_aEventSinkHelpers[nIndex];
						if ((helper.m_OnFileCheckStartDelegate != null) && helper.m_OnFileCheckStartDelegate.Equals(h))
						{
							m_aEventSinkHelpers.RemoveAt(nIndex);
							m_ConnectionPoint.Unadvise(helper.m_dwCookie);
							if (count == 1)
							{
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
			finally
			{
				Monitor.Exit(this);
			}
		}




		/// <summary>
		/// Subscribes h to OnFileCheckEnd. It creates the connection point first if no subscription
		/// currently exists.
		/// </summary>
		public void add_OnFileCheckEnd(_IDataDiscTaskPxEvents_OnFileCheckEndEventHandler h)
		{
			try
			{
				Monitor.Enter(this);
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_IDataDiscTaskPxEvents_SinkHelper helper = new _IDataDiscTaskPxEvents_SinkHelper();
				int pdwCookie;
				m_ConnectionPoint.Advise(helper, out pdwCookie);
				helper.m_dwCookie = pdwCookie;
				helper.m_OnFileCheckEndDelegate = h;
				m_aEventSinkHelpers.Add(helper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Removes one OnFileCheckEnd subscription for h. Any duplicates stay advised until they
		/// are removed by further calls.
		/// </summary>
		public void remove_OnFileCheckEnd(_IDataDiscTaskPxEvents_OnFileCheckEndEventHandler h)
		{
			try
			{
				Monitor.Enter(this);
				int nIndex;
				int count;
				if (m_aEventSinkHelpers != null)
				{
					count = m_aEventSinkHelpers.Count;
					for (nIndex = 0; nIndex < count; ++nIndex)
					{
						_IDataDiscTaskPxEvents_SinkHelper helper = (_IDataDiscTaskPxEvents_SinkHelper) m_aEventSinkHelpers[nIndex];
						if ((helper.m_OnFileCheckEndDelegate != null) && helper.m_OnFileCheckEndDelegate.Equals(h))
						{
							m_aEventSinkHelpers.RemoveAt(nIndex);
							m_ConnectionPoint.Unadvise(helper.m_dwCookie);
							if (count == 1)
							{
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
			finally
			{
				Monitor.Exit(this);
			}
		}




		/// <summary>
		/// Subscribes h to OnLoadDisc through a new helper advised on the shared connection point.
		/// </summary>
		public void add_OnLoadDisc(_IDataDiscTaskPxEvents_OnLoadDiscEventHandler h)
		{
			try
			{
				Monitor.Enter(this);
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_IDataDiscTaskPxEvents_SinkHelper helper = new _IDataDiscTaskPxEvents_SinkHelper();
				int pdwCookie;
				m_ConnectionPoint.Advise(helper, out pdwCookie);
				helper.m_dwCookie = pdwCookie;
				helper.m_OnLoadDiscDelegate = h;
				m_aEventSinkHelpers.Add(helper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Unadvises the first OnLoadDisc helper holding h and drops the connection point if the
		/// list becomes empty.
		/// </summary>
		public void remove_OnLoadDisc(_IDataDiscTaskPxEvents_OnLoadDiscEventHandler h)
		{
			try
			{
				Monitor.Enter(this);
				int nIndex;
				int count;
				if (m_aEventSinkHelpers != null)
				{
					count = m_aEventSinkHelpers.Count;
					for (nIndex = 0; nIndex < count; ++nIndex)
					{
						_IDataDiscTaskPxEvents_SinkHelper helper = (_IDataDiscTaskPxEvents_SinkHelper) m_aEventSinkHelpers[nIndex];
						if ((helper.m_OnLoadDiscDelegate != null) && helper.m_OnLoadDiscDelegate.Equals(h))
						{
							m_aEventSinkHelpers.RemoveAt(nIndex);
							m_ConnectionPoint.Unadvise(helper.m_dwCookie);
							if (count == 1)
							{
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
			finally
			{
				Monitor.Exit(this);
			}
		}




		/// <summary>
		/// Subscribes h to OnScanStart, following the same lock, lazy Init, Advise and record steps
		/// as the other add methods.
		/// </summary>
		public void add_OnScanStart(_IDataDiscTaskPxEvents_OnScanStartEventHandler h)
		{
			try
			{
				Monitor.Enter(this);
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_IDataDiscTaskPxEvents_SinkHelper helper = new _IDataDiscTaskPxEvents_SinkHelper();
				int pdwCookie;
				m_ConnectionPoint.Advise(helper, out pdwCookie);
				helper.m_dwCookie = pdwCookie;
				helper.m_OnScanStartDelegate = h;
				m_aEventSinkHelpers.Add(helper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Removes the earliest OnScanStart subscription equal to h. A null h matches nothing,
		/// because Equals is only reached for non-null fields.
		/// </summary>
		public void remove_OnScanStart(_IDataDiscTaskPxEvents_OnScanStartEventHandler h)
		{
			try
			{
				Monitor.Enter(this);
				int nIndex;
				int count;
				if (m_aEventSinkHelpers != null)
				{
					count = m_aEventSinkHelpers.Count;
					for (nIndex = 0; nIndex < count; ++nIndex)
					{
						_IDataDiscTaskPxEvents_SinkHelper helper = (_IDataDiscTaskPxEvents_SinkHelper) m_aEventSinkHelpers[nIndex];
						if ((helper.m_OnScanStartDelegate != null) && helper.m_OnScanStartDelegate.Equals(h))
						{
							m_aEventSinkHelpers.RemoveAt(nIndex);
							m_ConnectionPoint.Unadvise(helper.m_dwCookie);
							if (count == 1)
							{
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
			finally
			{
				Monitor.Exit(this);
			}
		}




		/// <summary>
		/// Subscribes h to OnScanProgress with a separate helper and cookie.
		/// </summary>
		public void add_OnScanProgress(_IDataDiscTaskPxEvents_OnScanProgressEventHandler h)
		{
			try
			{
				Monitor.Enter(this);
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_IDataDiscTaskPxEvents_SinkHelper helper = new _IDataDiscTaskPxEvents_SinkHelper();
				int pdwCookie;
				m_ConnectionPoint.Advise(helper, out pdwCookie);
				helper.m_dwCookie = pdwCookie;
				helper.m_OnScanProgressDelegate = h;
				m_aEventSinkHelpers.Add(helper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Unadvises one OnScanProgress helper for h, searching in the order of subscription.
		/// </summary>
		public void remove_OnScanProgress(_IDataDiscTaskPxEvents_OnScanProgressEventHandler h)
		{
			try
			{
				Monitor.Enter(this);
				int nIndex;
				int count;
				if (m_aEventSinkHelpers != null)
				{
					count = m_aEventSinkHelpers.Count;
					for (nIndex = 0; nIndex < count; ++nIndex)
					{
						_IDataDiscTaskPxEvents_SinkHelper helper = (_IDataDiscTaskPxEvents_SinkHelper) m_aEventSinkHelpers[nIndex];
						if ((helper.m_OnScanProgressDelegate != null) && helper.m_OnScanProgressDelegate.Equals(h))
						{
							m_aEventSinkHelpers.RemoveAt(nIndex);
							m_ConnectionPoint.Unadvise(helper.m_dwCookie);
							if (count == 1)
							{
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
			finally
			{
				Monitor.Exit(this);
			}
		}




		/// <summary>
		/// Subscribes h to OnScanEnd, running Init if the connection point is currently null.
		/// </summary>
		public void add_OnScanEnd(_IDataDiscTaskPxEvents_OnScanEndEventHandler h)
		{
			try
			{
				Monitor.Enter(this);
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_IDataDiscTaskPxEvents_SinkHelper helper = new _IDataDiscTaskPxEvents_SinkHelper();
				int pdwCookie;
				m_ConnectionPoint.Advise(helper, out pdwCookie);
				helper.m_dwCookie = pdwCookie;
				helper.m_OnScanEndDelegate = h;
				m_aEventSinkHelpers.Add(helper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Removes one OnScanEnd subscription for h. When none matches, the list and connection
		/// point are left as they are.
		/// </summary>
		public void remove_OnScanEnd(_IDataDiscTaskPxEvents_OnScanEndEventHandler h)
		{
			try
			{
				Monitor.Enter(this);
				int nIndex;
				int count;
				if (m_aEventSinkHelpers != null)
				{
					count = m_aEventSinkHelpers.Count;
					for (nIndex = 0; nIndex < count; ++nIndex)
					{
						_IDataDiscTaskPxEvents_SinkHelper helper = (_IDataDiscTaskPxEvents_SinkHelper) m_aEventSinkHelpers[nIndex];
						if ((helper.m_OnScanEndDelegate != null) && helper.m_OnScanEndDelegate.Equals(h))
						{
							m_aEventSinkHelpers.RemoveAt(nIndex);
							m_ConnectionPoint.Unadvise(helper.m_dwCookie);
							if (count == 1)
							{
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
			finally
			{
				Monitor.Exit(this);
			}
		}




		/// <summary>
		/// Subscribes h to OnDiscNeededCount through a new advised helper.
		/// </summary>
		public void add_OnDiscNeededCount(_IDataDiscTaskPxEvents_OnDiscNeededCountEventHandler h)
		{
			try
			{
				Monitor.Enter(this);
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_IDataDiscTaskPxEvents_SinkHelper helper = new _IDataDiscTaskPxEvents_SinkHelper();
				int pdwCookie;
				m_ConnectionPoint.Advise(helper, out pdwCookie);
				helper.m_dwCookie = pdwCookie;
				helper.m_OnDiscNeededCountDelegate = h;
				m_aEventSinkHelpers.Add(helper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Unadvises the first OnDiscNeededCount helper equal to h. If it was the only helper left
		/// for any event, the connection point is released.
		/// </summary>
		public void remove_OnDiscNeededCount(_IDataDiscTaskPxEvents_OnDiscNeededCountEventHandler h)
		{
			try
			{
				Monitor.Enter(this);
				int nIndex;
				int count;
				if (m_aEventSinkHelpers != null)
				{
					count = m_aEventSinkHelpers.Count;
					for (nIndex = 0; nIndex < count; ++nIndex)
					{
						_IDataDiscTaskPxEvents_SinkHelper helper = (_IDataDiscTaskPxEvents_SinkHelper) m_aEventSinkHelpers[nIndex];
						if ((helper.m_OnDiscNeededCountDelegate != null) && helper.m_OnDiscNeededCountDelegate.Equals(h))
						{
							m_aEventSinkHelpers.RemoveAt(nIndex);
							m_ConnectionPoint.Unadvise(helper.m_dwCookie);
							if (count == 1)
							{
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
			finally
			{
				Monitor.Exit(this);
			}
		}




		/// <summary>
		/// Subscribes h to OnCatalogFileCheckProgress with its own cookie.
		/// </summary>
		public void add_OnCatalogFileCheckProgress(_IDataDiscTaskPxEvents_OnCatalogFileCheckProgressEventHandler h)
		{
			try
			{
				Monitor.Enter(this);
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_IDataDiscTaskPxEvents_SinkHelper helper = new _IDataDiscTaskPxEvents_SinkHelper();
				int pdwCookie;
				m_ConnectionPoint.Advise(helper, out pdwCookie);
				helper.m_dwCookie = pdwCookie;
				helper.m_OnCatalogFileCheckProgressDelegate = h;
				m_aEventSinkHelpers.Add(helper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Removes one OnCatalogFileCheckProgress subscription for h, first match only.
		/// </summary>
		public void remove_OnCatalogFileCheckProgress(_IDataDiscTaskPxEvents_OnCatalogFileCheckProgressEventHandler h)
		{
			try
			{
				Monitor.Enter(this);
				int nIndex;
				int count;
				if (m_aEventSinkHelpers != null)
				{
					count = m_aEventSinkHelpers.Count;
					for (nIndex = 0; nIndex < count; ++nIndex)
					{
						_IDataDiscTaskPxEvents_SinkHelper helper = (_IDataDiscTaskPxEvents_SinkHelper) m_aEventSinkHelpers[nIndex];
						if ((helper.m_OnCatalogFileCheckProgressDelegate != null) && helper.m_OnCatalogFileCheckProgressDelegate.Equals(h))
						{
							m_aEventSinkHelpers.RemoveAt(nIndex);
							m_ConnectionPoint.Unadvise(helper.m_dwCookie);
							if (count == 1)
							{
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
			finally
			{
				Monitor.Exit(this);
			}
		}




		/// <summary>
		/// Subscribes h to OnCatalogFileError, adding a helper even if h is already subscribed.
		/// </summary>
		public void add_OnCatalogFileError(_IDataDiscTaskPxEvents_OnCatalogFileErrorEventHandler h)
		{
			try
			{
				Monitor.Enter(this);
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_IDataDiscTaskPxEvents_SinkHelper helper = new _IDataDiscTaskPxEvents_SinkHelper();
				int pdwCookie;
				m_ConnectionPoint.Advise(helper, out pdwCookie);
				helper.m_dwCookie = pdwCookie;
				helper.m_OnCatalogFileErrorDelegate = h;
				m_aEventSinkHelpers.Add(helper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Unadvises the first OnCatalogFileError helper holding h.
		/// </summary>
		public void remove_OnCatalogFileError(_IDataDiscTaskPxEvents_OnCatalogFileErrorEventHandler h)
		{
			try
			{
				Monitor.Enter(this);
				int nIndex;
				int count;
				if (m_aEventSinkHelpers != null)
				{
					count = m_aEventSinkHelpers.Count;
					for (nIndex = 0; nIndex < count; ++nIndex)
					{
						_IDataDiscTaskPxEvents_SinkHelper helper = (_IDataDiscTaskPxEvents_SinkHelper) m_aEventSinkHelpers[nIndex];
						if ((helper.m_OnCatalogFileErrorDelegate != null) && helper.m_OnCatalogFileErrorDelegate.Equals(h))
						{
							m_aEventSinkHelpers.RemoveAt(nIndex);
							m_ConnectionPoint.Unadvise(helper.m_dwCookie);
							if (count == 1)
							{
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
			finally
			{
				Monitor.Exit(this);
			}
		}




		/// <summary>
		/// Subscribes h to OnInsertNextMedia through a new helper advised on the connection point.
		/// </summary>
		public void add_OnInsertNextMedia(_IDataDiscTaskPxEvents_OnInsertNextMediaEventHandler h)
		{
			try
			{
				Monitor.Enter(this);
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_IDataDiscTaskPxEvents_SinkHelper helper = new _IDataDiscTaskPxEvents_SinkHelper();
				int pdwCookie;
				m_ConnectionPoint.Advise(helper, out pdwCookie);
				helper.m_dwCookie = pdwCookie;
				helper.m_OnInsertNextMediaDelegate = h;
				m_aEventSinkHelpers.Add(helper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Removes one OnInsertNextMedia subscription for h and clears both fields when the list
		/// empties.
		/// </summary>
		public void remove_OnInsertNextMedia(_IDataDiscTaskPxEvents_OnInsertNextMediaEventHandler h)
		{
			try
			{
				Monitor.Enter(this);
				int nIndex;
				int count;
				if (m_aEventSinkHelpers != null)
				{
					count = m_aEventSinkHelpers.Count;
					for (nIndex = 0; nIndex < count; ++nIndex)
					{
						_IDataDiscTaskPxEvents_SinkHelper helper = (_IDataDiscTaskPxEvents_SinkHelper) m_aEventSinkHelpers[nIndex];
						if ((helper.m_OnInsertNextMediaDelegate != null) && helper.m_OnInsertNextMediaDelegate.Equals(h))
						{
							m_aEventSinkHelpers.RemoveAt(nIndex);
							m_ConnectionPoint.Unadvise(helper.m_dwCookie);
							if (count == 1)
							{
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
			finally
			{
				Monitor.Exit(this);
			}
		}




		/// <summary>
		/// Subscribes h to OnCatalogFileStart, initialising the connection point on first use.
		/// </summary>
		public void add_OnCatalogFileStart(_IDataDiscTaskPxEvents_OnCatalogFileStartEventHandler h)
		{
			try
			{
				Monitor.Enter(this);
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_IDataDiscTaskPxEvents_SinkHelper helper = new _IDataDiscTaskPxEvents_SinkHelper();
				int pdwCookie;
				m_ConnectionPoint.Advise(helper, out pdwCookie);
				helper.m_dwCookie = pdwCookie;
				helper.m_OnCatalogFileStartDelegate = h;
				m_aEventSinkHelpers.Add(helper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Unadvises the first OnCatalogFileStart helper equal to h.
		/// </summary>
		public void remove_OnCatalogFileStart(_IDataDiscTaskPxEvents_OnCatalogFileStartEventHandler h)
		{
			try
			{
				Monitor.Enter(this);
				int nIndex;
				int count;
				if (m_aEventSinkHelpers != null)
				{
					count = m_aEventSinkHelpers.Count;
					for (nIndex = 0; nIndex < count; ++nIndex)
					{
						_IDataDiscTaskPxEvents_SinkHelper helper = (_IDataDiscTaskPxEvents_SinkHelper) m_aEventSinkHelpers[nIndex];
						if ((helper.m_OnCatalogFileStartDelegate != null) && helper.m_OnCatalogFileStartDelegate.Equals(h))
						{
							m_aEventSinkHelpers.RemoveAt(nIndex);
							m_ConnectionPoint.Unadvise(helper.m_dwCookie);
							if (count == 1)
							{
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
			finally
			{
				Monitor.Exit(this);
			}
		}




		/// <summary>
		/// Subscribes h to OnCatalogFileEnd with a separate advised helper.
		/// </summary>
		public void add_OnCatalogFileEnd(_IDataDiscTaskPxEvents_OnCatalogFileEndEventHandler h)
		{
			try
			{
				Monitor.Enter(this);
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_IDataDiscTaskPxEvents_SinkHelper helper = new _IDataDiscTaskPxEvents_SinkHelper();
				int pdwCookie;
				m_ConnectionPoint.Advise(helper, out pdwCookie);
				helper.m_dwCookie = pdwCookie;
				helper.m_OnCatalogFileEndDelegate = h;
				m_aEventSinkHelpers.Add(helper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Removes one OnCatalogFileEnd subscription for h, stopping at the first match.
		/// </summary>
		public void remove_OnCatalogFileEnd(_IDataDiscTaskPxEvents_OnCatalogFileEndEventHandler h)
		{
			try
			{
				Monitor.Enter(this);
				int nIndex;
				int count;
				if (m_aEventSinkHelpers != null)
				{
					count = m_aEventSinkHelpers.Count;
					for (nIndex = 0; nIndex < count; ++nIndex)
					{
						_IDataDiscTaskPxEvents_SinkHelper helper = (_IDataDiscTaskPxEvents_SinkHelper) m_aEventSinkHelpers[nIndex];
						if ((helper.m_OnCatalogFileEndDelegate != null) && helper.m_OnCatalogFileEndDelegate.Equals(h))
						{
							m_aEventSinkHelpers.RemoveAt(nIndex);
							m_ConnectionPoint.Unadvise(helper.m_dwCookie);
							if (count == 1)
							{
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
			finally
			{
				Monitor.Exit(this);
			}
		}




		/// <summary>
		/// Subscribes h to OnSaveToPathStart through its own helper and cookie.
		/// </summary>
		public void add_OnSaveToPathStart(_IDataDiscTaskPxEvents_OnSaveToPathStartEventHandler h)
		{
			try
			{
				Monitor.Enter(this);
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_IDataDiscTaskPxEvents_SinkHelper helper = new _IDataDiscTaskPxEvents_SinkHelper();
				int pdwCookie;
				m_ConnectionPoint.Advise(helper, out pdwCookie);
				helper.m_dwCookie = pdwCookie;
				helper.m_OnSaveToPathStartDelegate = h;
				m_aEventSinkHelpers.Add(helper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Unadvises the first OnSaveToPathStart helper holding h.
		/// </summary>
		public void remove_OnSaveToPathStart(_IDataDiscTaskPxEvents_OnSaveToPathStartEventHandler h)
		{
			try
			{
				Monitor.Enter(this);
				int nIndex;
				int count;
				if (m_aEventSinkHelpers != null)
				{
					count = m_aEventSinkHelpers.Count;
					for (nIndex = 0; nIndex < count; ++nIndex)
					{
						_IDataDiscTaskPxEvents_SinkHelper helper = (_IDataDiscTaskPxEvents_SinkHelper) m_aEventSinkHelpers[nIndex];
						if ((helper.m_OnSaveToPathStartDelegate != null) && helper.m_OnSaveToPathStartDelegate.Equals(h))
						{
							m_aEventSinkHelpers.RemoveAt(nIndex);
							m_ConnectionPoint.Unadvise(helper.m_dwCookie);
							if (count == 1)
							{
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
			finally
			{
				Monitor.Exit(this);
			}
		}




		/// <summary>
		/// Subscribes h to OnSaveToPathEnd, running Init if no subscription exists yet.
		/// </summary>
		public void add_OnSaveToPathEnd(_IDataDiscTaskPxEvents_OnSaveToPathEndEventHandler h)
		{
			try
			{
				Monitor.Enter(this);
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_IDataDiscTaskPxEvents_SinkHelper helper = new _IDataDiscTaskPxEvents_SinkHelper();
				int pdwCookie;
				m_ConnectionPoint.Advise(helper, out pdwCookie);
				helper.m_dwCookie = pdwCookie;
				helper.m_OnSaveToPathEndDelegate = h;
				m_aEventSinkHelpers.Add(helper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Removes one OnSaveToPathEnd subscription for h. Helpers of other events are skipped
		/// because this field is null in them.
		/// </summary>
		public void remove_OnSaveToPathEnd(_IDataDiscTaskPxEvents_OnSaveToPathEndEventHandler h)
		{
			try
			{
				Monitor.Enter(this);
				int nIndex;
				int count;
				if (m_aEventSinkHelpers != null)
				{
					count = m_aEventSinkHelpers.Count;
					for (nIndex = 0; nIndex < count; ++nIndex)
					{
						_IDataDiscTaskPxEvents_SinkHelper helper = (_IDataDiscTaskPxEvents_SinkHelper) m_aEventSinkHelpers[nIndex];
						if ((helper.m_OnSaveToPathEndDelegate != null) && helper.m_OnSaveToPathEndDelegate.Equals(h))
						{
							m_aEventSinkHelpers.RemoveAt(nIndex);
							m_ConnectionPoint.Unadvise(helper.m_dwCookie);
							if (count == 1)
							{
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
			finally
			{
				Monitor.Exit(this);
			}
		}




		/// <summary>
		/// Subscribes h to OnSaveToPathProgress with a new advised helper.
		/// </summary>
		public void add_OnSaveToPathProgress(_IDataDiscTaskPxEvents_OnSaveToPathProgressEventHandler h)
		{
			try
			{
				Monitor.Enter(this);
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_IDataDiscTaskPxEvents_SinkHelper helper = new _IDataDiscTaskPxEvents_SinkHelper();
				int pdwCookie;
				m_ConnectionPoint.Advise(helper, out pdwCookie);
				helper.m_dwCookie = pdwCookie;
				helper.m_OnSaveToPathProgressDelegate = h;
				m_aEventSinkHelpers.Add(helper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Unadvises the first OnSaveToPathProgress helper equal to h and releases the connection
		/// point if it was the last helper.
		/// </summary>
		public void remove_OnSaveToPathProgress(_IDataDiscTaskPxEvents_OnSaveToPathProgressEventHandler h)
		{
			try
			{
				Monitor.Enter(this);
				int nIndex;
				int count;
				if (m_aEventSinkHelpers != null)
				{
					count = m_aEventSinkHelpers.Count;
					for (nIndex = 0; nIndex < count; ++nIndex)
					{
						_IDataDiscTaskPxEvents_SinkHelper helper = (_IDataDiscTaskPxEvents_SinkHelper) m_aEventSinkHelpers[nIndex];
						if ((helper.m_OnSaveToPathProgressDelegate != null) && helper.m_OnSaveToPathProgressDelegate.Equals(h))
						{
							m_aEventSinkHelpers.RemoveAt(nIndex);
							m_ConnectionPoint.Unadvise(helper.m_dwCookie);
							if (count == 1)
							{
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
			finally
			{
				Monitor.Exit(this);
			}
		}




		/// <summary>
		/// Subscribes h to OnSaveToPathReplace through its own helper and cookie.
		/// </summary>
		public void add_OnSaveToPathReplace(_IDataDiscTaskPxEvents_OnSaveToPathReplaceEventHandler h)
		{
			try
			{
				Monitor.Enter(this);
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_IDataDiscTaskPxEvents_SinkHelper helper = new _IDataDiscTaskPxEvents_SinkHelper();
				int pdwCookie;
				m_ConnectionPoint.Advise(helper, out pdwCookie);
				helper.m_dwCookie = pdwCookie;
				helper.m_OnSaveToPathReplaceDelegate = h;
				m_aEventSinkHelpers.Add(helper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Removes one OnSaveToPathReplace subscription for h, matching by delegate equality.
		/// </summary>
		public void remove_OnSaveToPathReplace(_IDataDiscTaskPxEvents_OnSaveToPathReplaceEventHandler h)
		{
			try
			{
				Monitor.Enter(this);
				int nIndex;
				int count;
				if (m_aEventSinkHelpers != null)
				{
					count = m_aEventSinkHelpers.Count;
					for (nIndex = 0; nIndex < count; ++nIndex)
					{
						_IDataDiscTaskPxEvents_SinkHelper helper = (_IDataDiscTaskPxEvents_SinkHelper) m_aEventSinkHelpers[nIndex];
						if ((helper.m_OnSaveToPathReplaceDelegate != null) && helper.m_OnSaveToPathReplaceDelegate.Equals(h))
						{
							m_aEventSinkHelpers.RemoveAt(nIndex);
							m_ConnectionPoint.Unadvise(helper.m_dwCookie);
							if (count == 1)
							{
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
			finally
			{
				Monitor.Exit(this);
			}
		}




		/// <summary>
		/// Subscribes h to OnSaveToPathError, adding a helper to the shared list.
		/// </summary>
		public void add_OnSaveToPathError(_IDataDiscTaskPxEvents_OnSaveToPathErrorEventHandler h)
		{
			try
			{
				Monitor.Enter(this);
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_IDataDiscTaskPxEvents_SinkHelper helper = new _IDataDiscTaskPxEvents_SinkHelper();
				int pdwCookie;
				m_ConnectionPoint.Advise(helper, out pdwCookie);
				helper.m_dwCookie = pdwCookie;
				helper.m_OnSaveToPathErrorDelegate = h;
				m_aEventSinkHelpers.Add(helper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Unadvises the first OnSaveToPathError helper holding h. When the list empties, both
		/// fields are cleared so the next add starts over.
		/// </summary>
		public void remove_OnSaveToPathError(_IDataDiscTaskPxEvents_OnSaveToPathErrorEventHandler h)
		{
			try
			{
				Monitor.Enter(this);
				int nIndex;
				int count;
				if (m_aEventSinkHelpers != null)
				{
					count = m_aEventSinkHelpers.Count;
					for (nIndex = 0; nIndex < count; ++nIndex)
					{
						_IDataDiscTaskPxEvents_SinkHelper helper = (_IDataDiscTaskPxEvents_SinkHelper) m_aEventSinkHelpers[nIndex];
						if ((helper.m_OnSaveToPathErrorDelegate != null) && helper.m_OnSaveToPathErrorDelegate.Equals(h))
						{
							m_aEventSinkHelpers.RemoveAt(nIndex);
							m_ConnectionPoint.Unadvise(helper.m_dwCookie);
							if (count == 1)
							{
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
			finally
			{
				Monitor.Exit(this);
			}
		}




		/// <summary>
		/// Only stores the container and looks up no connection point. That lookup is deferred
		/// until the first add of any event.
		/// </summary>
		public _IDataDiscTaskPxEvents_EventProvider(object container)
		{
			// The cast queries the object for IConnectionPointContainer and throws
			// InvalidCastException if the object does not implement it.
			m_ConnectionPointContainer = (IConnectionPointContainer) container;
		}

		/// <summary>
		/// Unadvises every helper still advised and releases the connection point. Dispose runs it
		/// too. Errors are swallowed, as it may run on the finalizer thread.
		/// </summary>
		~_IDataDiscTaskPxEvents_EventProvider()
		{
			try
			{
				Monitor.Enter(this);
				int nIndex;
				int count;
				// A null connection point means there was never a subscription or the last one was
				// removed, so there is nothing to unadvise. When it is set, the list is set as
				// well.
				if (m_ConnectionPoint != null)
				{
					count = m_aEventSinkHelpers.Count;
					for (nIndex = 0; nIndex < count; ++nIndex)
					{
						_IDataDiscTaskPxEvents_SinkHelper helper = (_IDataDiscTaskPxEvents_SinkHelper) m_aEventSinkHelpers[nIndex];
						// Unadvises each cookie in the order of subscription, whatever event its
						// helper serves.
						m_ConnectionPoint.Unadvise(helper.m_dwCookie);
					}
					// Runs only after every sink has been unadvised, so no cookie is left pointing
					// at a released connection point.
					Marshal.ReleaseComObject(m_ConnectionPoint);
				}
			}
			catch (Exception)
			{
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		public void Dispose()
		{
			// C# allows no direct call to a finalizer, so it is looked up by name as a non-public
			// instance method and invoked, which unadvises and releases right away.
			GetType().GetMethod("Finalize", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(this, null);
			// Stops the garbage collector from running the same cleanup a second time on this
			// instance, now that Dispose has done it.
			GC.SuppressFinalize(this);
		}
	}
}
