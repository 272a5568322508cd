using System;
using System.Runtime.InteropServices;

namespace WelraVan
{
    /// <summary>
    /// The component calls this event interface on the sink helpers.
    /// </summary>
    [ComImport]
    [Guid("4F025E35-D311-449B-808B-D603B7A68AB6")]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface __xnDialogs
    {
        /// <summary>
        /// PreserveSig keeps each method's signature as declared, with no HRESULT mapping added.
        /// </summary>
        [PreserveSig]
        [DispId(1)]
        void WMCommand([In] int hDlg, [In, Out] ref int wParam, [In, Out] ref int lParam);
        [PreserveSig]
        [DispId(2)]
        void InitDialog([In] int hDlg);
        [PreserveSig]
        [DispId(3)]
        void FileChange([In] int hDlg);
        [PreserveSig]
        [DispId(4)]
        void FolderChange([In] int hDlg);
        [PreserveSig]
        [DispId(5)]
        void DialogOK([In, Out] ref bool bCancel);
        [PreserveSig]
        [DispId(6)]
        void TypeChange([In] int hDlg);
        [PreserveSig]
        [DispId(7)]
        void DialogClose();
    }

    /// <summary>
    /// ClassInterface None means COM callers reach this class only through __xnDialogs.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class __xnDialogs_SinkHelper : __xnDialogs
    {
        /// <summary>
        /// Each helper fills only the one delegate field for the event it was created for. The
        /// other fields stay null, and their methods do nothing when the component calls them.
        /// </summary>
        public __xnDialogs_WMCommandEventHandler m_WMCommandDelegate;
        public __xnDialogs_InitDialogEventHandler m_InitDialogDelegate;
        public __xnDialogs_FileChangeEventHandler m_FileChangeDelegate;
        public __xnDialogs_FolderChangeEventHandler m_FolderChangeDelegate;
        public __xnDialogs_DialogOKEventHandler m_DialogOKDelegate;
        public __xnDialogs_TypeChangeEventHandler m_TypeChangeDelegate;
        public __xnDialogs_DialogCloseEventHandler m_DialogCloseDelegate;

        /// <summary>
        /// Holds the Advise cookie. It stays 0 until the provider's Advise call writes it here.
        /// </summary>
        public int m_dwCookie;

        /// <summary>
        /// wParam and lParam are passed by ref, so values the handler writes go back to the
        /// component.
        /// </summary>
        public void WMCommand(int hDlg, ref int wParam, ref int lParam)
        {
            // No delegate means this helper serves a different event. The call then returns and
            // leaves the ref arguments unchanged.
            if (m_WMCommandDelegate != null)
            {
                m_WMCommandDelegate(hDlg, ref wParam, ref lParam);
                return;
            }
        }

        public void InitDialog(int hDlg)
        {
            if (m_InitDialogDelegate != null)
            {
                m_InitDialogDelegate(hDlg);
                return;
            }
        }

        public void FileChange(int hDlg)
        {
            if (m_FileChangeDelegate != null)
            {
                m_FileChangeDelegate(hDlg);
                return;
            }
        }

        public void FolderChange(int hDlg)
        {
            if (m_FolderChangeDelegate != null)
            {
                m_FolderChangeDelegate(hDlg);
                return;
            }
        }

        /// <summary>
        /// bCancel is passed by ref, so a handler can set it to tell the component to cancel the OK
        /// action. With no handler the value goes back unchanged.
        /// </summary>
        public void DialogOK(ref bool bCancel)
        {
            if (m_DialogOKDelegate != null)
            {
                m_DialogOKDelegate(ref bCancel);
                return;
            }
        }

        public void TypeChange(int hDlg)
        {
            if (m_TypeChangeDelegate != null)
            {
                m_TypeChangeDelegate(hDlg);
                return;
            }
        }

        public void DialogClose()
        {
            if (m_DialogCloseDelegate != null)
            {
                m_DialogCloseDelegate();
                return;
            }
        }

        /// <summary>
        /// Internal, so only the event providers in this assembly create helpers.
        /// </summary>
        internal __xnDialogs_SinkHelper()
        {
            m_dwCookie = 0;
            m_WMCommandDelegate = null;
            m_InitDialogDelegate = null;
            m_FileChangeDelegate = null;
            m_FolderChangeDelegate = null;
            m_DialogOKDelegate = null;
            m_TypeChangeDelegate = null;
            m_DialogCloseDelegate = null;
        }
    }

