/*
 * Forwards each _IAudioTaskPxEvents callback to its matching delegate field with the same
 * arguments, and returns without action when that field is null. The ref Abort parameters are
 * handed to the delegates as out, so a delegate must assign Abort, and that value is what the
 * caller sees after the call. The internal constructor starts every delegate at null and the
 * cookie at 0.
 */
using System;
using System.Runtime.InteropServices;

namespace RCEngineLib
{
	/// <summary>
	/// ClassInterfaceType.None stops COM from generating a class interface, so COM callers reach
	/// this object only through the implemented _IAudioTaskPxEvents. FHidden hides the type in
	/// type-library browsers.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	public sealed class _IAudioTaskPxEvents_SinkHelper : _IAudioTaskPxEvents
	{
		/// <summary>
		/// There is one field per interface method, and a null field turns that callback into a
		/// no-op.
		/// </summary>
		public _IAudioTaskPxEvents_OnFileCheckInErrorEventHandler m_OnFileCheckInErrorDelegate;
		public _IAudioTaskPxEvents_OnFileCheckBeginEventHandler m_OnFileCheckBeginDelegate;
		public _IAudioTaskPxEvents_OnFileCheckEndEventHandler m_OnFileCheckEndDelegate;
		public _IAudioTaskPxEvents_OnFileCheckProgressEventHandler m_OnFileCheckProgressDelegate;
		public _IAudioTaskPxEvents_OnNormalizeBeginEventHandler m_OnNormalizeBeginDelegate;
		public _IAudioTaskPxEvents_OnNormalizeEndEventHandler m_OnNormalizeEndDelegate;
		public _IAudioTaskPxEvents_OnNormalizeProgressEventHandler m_OnNormalizeProgressDelegate;
		public _IAudioTaskPxEvents_OnFileCheckCancelledEventHandler m_OnFileCheckCancelledDelegate;
		public _IAudioTaskPxEvents_OnNormalizeCancelledEventHandler m_OnNormalizeCancelledDelegate;
		public Int32 m_dwCookie;

		/// <summary>
		/// Example: a delegate that sets Abort to true leaves the caller's flag true after the
		/// call. With no delegate, the flag keeps whatever value the caller passed in.
		/// </summary>
		public void OnFileCheckInError(string bstrFileName, FileErrorType error, ref bool Abort)
		{
			if ( m_OnFileCheckInErrorDelegate != null )
				m_OnFileCheckInErrorDelegate( bstrFileName,error,out Abort);
			else
				return;
		}

		public void OnFileCheckBegin()
		{
			if ( m_OnFileCheckBeginDelegate != null )
				m_OnFileCheckBeginDelegate();
			else
				return;
		}

		public void OnFileCheckEnd(ref bool Abort)
		{
			if ( m_OnFileCheckEndDelegate != null )
				m_OnFileCheckEndDelegate(out Abort);
			else
				return;
		}

		public void OnFileCheckProgress(Int32 nTrackNo, Int32 nPercent, ref bool Abort)
		{
			if ( m_OnFileCheckProgressDelegate != null )
				m_OnFileCheckProgressDelegate(nTrackNo,nPercent,out Abort);
			else
				return;
		}

		public void OnNormalizeBegin()
		{
			if ( m_OnNormalizeBeginDelegate != null )
				m_OnNormalizeBeginDelegate();
			else
				return;
		}

		public void OnNormalizeEnd(ref bool Abort)
		{
			if ( m_OnNormalizeEndDelegate != null )
				m_OnNormalizeEndDelegate(out Abort);
			else
				return;
		}

		public void OnNormalizeProgress(Int32 nTrackNo, Int32 nPercent, ref bool Abort)
		{
			if ( m_OnNormalizeProgressDelegate != null )
				m_OnNormalizeProgressDelegate(nTrackNo,nPercent,out Abort);
			else
				return;
		}

		public void OnFileCheckCancelled()
		{
			if ( m_OnFileCheckCancelledDelegate != null )
				m_OnFileCheckCancelledDelegate();
			else
				return;
		}

		public void OnNormalizeCancelled()
		{
			if ( m_OnNormalizeCancelledDelegate != null )
				m_OnNormalizeCancelledDelegate();
			else
				return;
		}

		internal _IAudioTaskPxEvents_SinkHelper()
		{
			m_dwCookie=0;
			m_OnFileCheckInErrorDelegate = null;
			m_OnFileCheckBeginDelegate = null;
			m_OnFileCheckEndDelegate = null;
			m_OnFileCheckProgressDelegate = null;
			m_OnNormalizeBeginDelegate = null;
			m_OnNormalizeEndDelegate = null;
			m_OnNormalizeProgressDelegate = null;
			m_OnFileCheckCancelledDelegate = null;
			m_OnNormalizeCancelledDelegate = null;
		}
	}
}
