using System.Runtime.InteropServices;

namespace ConceptComTimeSurvey
{
	/// <summary>
	/// The event interface of __cptTimeSurveyQty. ComEventInterface tells the runtime which
	/// provider to create over the component when a caller subscribes through this interface.
	/// </summary>
	[ComEventInterface(typeof(__cptTimeSurveyQty), typeof(__cptTimeSurveyQty_EventProvider))]
	public interface __cptTimeSurveyQty_Event
	{
		void add_ChangeRilRight(__cptTimeSurveyQty_ChangeRilRightEventHandler value);
		void remove_ChangeRilRight(__cptTimeSurveyQty_ChangeRilRightEventHandler value);
	}

	sealed partial class __cptTimeSurveyQty_EventProvider
	{
		/// <summary>
		/// Unadvises every sink still in the list and releases the connection point, as the last
		/// remove does. A plain method, called by Dispose, not the runtime's finalizer.
		/// </summary>
		public void Finalize()
		{
			lock(this)
			{
				if ( this.m_ConnectionPoint != null )
				{
					foreach ( __cptTimeSurveyQty_SinkHelper sink in m_aEventSinkHelpers )
						m_ConnectionPoint.Unadvise(sink.m_dwCookie);
					Marshal.ReleaseComObject(this.m_ConnectionPoint);
					this.m_ConnectionPoint = null;
					this.m_aEventSinkHelpers = null;
				}
			}
		}
	}
}