    /// <summary>
    /// Not COM visible, because these delegates are reached only from managed code, through the
    /// sink helpers.
    /// </summary>
    [ComVisible(false)]
    public delegate void __xnDialogs_WMCommandEventHandler([In] int hDlg, [In, Out] ref int wParam, [In, Out] ref int lParam);

    [ComVisible(false)]
    public delegate void __xnDialogs_InitDialogEventHandler([In] int hDlg);

    [ComVisible(false)]
    public delegate void __xnDialogs_FileChangeEventHandler([In] int hDlg);

    [ComVisible(false)]
    public delegate void __xnDialogs_FolderChangeEventHandler([In] int hDlg);

    [ComVisible(false)]
    public delegate void __xnDialogs_DialogOKEventHandler([In, Out] ref bool bCancel);

    [ComVisible(false)]
    public delegate void __xnDialogs_TypeChangeEventHandler([In] int hDlg);

    [ComVisible(false)]
    public delegate void __xnDialogs_DialogCloseEventHandler();

    internal sealed partial class __xnDialogs_EventProvider : __xnDialogs_Event, IDisposable
    {
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        private System.Collections.ArrayList m_aEventSinkHelpers;
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

        private void Init()
        {
            // Runs lazily on the first add and again after the last handler is removed, because
            // removal nulls both the connection point and the helper list.
            // The events GUID equals the Guid attribute on __xnDialogs, so the connection point
            // found here is the one that calls the sink helper's methods by DispId.
            var eventsGuid = new System.Guid(0x4F025E35, 0xD311, 0x449B, 0x80, 0x8b, 0xd6, 0x3, 0xb7, 0xa6, 0x8a, 0xb6);
            m_ConnectionPointContainer.FindConnectionPoint(ref eventsGuid, out m_ConnectionPoint);
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }

        public void add_WMCommand(__xnDialogs_WMCommandEventHandler value)
        {
            // Adds and removes lock the same object, so the helper list and the connection point
            // change together.
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                var helper = new __xnDialogs_SinkHelper();
                // Every subscription gets its own sink helper and its own Advise call, so the
                // component holds one connection per handler, not one shared connection. The
                // cookie returned by Advise is the only key Unadvise accepts, so it is stored on
                // the helper that was advised.
                this.m_ConnectionPoint.Advise(helper, out helper.m_dwCookie);
                helper.m_WMCommandDelegate = value;
                this.m_aEventSinkHelpers.Add(helper);
            }
        }

        public void remove_WMCommand(__xnDialogs_WMCommandEventHandler value)
        {
            lock (this)
            {
                // A null list means no handler is subscribed, or the last one was already removed,
                // so removing is a no-op.
                if (this.m_aEventSinkHelpers != null)
                {
                    // The count is taken before RemoveAt, so a value of 1 here means the list is
                    // now empty.
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        var helper = (__xnDialogs_SinkHelper)m_aEventSinkHelpers[i];
                        // Only the first helper whose delegate equals the value is removed. A
                        // handler added twice needs two removes, and a value that was never added
                        // changes nothing.
                        if (helper.m_WMCommandDelegate != null && helper.m_WMCommandDelegate.Equals(value))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // When the last helper goes, the connection point is released and both
                            // fields are nulled, so a later add calls Init and advises again.
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        public void add_InitDialog(__xnDialogs_InitDialogEventHandler value)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                var helper = new __xnDialogs_SinkHelper();
                this.m_ConnectionPoint.Advise(helper, out helper.m_dwCookie);
                helper.m_InitDialogDelegate = value;
                this.m_aEventSinkHelpers.Add(helper);
            }
        }

        public void remove_InitDialog(__xnDialogs_InitDialogEventHandler value)
        {
            lock (this)
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        var helper = (__xnDialogs_SinkHelper)m_aEventSinkHelpers[i];
                        if (helper.m_InitDialogDelegate != null && helper.m_InitDialogDelegate.Equals(value))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        public void add_FileChange(__xnDialogs_FileChangeEventHandler value)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                var helper = new __xnDialogs_SinkHelper();
                this.m_ConnectionPoint.Advise(helper, out helper.m_dwCookie);
                helper.m_FileChangeDelegate = value;
                this.m_aEventSinkHelpers.Add(helper);
            }
        }

