using System;
using System.Runtime.InteropServices;

namespace WelraVan
{
    /// <summary>
    /// The event interface of __xnDialogs. ComEventInterface tells the runtime which provider to
    /// create over the component when a caller subscribes through this interface.
    /// </summary>
    [ComEventInterface(typeof(__xnDialogs), typeof(__xnDialogs_EventProvider))]
    public interface __xnDialogs_Event
    {
        void add_WMCommand(__xnDialogs_WMCommandEventHandler value);
        void remove_WMCommand(__xnDialogs_WMCommandEventHandler value);
        void add_InitDialog(__xnDialogs_InitDialogEventHandler value);
        void remove_InitDialog(__xnDialogs_InitDialogEventHandler value);
        void add_FileChange(__xnDialogs_FileChangeEventHandler value);
        void remove_FileChange(__xnDialogs_FileChangeEventHandler value);
        void add_FolderChange(__xnDialogs_FolderChangeEventHandler value);
        void remove_FolderChange(__xnDialogs_FolderChangeEventHandler value);
        void add_DialogOK(__xnDialogs_DialogOKEventHandler value);
        void remove_DialogOK(__xnDialogs_DialogOKEventHandler value);
        void add_TypeChange(__xnDialogs_TypeChangeEventHandler value);
        void remove_TypeChange(__xnDialogs_TypeChangeEventHandler value);
        void add_DialogClose(__xnDialogs_DialogCloseEventHandler value);
        void remove_DialogClose(__xnDialogs_DialogCloseEventHandler value);
    }

    [ComEventInterface(typeof(__xnTimer), typeof(__xnTimer_EventProvider))]
    public interface __xnTimer_Event
    {
        void add_OnTimer(__xnTimer_OnTimerEventHandler value);
        void remove_OnTimer(__xnTimer_OnTimerEventHandler value);
    }

    internal sealed partial class __xnDialogs_EventProvider
    {
        /// <summary>
        /// Unadvises every sink helper still in the list and releases the connection point, as the
        /// last remove does. A plain method, called by Dispose, not the runtime's finalizer.
        /// </summary>
        public void Finalize()
        {
            lock (this)
            {
                if (this.m_ConnectionPoint != null)
                {
                    foreach (__xnDialogs_SinkHelper helper in this.m_aEventSinkHelpers)
                    {
                        this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                    }
                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                    this.m_ConnectionPoint = null;
                    this.m_aEventSinkHelpers = null;
                }
            }
        }
    }

    internal sealed partial class __xnTimer_EventProvider
    {
        public void Finalize()
        {
            lock (this)
            {
                if (this.m_ConnectionPoint != null)
                {
                    foreach (__xnTimer_SinkHelper helper in this.m_aEventSinkHelpers)
                    {
                        this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                    }
                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                    this.m_ConnectionPoint = null;
                    this.m_aEventSinkHelpers = null;
                }
            }
        }
    }
}
