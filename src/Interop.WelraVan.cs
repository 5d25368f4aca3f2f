namespace WelraVan {
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;

    /// <summary>
    /// Sink object handed to the COM connection point; each instance carries at most one non-null
    /// delegate, set by the provider's add_ method for one event kind.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden), ClassInterface(ClassInterfaceType.None)]
    public sealed class __xnDialogs_SinkHelper : __xnDialogs {
        /// <summary>
        /// Only one of these delegate fields is set per helper instance; the others stay null so
        /// that helper ignores those events.
        /// </summary>
        public __xnDialogs_WMCommandEventHandler m_WMCommandDelegate;
        public __xnDialogs_InitDialogEventHandler m_InitDialogDelegate;
        public __xnDialogs_FileChangeEventHandler m_FileChangeDelegate;
        public __xnDialogs_FolderChangeEventHandler m_FolderChangeDelegate;
        public __xnDialogs_DialogOKEventHandler m_DialogOKDelegate;
        public __xnDialogs_TypeChangeEventHandler m_TypeChangeDelegate;
        public __xnDialogs_DialogCloseEventHandler m_DialogCloseDelegate;
        /// <summary>
        /// Advise cookie kept so the provider can detach exactly this sink later.
        /// </summary>
        public int m_dwCookie;

        public void WMCommand(int hDlg, ref int wParam, ref int lParam) {
            // An event whose delegate is unset on this helper is ignored, since every helper
            // receives every event of the interface.
            if ( m_WMCommandDelegate != null ) {
                m_WMCommandDelegate(hDlg, ref wParam, ref lParam);
            }
        }
        public void InitDialog(int hDlg) {
            if ( m_InitDialogDelegate != null ) {
                m_InitDialogDelegate(hDlg);
            }
        }
        public void FileChange(int hDlg) {
            if ( m_FileChangeDelegate != null ) {
                m_FileChangeDelegate(hDlg);
            }
        }
        public void FolderChange(int hDlg) {
            if ( m_FolderChangeDelegate != null ) {
                m_FolderChangeDelegate(hDlg);
            }
        }
        /// <summary>
        /// bCancel is passed by reference so the handler can write back to the caller of the event.
        /// </summary>
        public void DialogOK(ref bool bCancel) {
            if ( m_DialogOKDelegate != null ) {
                m_DialogOKDelegate(ref bCancel);
            }
        }
        public void TypeChange(int hDlg) {
            if ( m_TypeChangeDelegate != null ) {
                m_TypeChangeDelegate(hDlg);
            }
        }
        public void DialogClose() {
            if ( m_DialogCloseDelegate != null ) {
                m_DialogCloseDelegate();
            }
        }

        /// <summary>
        /// Internal so only the event providers in this assembly create helpers; every delegate
        /// starts null and the cookie starts at zero until Advise runs.
        /// </summary>
        internal __xnDialogs_SinkHelper() {
            this.m_dwCookie = 0;
            this.m_WMCommandDelegate = null;
            this.m_InitDialogDelegate = null;
            this.m_FileChangeDelegate = null;
            this.m_FolderChangeDelegate = null;
            this.m_DialogOKDelegate = null;
            this.m_TypeChangeDelegate = null;
            this.m_DialogCloseDelegate = null;
        }
    }


    /// <summary>
    /// The caller's face of the dialog events; the runtime's COM support finds the provider through
    /// the attribute and creates it with the component as its container.
    /// </summary>
    [ComEventInterface(typeof(__xnDialogs), typeof(__xnDialogs_EventProvider))]
    public interface __xnDialogs_Event {
        void add_WMCommand(__xnDialogs_WMCommandEventHandler handler);
        void remove_WMCommand(__xnDialogs_WMCommandEventHandler handler);
        void add_InitDialog(__xnDialogs_InitDialogEventHandler handler);
        void remove_InitDialog(__xnDialogs_InitDialogEventHandler handler);
        void add_FileChange(__xnDialogs_FileChangeEventHandler handler);
        void remove_FileChange(__xnDialogs_FileChangeEventHandler handler);
        void add_FolderChange(__xnDialogs_FolderChangeEventHandler handler);
        void remove_FolderChange(__xnDialogs_FolderChangeEventHandler handler);
        void add_DialogOK(__xnDialogs_DialogOKEventHandler handler);
        void remove_DialogOK(__xnDialogs_DialogOKEventHandler handler);
        void add_TypeChange(__xnDialogs_TypeChangeEventHandler handler);
        void remove_TypeChange(__xnDialogs_TypeChangeEventHandler handler);
        void add_DialogClose(__xnDialogs_DialogCloseEventHandler handler);
        void remove_DialogClose(__xnDialogs_DialogCloseEventHandler handler);
    }

    /// <summary>
    /// Bridges .NET add/remove of dialog events to COM Advise/Unadvise on one connection point,
    /// shared by every subscription of this provider.
    /// </summary>
    internal sealed class __xnDialogs_EventProvider : __xnDialogs_Event, IDisposable {
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Holds one helper for each live subscription, in the order they were added; null while
        /// nothing is subscribed.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

        private void Init() {
            // These 16 bytes form the same GUID as the __xnDialogs interface attribute, in the
            // Guid(byte[]) layout where the first three fields are little-endian; changing one
            // without the other makes FindConnectionPoint look up a different event interface.
            System.Guid eventsGuid = new Guid(new byte[0x10]
            { 0x20, 0xb, 0xf4, 0x20, 0xd5, 0x6, 0xc4, 0x4d, 0x82, 0xc2, 
            0x5d, 0xa9, 0xf4, 0x11, 0x7a, 0xa7 });
            // The out parameter is not checked for null here, so if the container has no such
            // connection point the later Advise call fails instead of Init.
            this.m_ConnectionPointContainer.FindConnectionPoint(ref eventsGuid, out this.m_ConnectionPoint);
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }

        public void add_WMCommand(__xnDialogs_WMCommandEventHandler handler) {
            // The provider locks on itself so add and remove calls from different threads cannot
            // interleave while the connection point and helper list are being created, changed or
            // torn down.
            System.Threading.Monitor.Enter(this);
            try {
                // The connection point is created lazily on the first subscription and again after
                // the last one has been removed.
                if ( this.m_ConnectionPoint == null ) {
                    this.Init();
                }
                __xnDialogs_SinkHelper sinkHelper = new __xnDialogs_SinkHelper();
                // Each subscription gets its own sink helper and its own Advise cookie, so the
                // source calls every subscribed handler separately rather than through one
                // multicast delegate. The cookie is stored on the helper because Unadvise in the
                // matching remove_ needs exactly this value to detach this one sink.
                this.m_ConnectionPoint.Advise(sinkHelper, out sinkHelper.m_dwCookie);
                // The delegate is set only after Advise succeeds; if Advise throws, nothing is
                // added to the list and the helper is simply dropped.
                sinkHelper.m_WMCommandDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        public void remove_WMCommand(__xnDialogs_WMCommandEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                // The list is null before the first add and after the last remove, so removing in
                // either state does nothing.
                if ( this.m_aEventSinkHelpers != null ) {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ( 0 < count ) {
                        do {
                            __xnDialogs_SinkHelper sinkHelper;
                            sinkHelper = (__xnDialogs_SinkHelper) this.m_aEventSinkHelpers[index];
                            // Only the first helper whose delegate equals the handler is removed
                            // per call, so adding the same handler twice needs two removals; a
                            // handler that was never added leaves everything unchanged.
                            if ( ((sinkHelper.m_WMCommandDelegate != null) && sinkHelper.m_WMCommandDelegate.Equals(handler)) ) {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                // The entry is removed from the list before Unadvise, so if
                                // Unadvise throws, the helper is already forgotten while the
                                // source may still hold it.
                                this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                // count was read before RemoveAt, so count > 1 means other helpers
                                // remain and the shared connection point must stay alive for them.
                                if ( (count > 1) ) {
                                    break;
                                }
                                // Reached only when the removed helper was the last one; the
                                // connection point is released and both fields are nulled so the
                                // next add_ call runs Init again.
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            index++;
                        }
                        while ( index < count );
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }

        public void add_InitDialog(__xnDialogs_InitDialogEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ( this.m_ConnectionPoint == null ) {
                    this.Init();
                }
                __xnDialogs_SinkHelper sinkHelper = new __xnDialogs_SinkHelper();
                this.m_ConnectionPoint.Advise(sinkHelper, out sinkHelper.m_dwCookie);
                sinkHelper.m_InitDialogDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        public void remove_InitDialog(__xnDialogs_InitDialogEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ( this.m_aEventSinkHelpers != null ) {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ( 0 < count ) {
                        do {
                            __xnDialogs_SinkHelper sinkHelper;
                            sinkHelper = (__xnDialogs_SinkHelper) this.m_aEventSinkHelpers[index];
                            if ( ((sinkHelper.m_InitDialogDelegate != null) && sinkHelper.m_InitDialogDelegate.Equals(handler)) ) {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                if ( (count > 1) ) {
                                    break;
                                }
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            index++;
                        }
                        while ( index < count );
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }

        public void add_FileChange(__xnDialogs_FileChangeEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ( this.m_ConnectionPoint == null ) {
                    this.Init();
                }
                __xnDialogs_SinkHelper sinkHelper = new __xnDialogs_SinkHelper();
                this.m_ConnectionPoint.Advise(sinkHelper, out sinkHelper.m_dwCookie);
                sinkHelper.m_FileChangeDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        public void remove_FileChange(__xnDialogs_FileChangeEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ( this.m_aEventSinkHelpers != null ) {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ( 0 < count ) {
                        do {
                            __xnDialogs_SinkHelper sinkHelper;
                            sinkHelper = (__xnDialogs_SinkHelper) this.m_aEventSinkHelpers[index];
                            if ( ((sinkHelper.m_FileChangeDelegate != null) && sinkHelper.m_FileChangeDelegate.Equals(handler)) ) {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                if ( (count > 1) ) {
                                    break;
                                }
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            index++;
                        }
                        while ( index < count );
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }

        public void add_FolderChange(__xnDialogs_FolderChangeEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ( this.m_ConnectionPoint == null ) {
                    this.Init();
                }
                __xnDialogs_SinkHelper sinkHelper = new __xnDialogs_SinkHelper();
                this.m_ConnectionPoint.Advise(sinkHelper, out sinkHelper.m_dwCookie);
                sinkHelper.m_FolderChangeDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        public void remove_FolderChange(__xnDialogs_FolderChangeEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ( this.m_aEventSinkHelpers != null ) {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ( 0 < count ) {
                        do {
                            __xnDialogs_SinkHelper sinkHelper;
                            sinkHelper = (__xnDialogs_SinkHelper) this.m_aEventSinkHelpers[index];
                            if ( ((sinkHelper.m_FolderChangeDelegate != null) && sinkHelper.m_FolderChangeDelegate.Equals(handler)) ) {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                if ( (count > 1) ) {
                                    break;
                                }
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            index++;
                        }
                        while ( index < count );
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }

        public void add_DialogOK(__xnDialogs_DialogOKEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ( this.m_ConnectionPoint == null ) {
                    this.Init();
                }
                __xnDialogs_SinkHelper sinkHelper = new __xnDialogs_SinkHelper();
                this.m_ConnectionPoint.Advise(sinkHelper, out sinkHelper.m_dwCookie);
                sinkHelper.m_DialogOKDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        public void remove_DialogOK(__xnDialogs_DialogOKEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ( this.m_aEventSinkHelpers != null ) {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ( 0 < count ) {
                        do {
                            __xnDialogs_SinkHelper sinkHelper;
                            sinkHelper = (__xnDialogs_SinkHelper) this.m_aEventSinkHelpers[index];
                            if ( ((sinkHelper.m_DialogOKDelegate != null) && sinkHelper.m_DialogOKDelegate.Equals(handler)) ) {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                if ( (count > 1) ) {
                                    break;
                                }
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            index++;
                        }
                        while ( index < count );
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }

        public void add_TypeChange(__xnDialogs_TypeChangeEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ( this.m_ConnectionPoint == null ) {
                    this.Init();
                }
                __xnDialogs_SinkHelper sinkHelper = new __xnDialogs_SinkHelper();
                this.m_ConnectionPoint.Advise(sinkHelper, out sinkHelper.m_dwCookie);
                sinkHelper.m_TypeChangeDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        public void remove_TypeChange(__xnDialogs_TypeChangeEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ( this.m_aEventSinkHelpers != null ) {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ( 0 < count ) {
                        do {
                            __xnDialogs_SinkHelper sinkHelper;
                            sinkHelper = (__xnDialogs_SinkHelper) this.m_aEventSinkHelpers[index];
                            if ( ((sinkHelper.m_TypeChangeDelegate != null) && sinkHelper.m_TypeChangeDelegate.Equals(handler)) ) {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                if ( (count > 1) ) {
                                    break;
                                }
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            index++;
                        }
                        while ( index < count );
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }

        public void add_DialogClose(__xnDialogs_DialogCloseEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ( this.m_ConnectionPoint == null ) {
                    this.Init();
                }
                __xnDialogs_SinkHelper sinkHelper = new __xnDialogs_SinkHelper();
                this.m_ConnectionPoint.Advise(sinkHelper, out sinkHelper.m_dwCookie);
                sinkHelper.m_DialogCloseDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        public void remove_DialogClose(__xnDialogs_DialogCloseEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ( this.m_aEventSinkHelpers != null ) {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ( 0 < count ) {
                        do {
                            __xnDialogs_SinkHelper sinkHelper;
                            sinkHelper = (__xnDialogs_SinkHelper) this.m_aEventSinkHelpers[index];
                            if ( ((sinkHelper.m_DialogCloseDelegate != null) && sinkHelper.m_DialogCloseDelegate.Equals(handler)) ) {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                if ( (count > 1) ) {
                                    break;
                                }
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            index++;
                        }
                        while ( index < count );
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// The container is cast at construction, so an object without IConnectionPointContainer
        /// fails here rather than on the first subscription.
        /// </summary>
        public __xnDialogs_EventProvider(object container) {
            this.m_ConnectionPointContainer =
                (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer) container;
        }

        /// <summary>
        /// Dispose only suppresses finalization; it neither unadvises the helpers nor releases the
        /// connection point, so callers must remove every handler to detach.
        /// </summary>
        public void Dispose() {
            GC.SuppressFinalize(this);
        }
    }

    /// <summary>
    /// Dispatch-only event interface; the dispatch ids 1 to 7 must match the source's event ids for
    /// calls to reach the right method.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FHidden), Guid("20F40B20-06D5-4DC4-82C2-5DA9F4117AA7"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface __xnDialogs {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1), PreserveSig]
        void WMCommand([In] int hDlg, [In] [Out] ref int wParam, [In] [Out] ref int lParam);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), PreserveSig, DispId(2)]
        void InitDialog([In] int hDlg);
        [PreserveSig, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(3)]
        void FileChange([In] int hDlg);
        [DispId(4), PreserveSig, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void FolderChange([In] int hDlg);
        /// <summary>
        /// The by-reference bool lets the handler report a value back through bCancel.
        /// </summary>
        [DispId(5), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), PreserveSig]
        void DialogOK([In] [Out] ref bool bCancel);
        [PreserveSig, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(6)]
        void TypeChange([In] int hDlg);
        [DispId(7), PreserveSig, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void DialogClose();
    }

    [ComVisible(false)]
    public delegate void __xnDialogs_DialogCloseEventHandler();

    [ComVisible(false)]
    public delegate void __xnDialogs_DialogOKEventHandler([In] [Out] ref bool bCancel);

    [ComVisible(false)]
    public delegate void __xnDialogs_FileChangeEventHandler([In] int hDlg);

    [ComVisible(false)]
    public delegate void __xnDialogs_FolderChangeEventHandler([In] int hDlg);

    [ComVisible(false)]
    public delegate void __xnDialogs_InitDialogEventHandler([In] int hDlg);

    [ComVisible(false)]
    public delegate void __xnDialogs_TypeChangeEventHandler([In] int hDlg);

    [ComVisible(false)]
    public delegate void __xnDialogs_WMCommandEventHandler([In] int hDlg, [In, Out] ref int wParam, [In, Out] ref int lParam);

    /// <summary>
    /// Dispatch-only event interface with a single event, dispatch id 1, for the timer tick.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FHidden), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), Guid("BD2C62A8-CC50-4654-A8D0-B98E264CEE39")]
    public interface __xnTimer {
        [PreserveSig, DispId(1), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnTimer();
    }

    /// <summary>
    /// Timer sink; one instance per subscribed handler, with its own Advise cookie.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden), ClassInterface(ClassInterfaceType.None)]
    public sealed class __xnTimer_SinkHelper : __xnTimer {
        public __xnTimer_OnTimerEventHandler m_OnTimerDelegate;
        public int m_dwCookie;

        public void OnTimer() {
            if ( m_OnTimerDelegate != null ) {
                m_OnTimerDelegate();
            }
        }

        internal __xnTimer_SinkHelper() {
            this.m_dwCookie = 0;
            this.m_OnTimerDelegate = null;
        }
    }

    /// <summary>
    /// The caller's face of the timer event, joined to its provider as the dialog one is.
    /// </summary>
    [ComEventInterface(typeof(__xnTimer), typeof(__xnTimer_EventProvider))]
    public interface __xnTimer_Event {
        void add_OnTimer(__xnTimer_OnTimerEventHandler handler);
        void remove_OnTimer(__xnTimer_OnTimerEventHandler handler);
    }

    /// <summary>
    /// Same lazy connect, per-handler Advise and last-remove teardown as the dialog provider, for
    /// the single OnTimer event.
    /// </summary>
    internal sealed class __xnTimer_EventProvider : __xnTimer_Event, IDisposable {
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        private System.Collections.ArrayList m_aEventSinkHelpers;
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

        private void Init() {
            // These 16 bytes must stay the same GUID as the __xnTimer interface attribute, in the
            // Guid(byte[]) layout with the first three fields little-endian, or
            // FindConnectionPoint asks for a different event interface.
            System.Guid eventsGuid = new Guid(new byte[0x10]
            { 0xa8, 0x62, 0x2c, 0xbd, 0x50, 0xcc, 0x54, 0x46, 0xa8, 0xd0, 
            0xb9, 0x8e, 0x26, 0x4c, 0xee, 0x39 });
            this.m_ConnectionPointContainer.FindConnectionPoint(ref eventsGuid, out this.m_ConnectionPoint);
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }

        public void add_OnTimer(__xnTimer_OnTimerEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ( this.m_ConnectionPoint == null ) {
                    this.Init();
                }
                __xnTimer_SinkHelper sinkHelper = new __xnTimer_SinkHelper();
                this.m_ConnectionPoint.Advise(sinkHelper, out sinkHelper.m_dwCookie);
                sinkHelper.m_OnTimerDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        public void remove_OnTimer(__xnTimer_OnTimerEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ( this.m_aEventSinkHelpers != null ) {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ( 0 < count ) {
                        do {
                            __xnTimer_SinkHelper sinkHelper;
                            sinkHelper = (__xnTimer_SinkHelper) this.m_aEventSinkHelpers[index];
                            if ( ((sinkHelper.m_OnTimerDelegate != null) && sinkHelper.m_OnTimerDelegate.Equals(handler)) ) {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                // count holds the size before removal, so the connection point is
                                // kept while other timer handlers remain.
                                if ( (count > 1) ) {
                                    break;
                                }
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            index++;
                        }
                        while ( index < count );
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }

        public __xnTimer_EventProvider(object container) {
            this.m_ConnectionPointContainer =
                (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer) container;
        }

        public void Dispose() {
            GC.SuppressFinalize(this);
        }
    }

    [ComVisible(false)]
    public delegate void __xnTimer_OnTimerEventHandler();

    /// <summary>
    /// Several names share a value: HELP_CONTENTS and HELP_INDEX are both 3, and HELP_SETCONTENTS
    /// and HELP_SETINDEX are both 5, so converting one of these values back to a name can give
    /// either.
    /// </summary>
    [Guid("5A29CE6A-5F47-4128-8343-EF236EB1156F")]
    public enum EShowHelpCommands {
        HELP_COMMAND = 0x102,
        HELP_CONTENTS = 3,
        HELP_CONTEXT = 1,
        HELP_CONTEXTPOPUP = 8,
        HELP_FINDER = 11,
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
    }

    /// <summary>
    /// SW_MAXIMIZE and SW_SHOWMAXIMIZED share the value 3, so converting 3 back to a name can give
    /// either.
    /// </summary>
    [Guid("5A149CD9-C9BA-41BD-A1D1-E85221BF5244")]
    public enum EShowHelpWindowPos {
        SW_HIDE = 0,
        SW_MAXIMIZE = 3,
        SW_MINIMIZE = 6,
        SW_SHOW = 5,
        SW_SHOWMAXIMIZED = 3,
        SW_SHOWMINIMIZED = 2,
        SW_SHOWMINNOACTIVE = 7,
        SW_SHOWNA = 8,
        SW_SHOWNOACTIVATE = 4,
        SW_SHOWNORMAL = 1,
    }

    /// <summary>
    /// The numbers are not in name order, since edfHexAscii is 2 and edfHexAddr is 3, so code that
    /// relies on the values must use them as written.
    /// </summary>
    [Guid("7F83825C-F7B3-4CF7-941B-01A0B074CCD8")]
    public enum EncDecFormat {
        edfBase64 = 0,
        edfHex = 1,
        edfHexAddr = 3,
        edfHexAscii = 2,
        edfHexAsciiAddr = 4,
        edfHexRaw = 5,
    }

    /// <summary>
    /// Selects the line break used when encoded output is split, or none at all with efNoFolding.
    /// </summary>
    [Guid("194E9DC3-3A32-47B7-B582-815CD927C76D")]
    public enum EncodeFolding {
        efCrLf = 0,
        efLf = 1,
        efNoFolding = 2,
    }

    /// <summary>
    /// The Win32 GetSystemMetrics indices that xnGetSystemMetrics takes.
    /// </summary>
    public enum xn_eSystemMetrics {
        SM_CXSCREEN = 0,
        SM_CYSCREEN = 1,
    }
}