        public void remove_FileChange(__xnDialogs_FileChangeEventHandler value)
        {
            lock (this)
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        var helper = (__xnDialogs_SinkHelper)m_aEventSinkHelpers[i];
                        if (helper.m_FileChangeDelegate != null && helper.m_FileChangeDelegate.Equals(value))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        public void add_FolderChange(__xnDialogs_FolderChangeEventHandler value)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                var helper = new __xnDialogs_SinkHelper();
                this.m_ConnectionPoint.Advise(helper, out helper.m_dwCookie);
                helper.m_FolderChangeDelegate = value;
                this.m_aEventSinkHelpers.Add(helper);
            }
        }

        public void remove_FolderChange(__xnDialogs_FolderChangeEventHandler value)
        {
            lock (this)
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        var helper = (__xnDialogs_SinkHelper)m_aEventSinkHelpers[i];
                        if (helper.m_FolderChangeDelegate != null && helper.m_FolderChangeDelegate.Equals(value))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        public void add_DialogOK(__xnDialogs_DialogOKEventHandler value)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                var helper = new __xnDialogs_SinkHelper();
                this.m_ConnectionPoint.Advise(helper, out helper.m_dwCookie);
                helper.m_DialogOKDelegate = value;
                this.m_aEventSinkHelpers.Add(helper);
            }
        }

        public void remove_DialogOK(__xnDialogs_DialogOKEventHandler value)
        {
            lock (this)
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        var helper = (__xnDialogs_SinkHelper)m_aEventSinkHelpers[i];
                        if (helper.m_DialogOKDelegate != null && helper.m_DialogOKDelegate.Equals(value))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        public void add_TypeChange(__xnDialogs_TypeChangeEventHandler value)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                var helper = new __xnDialogs_SinkHelper();
                this.m_ConnectionPoint.Advise(helper, out helper.m_dwCookie);
                helper.m_TypeChangeDelegate = value;
                this.m_aEventSinkHelpers.Add(helper);
            }
        }

        public void remove_TypeChange(__xnDialogs_TypeChangeEventHandler value)
        {
            lock (this)
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        var helper = (__xnDialogs_SinkHelper)m_aEventSinkHelpers[i];
                        if (helper.m_TypeChangeDelegate != null && helper.m_TypeChangeDelegate.Equals(value))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        public void add_DialogClose(__xnDialogs_DialogCloseEventHandler value)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                var helper = new __xnDialogs_SinkHelper();
                this.m_ConnectionPoint.Advise(helper, out helper.m_dwCookie);
                helper.m_DialogCloseDelegate = value;
                this.m_aEventSinkHelpers.Add(helper);
            }
        }

        public void remove_DialogClose(__xnDialogs_DialogCloseEventHandler value)
        {
            lock (this)
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        var helper = (__xnDialogs_SinkHelper)m_aEventSinkHelpers[i];
                        if (helper.m_DialogCloseDelegate != null && helper.m_DialogCloseDelegate.Equals(value))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// The argument must implement IConnectionPointContainer, or the cast throws
        /// InvalidCastException. No connection is made until the first handler is added.
        /// </summary>
        public __xnDialogs_EventProvider(object connectionPointContainer)
        {
            this.m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)connectionPointContainer;
        }

        public void Dispose()
        {
            Finalize();
            GC.SuppressFinalize(this);
        }
    }

    [ComImport]
    [Guid("AE0FCE49-CA8B-4EA9-8597-2F25C34E3DE1")]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface __xnTimer
    {
        [PreserveSig]
        [DispId(1)]
        void OnTimer();
    }

    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class __xnTimer_SinkHelper : __xnTimer
    {
        public __xnTimer_OnTimerEventHandler m_OnTimerDelegate;

        public int m_dwCookie;

        /// <summary>
        /// With no handler set, a timer tick is ignored.
        /// </summary>
        public void OnTimer()
        {
            if (m_OnTimerDelegate != null)
            {
                m_OnTimerDelegate();
                return;
            }
        }

        internal __xnTimer_SinkHelper()
        {
            m_dwCookie = 0;
            m_OnTimerDelegate = null;
        }
    }

    [ComVisible(false)]
    public delegate void __xnTimer_OnTimerEventHandler();

    internal sealed partial class __xnTimer_EventProvider : __xnTimer_Event, IDisposable
    {
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        private System.Collections.ArrayList m_aEventSinkHelpers;
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

        private void Init()
        {
            // The same GUID as the __xnTimer interface, so OnTimer calls reach
            // __xnTimer_SinkHelper.
            var eventsGuid = new System.Guid(0xAE0FCE49, 0xCA8B, 0x4EA9, 0x85, 0x97, 0x2f, 0x25, 0xc3, 0x4e, 0x3d, 0xe1);
            this.m_ConnectionPointContainer.FindConnectionPoint(ref eventsGuid, out this.m_ConnectionPoint);
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }

        public void add_OnTimer(__xnTimer_OnTimerEventHandler value)
        {
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    Init();
                }
                var helper = new __xnTimer_SinkHelper();
                // One Advise per handler, as in the dialog provider, and the cookie is kept for
                // Unadvise.
                this.m_ConnectionPoint.Advise(helper, out helper.m_dwCookie);
                helper.m_OnTimerDelegate = value;
                this.m_aEventSinkHelpers.Add(helper);
            }
        }

        public void remove_OnTimer(__xnTimer_OnTimerEventHandler value)
        {
            lock (this)
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        var helper = (__xnTimer_SinkHelper)m_aEventSinkHelpers[i];
                        // Removes only the first matching helper. The count taken above is read
                        // from before the removal, so 1 means the list is now empty.
                        if (helper.m_OnTimerDelegate != null && helper.m_OnTimerDelegate.Equals(value))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // After the last timer handler is removed, the connection point is
                            // released. A later add runs Init again.
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        public __xnTimer_EventProvider(object connectionPointContainer)
        {
            this.m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)connectionPointContainer;
        }

        public void Dispose()
        {
            Finalize();
            GC.SuppressFinalize(this);
        }
    }

    [Guid("35B651EE-625D-45C8-9AA4-684844E938A2")]
    public enum EncDecFormat
    {
        edfBase64,
        edfHex,
        edfHexAscii,
        edfHexAddr,
        edfHexAsciiAddr,
        edfHexRaw
    }

    [Guid("6100986E-3872-4DD6-8CB9-5DCB176C0125")]
    public enum EncodeFolding
    {
        efCrLf,
        efLf,
        efNoFolding
    }

    [Guid("FCE22FFA-4804-44B9-BBF9-439ECF4FF32F")]
    public enum EShowHelpWindowPos
    {
        SW_HIDE = 0,
        SW_MAXIMIZE = 3,
        SW_MINIMIZE = 6,
        SW_SHOW = 5,
        SW_SHOWMAXIMIZED = 3,
        SW_SHOWMINIMIZED = 2,
        SW_SHOWMINNOACTIVE = 7,
        SW_SHOWNA = 8,
        SW_SHOWNOACTIVATE = 4,
        SW_SHOWNORMAL = 1
    }

    [Guid("D839B07C-5516-420E-B75E-FA0E7F2D4F92")]
    public enum EShowHelpCommands
    {
        /// <summary>
        /// These values are in hex, while the single-digit ones are in decimal. Change the numbers,
        /// never the names.
        /// </summary>
        HELP_COMMAND = 0x102,
        HELP_CONTENTS = 3,
        HELP_CONTEXT = 1,
        HELP_CONTEXTPOPUP = 8,
        HELP_FORCEFILE = 9,
        HELP_HELPONHELP = 4,
        HELP_INDEX = 3,
        HELP_KEY = 0x101,
        HELP_MULTIKEY = 0x201,
        HELP_PARTIALKEY = 0x105,
        HELP_QUIT = 2,
        HELP_SETCONTENTS = 5,
        HELP_SETINDEX = 5,
        HELP_SETWINPOS = 0x203,
        HELP_FINDER = 11
    }
}
