/*
 * Bridges the viewer component's COM event interface to .NET delegates. The event provider wraps
 * the component's connection point container and looks up the event connection point only when the
 * first handler is added. Each added handler gets its own sink object, registered with Advise, and
 * that sink is kept in a list together with its cookie. When the component raises an event, it
 * calls the matching method on every advised sink, and each sink forwards the call to its one
 * delegate if that delegate is set. Removing a handler unadvises the first sink holding an equal
 * delegate, and removing the last sink releases the connection point, so the next add starts over.
 * All adds and removes lock on the provider instance.
 */
namespace PDFViewerLib
{
    /// <summary>
    /// Sink object handed to the component through Advise; it implements the event interface so the
    /// component can call into managed code. Class interface None keeps the exposed COM surface to
    /// that event interface only. A helper is created per subscription, so at most one of its
    /// delegate fields is set.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class _DPDFViewerEvents_SinkHelper : _DPDFViewerEvents
    {
        /// <summary>
        /// Handler fields, one per event kind; the provider's add method sets exactly one of them
        /// on a fresh helper, and its remove method finds helpers by comparing the same field.
        /// </summary>
        public _DPDFViewerEvents_OnDocumentOpenedEventHandler m_OnDocumentOpenedDelegate;

        public _DPDFViewerEvents_OnDocumentClosedEventHandler m_OnDocumentClosedDelegate;

        public _DPDFViewerEvents_BeforeDocumentClosedEventHandler m_BeforeDocumentClosedDelegate;

        public _DPDFViewerEvents_BeforeDocumentSavedEventHandler m_BeforeDocumentSavedDelegate;

        public _DPDFViewerEvents_OnWindowBeforeRightClickEventHandler m_OnWindowBeforeRightClickDelegate;

        public _DPDFViewerEvents_OnWindowBeforeDoubleClickEventHandler m_OnWindowBeforeDoubleClickDelegate;

        public _DPDFViewerEvents_NotifyCtrlReadyEventHandler m_NotifyCtrlReadyDelegate;

        public _DPDFViewerEvents_BeforeDownloadFileEventHandler m_BeforeDownloadFileDelegate;

        public _DPDFViewerEvents_DownloadFileCompleteEventHandler m_DownloadFileCompleteDelegate;

        /// <summary>
        /// Cookie that Advise returned for this helper; Unadvise needs it to detach exactly this
        /// sink from the connection point and no other.
        /// </summary>
        public int m_dwCookie;

        /// <summary>
        /// Called by the component when a document opens; passes the document name straight to the
        /// handler, and does nothing when this helper was advised for a different event.
        /// </summary>
        public void OnDocumentOpened(string documentName)
        {
            if ((this.m_OnDocumentOpenedDelegate != null))
            {
                this.m_OnDocumentOpenedDelegate(documentName);
                return;
            }
        }

        /// <summary>
        /// Every parameterless notification below follows the same pattern: invoke the one handler
        /// if this helper carries it, otherwise return without effect.
        /// </summary>
        public void OnDocumentClosed()
        {
            if ((this.m_OnDocumentClosedDelegate != null))
            {
                this.m_OnDocumentClosedDelegate();
                return;
            }
        }

        /// <summary>
        /// The cancel value is passed by reference, so whatever the handler assigns to it flows
        /// back to the component when this call returns; with no handler set, cancel is left
        /// exactly as the component sent it.
        /// </summary>
        public void BeforeDocumentClosed(ref object cancel)
        {
            if ((this.m_BeforeDocumentClosedDelegate != null))
            {
                this.m_BeforeDocumentClosedDelegate(ref cancel);
                return;
            }
        }

        /// <summary>
        /// Same by-reference cancel handling as the close notification, here for the save
        /// notification.
        /// </summary>
        public void BeforeDocumentSaved(ref object cancel)
        {
            if ((this.m_BeforeDocumentSavedDelegate != null))
            {
                this.m_BeforeDocumentSavedDelegate(ref cancel);
                return;
            }
        }

        /// <summary>
        /// Right-click notification; takes no arguments, so the handler learns only that the click
        /// happened.
        /// </summary>
        public void OnWindowBeforeRightClick()
        {
            if ((this.m_OnWindowBeforeRightClickDelegate != null))
            {
                this.m_OnWindowBeforeRightClickDelegate();
                return;
            }
        }

        /// <summary>
        /// Double-click notification; forwarded only to a helper subscribed for it.
        /// </summary>
        public void OnWindowBeforeDoubleClick()
        {
            if ((this.m_OnWindowBeforeDoubleClickDelegate != null))
            {
                this.m_OnWindowBeforeDoubleClickDelegate();
                return;
            }
        }

        /// <summary>
        /// Readiness notification from the component.
        /// </summary>
        public void NotifyCtrlReady()
        {
            if ((this.m_NotifyCtrlReadyDelegate != null))
            {
                this.m_NotifyCtrlReadyDelegate();
                return;
            }
        }

        /// <summary>
        /// Raised when a file download starts; no details are passed to the handler.
        /// </summary>
        public void BeforeDownloadFile()
        {
            if ((this.m_BeforeDownloadFileDelegate != null))
            {
                this.m_BeforeDownloadFileDelegate();
                return;
            }
        }

        /// <summary>
        /// Raised when a file download finishes; forwarded the same way as the start notification.
        /// </summary>
        public void DownloadFileComplete()
        {
            if ((this.m_DownloadFileCompleteDelegate != null))
            {
                this.m_DownloadFileCompleteDelegate();
                return;
            }
        }

        /// <summary>
        /// Internal, so only code in this assembly creates helpers; the cookie stays 0 until the
        /// provider stores the value returned by Advise.
        /// </summary>
        internal _DPDFViewerEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_OnDocumentOpenedDelegate = null;
            this.m_OnDocumentClosedDelegate = null;
            this.m_BeforeDocumentClosedDelegate = null;
            this.m_BeforeDocumentSavedDelegate = null;
            this.m_OnWindowBeforeRightClickDelegate = null;
            this.m_OnWindowBeforeDoubleClickDelegate = null;
            this.m_NotifyCtrlReadyDelegate = null;
            this.m_BeforeDownloadFileDelegate = null;
            this.m_DownloadFileCompleteDelegate = null;
        }
    }

    internal sealed partial class _DPDFViewerEvents_EventProvider : _DPDFViewerEvents_Event, System.IDisposable
    {
        /// <summary>
        /// Container passed to the constructor; it is kept for the provider's whole life, so Init
        /// can look up the connection point again after the last handler was removed.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// One sink helper per active subscription, in the order they were added. It is null both
        /// before the first add and after the last remove, and Init recreates it.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Event connection point. Null means nothing is subscribed; the add methods test it to
        /// decide whether Init must run.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        
        /// <summary>
        /// Looks up the connection point for the event interface and starts an empty helper list.
        /// It runs only under the provider lock, from an add method, whenever m_ConnectionPoint is
        /// null.
        /// </summary>
        private void Init()
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint tmpConnectionPoint = null;
            // Interface identifier of the event interface whose connection point is requested from
            // the container.
            System.Guid tmpIID = new System.Guid(new byte[] {
                        129,
                        204,
                        57,
                        109,
                        239,
                        158,
                        153,
                        79,
                        137,
                        41,
                        218,
                        111,
                        212,
                        38,
                        142,
                        245});
            // The ComTypes declaration returns void, so a failing lookup surfaces as an exception;
            // m_ConnectionPoint then stays null and the next add tries again.
            this.m_ConnectionPointContainer.FindConnectionPoint(ref tmpIID, out tmpConnectionPoint);
            this.m_ConnectionPoint = tmpConnectionPoint;
            // A new list replaces any earlier one, which matches the remove methods setting both
            // fields to null together.
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        
        /// <summary>
        /// Each call creates a separate sink, so adding the same handler twice advises two sinks
        /// and the handler runs twice per event.
        /// </summary>
        public void add_OnDocumentOpened(_DPDFViewerEvents_OnDocumentOpenedEventHandler handler)
        {
            // Serializes every add and remove, because they share the connection point and helper
            // list and may reset both.
            lock (this)
            {
                // Lazy start: the component is not contacted until someone subscribes.
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }
                _DPDFViewerEvents_SinkHelper tmpSinkHelper = new _DPDFViewerEvents_SinkHelper();
                // Registers the sink before it enters the list; if Advise throws, nothing is
                // stored and the list is unchanged. The cookie must be saved in the helper, because
                // remove has no other way to tell the connection point which sink to drop.
                this.m_ConnectionPoint.Advise(tmpSinkHelper, out tmpSinkHelper.m_dwCookie);
                tmpSinkHelper.m_OnDocumentOpenedDelegate = handler;
                // Storing the helper keeps it reachable from managed code and lets remove find it
                // by its delegate.
                this.m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
        }
        
        /// <summary>
        /// Removes one subscription at most: the first helper whose open-document delegate equals
        /// the given handler. An unknown handler, or a call when nothing is subscribed, changes
        /// nothing.
        /// </summary>
        public void remove_OnDocumentOpened(_DPDFViewerEvents_OnDocumentOpenedEventHandler handler)
        {
            lock (this)
            {
                // Null list means there are no subscriptions at all, so there is nothing to
                // remove.
                if ((this.m_aEventSinkHelpers != null))
                {
                    int i = 0;
                    // n is read once before the loop; this is safe because the loop breaks right
                    // after the single RemoveAt.
                    for (int n = this.m_aEventSinkHelpers.Count; (i < n); i = (i + 1))
                    {
                        _DPDFViewerEvents_SinkHelper tmpSinkHelper = ((_DPDFViewerEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                        // Helpers for other event kinds have this field null and are skipped;
                        // Equals compares delegates by target and method, so an equal but
                        // separately created delegate still matches.
                        if ((tmpSinkHelper.m_OnDocumentOpenedDelegate != null) 
                                    && tmpSinkHelper.m_OnDocumentOpenedDelegate.Equals(handler))
                        {
                            // Taken out of the list before Unadvise; if Unadvise throws, the
                            // helper is already gone from the list.
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                            // n equal to 1 means the helper just removed was the only subscription
                            // of any kind. For example, with two helpers n is 2, so the connection
                            // point stays open for the other one.
                            if ((n == 1))
                            {
                                // Drops this reference to the connection point; the null fields
                                // that follow make the next add run Init again.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            // Stops at the first match, so a handler added twice needs two remove
                            // calls.
                            break;
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Subscribes to document-closed notifications with the same lazy start and
        /// one-sink-per-handler scheme as the open-document add.
        /// </summary>
        public void add_OnDocumentClosed(_DPDFViewerEvents_OnDocumentClosedEventHandler handler)
        {
            lock (this)
            {
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }
                _DPDFViewerEvents_SinkHelper tmpSinkHelper = new _DPDFViewerEvents_SinkHelper();
                this.m_ConnectionPoint.Advise(tmpSinkHelper, out tmpSinkHelper.m_dwCookie);
                tmpSinkHelper.m_OnDocumentClosedDelegate = handler;
                this.m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
        }
        
        /// <summary>
        /// Mirrors the open-document remove, matching on the closed-document delegate instead.
        /// </summary>
        public void remove_OnDocumentClosed(_DPDFViewerEvents_OnDocumentClosedEventHandler handler)
        {
            lock (this)
            {
                if ((this.m_aEventSinkHelpers != null))
                {
                    int i = 0;
                    for (int n = this.m_aEventSinkHelpers.Count; (i < n); i = (i + 1))
                    {
                        _DPDFViewerEvents_SinkHelper tmpSinkHelper = ((_DPDFViewerEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                        if ((tmpSinkHelper.m_OnDocumentClosedDelegate != null) 
                                    && tmpSinkHelper.m_OnDocumentClosedDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                            // The last-subscription test counts helpers of every event kind, not
                            // only closed-document ones.
                            if ((n == 1))
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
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
        /// Subscribes to the cancellable before-close notification; the handler receives the cancel
        /// value by reference through the sink.
        /// </summary>
        public void add_BeforeDocumentClosed(_DPDFViewerEvents_BeforeDocumentClosedEventHandler handler)
        {
            lock (this)
            {
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }
                _DPDFViewerEvents_SinkHelper tmpSinkHelper = new _DPDFViewerEvents_SinkHelper();
                this.m_ConnectionPoint.Advise(tmpSinkHelper, out tmpSinkHelper.m_dwCookie);
                tmpSinkHelper.m_BeforeDocumentClosedDelegate = handler;
                this.m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
        }
        
        /// <summary>
        /// Detaches the first matching before-close handler and shuts the connection down if it was
        /// the only sink left.
        /// </summary>
        public void remove_BeforeDocumentClosed(_DPDFViewerEvents_BeforeDocumentClosedEventHandler handler)
        {
            lock (this)
            {
                if ((this.m_aEventSinkHelpers != null))
                {
                    int i = 0;
                    for (int n = this.m_aEventSinkHelpers.Count; (i < n); i = (i + 1))
                    {
                        _DPDFViewerEvents_SinkHelper tmpSinkHelper = ((_DPDFViewerEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                        if ((tmpSinkHelper.m_BeforeDocumentClosedDelegate != null) 
                                    && tmpSinkHelper.m_BeforeDocumentClosedDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                            if ((n == 1))
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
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
        /// Subscribes to the cancellable before-save notification in the same way as before-close.
        /// </summary>
        public void add_BeforeDocumentSaved(_DPDFViewerEvents_BeforeDocumentSavedEventHandler handler)
        {
            lock (this)
            {
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }
                _DPDFViewerEvents_SinkHelper tmpSinkHelper = new _DPDFViewerEvents_SinkHelper();
                this.m_ConnectionPoint.Advise(tmpSinkHelper, out tmpSinkHelper.m_dwCookie);
                tmpSinkHelper.m_BeforeDocumentSavedDelegate = handler;
                this.m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
        }
        
        /// <summary>
        /// Detaches the first matching before-save handler; other event kinds keep their sinks.
        /// </summary>
        public void remove_BeforeDocumentSaved(_DPDFViewerEvents_BeforeDocumentSavedEventHandler handler)
        {
            lock (this)
            {
                if ((this.m_aEventSinkHelpers != null))
                {
                    int i = 0;
                    for (int n = this.m_aEventSinkHelpers.Count; (i < n); i = (i + 1))
                    {
                        _DPDFViewerEvents_SinkHelper tmpSinkHelper = ((_DPDFViewerEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                        if ((tmpSinkHelper.m_BeforeDocumentSavedDelegate != null) 
                                    && tmpSinkHelper.m_BeforeDocumentSavedDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                            if ((n == 1))
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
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
        /// Subscribes to right-click notifications through a newly advised sink.
        /// </summary>
        public void add_OnWindowBeforeRightClick(_DPDFViewerEvents_OnWindowBeforeRightClickEventHandler handler)
        {
            lock (this)
            {
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }
                _DPDFViewerEvents_SinkHelper tmpSinkHelper = new _DPDFViewerEvents_SinkHelper();
                this.m_ConnectionPoint.Advise(tmpSinkHelper, out tmpSinkHelper.m_dwCookie);
                tmpSinkHelper.m_OnWindowBeforeRightClickDelegate = handler;
                this.m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
        }
        
        /// <summary>
        /// Detaches the first matching right-click handler; the list and connection point are
        /// released only when it was the last sink.
        /// </summary>
        public void remove_OnWindowBeforeRightClick(_DPDFViewerEvents_OnWindowBeforeRightClickEventHandler handler)
        {
            lock (this)
            {
                if ((this.m_aEventSinkHelpers != null))
                {
                    int i = 0;
                    for (int n = this.m_aEventSinkHelpers.Count; (i < n); i = (i + 1))
                    {
                        _DPDFViewerEvents_SinkHelper tmpSinkHelper = ((_DPDFViewerEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                        if ((tmpSinkHelper.m_OnWindowBeforeRightClickDelegate != null) 
                                    && tmpSinkHelper.m_OnWindowBeforeRightClickDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                            if ((n == 1))
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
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
        /// Subscribes to double-click notifications through a newly advised sink.
        /// </summary>
        public void add_OnWindowBeforeDoubleClick(_DPDFViewerEvents_OnWindowBeforeDoubleClickEventHandler handler)
        {
            lock (this)
            {
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }
                _DPDFViewerEvents_SinkHelper tmpSinkHelper = new _DPDFViewerEvents_SinkHelper();
                this.m_ConnectionPoint.Advise(tmpSinkHelper, out tmpSinkHelper.m_dwCookie);
                tmpSinkHelper.m_OnWindowBeforeDoubleClickDelegate = handler;
                this.m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
        }
        
        /// <summary>
        /// Detaches the first matching double-click handler; removing a handler that was never
        /// added leaves everything unchanged.
        /// </summary>
        public void remove_OnWindowBeforeDoubleClick(_DPDFViewerEvents_OnWindowBeforeDoubleClickEventHandler handler)
        {
            lock (this)
            {
                if ((this.m_aEventSinkHelpers != null))
                {
                    int i = 0;
                    for (int n = this.m_aEventSinkHelpers.Count; (i < n); i = (i + 1))
                    {
                        _DPDFViewerEvents_SinkHelper tmpSinkHelper = ((_DPDFViewerEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                        if ((tmpSinkHelper.m_OnWindowBeforeDoubleClickDelegate != null) 
                                    && tmpSinkHelper.m_OnWindowBeforeDoubleClickDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                            if ((n == 1))
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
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
        /// Subscribes to readiness notifications. Adding the first handler of any kind is what
        /// opens the connection, so readiness raised before any add is never seen.
        /// </summary>
        public void add_NotifyCtrlReady(_DPDFViewerEvents_NotifyCtrlReadyEventHandler handler)
        {
            lock (this)
            {
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }
                _DPDFViewerEvents_SinkHelper tmpSinkHelper = new _DPDFViewerEvents_SinkHelper();
                this.m_ConnectionPoint.Advise(tmpSinkHelper, out tmpSinkHelper.m_dwCookie);
                tmpSinkHelper.m_NotifyCtrlReadyDelegate = handler;
                this.m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
        }
        
        /// <summary>
        /// Detaches the first matching readiness handler.
        /// </summary>
        public void remove_NotifyCtrlReady(_DPDFViewerEvents_NotifyCtrlReadyEventHandler handler)
        {
            lock (this)
            {
                if ((this.m_aEventSinkHelpers != null))
                {
                    int i = 0;
                    for (int n = this.m_aEventSinkHelpers.Count; (i < n); i = (i + 1))
                    {
                        _DPDFViewerEvents_SinkHelper tmpSinkHelper = ((_DPDFViewerEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                        if ((tmpSinkHelper.m_NotifyCtrlReadyDelegate != null) 
                                    && tmpSinkHelper.m_NotifyCtrlReadyDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                            if ((n == 1))
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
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
        /// Subscribes to download-start notifications through a newly advised sink.
        /// </summary>
        public void add_BeforeDownloadFile(_DPDFViewerEvents_BeforeDownloadFileEventHandler handler)
        {
            lock (this)
            {
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }
                _DPDFViewerEvents_SinkHelper tmpSinkHelper = new _DPDFViewerEvents_SinkHelper();
                this.m_ConnectionPoint.Advise(tmpSinkHelper, out tmpSinkHelper.m_dwCookie);
                tmpSinkHelper.m_BeforeDownloadFileDelegate = handler;
                this.m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
        }
        
        /// <summary>
        /// Detaches the first matching download-start handler.
        /// </summary>
        public void remove_BeforeDownloadFile(_DPDFViewerEvents_BeforeDownloadFileEventHandler handler)
        {
            lock (this)
            {
                if ((this.m_aEventSinkHelpers != null))
                {
                    int i = 0;
                    for (int n = this.m_aEventSinkHelpers.Count; (i < n); i = (i + 1))
                    {
                        _DPDFViewerEvents_SinkHelper tmpSinkHelper = ((_DPDFViewerEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                        if ((tmpSinkHelper.m_BeforeDownloadFileDelegate != null) 
                                    && tmpSinkHelper.m_BeforeDownloadFileDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                            if ((n == 1))
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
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
        /// Subscribes to download-finished notifications through a newly advised sink.
        /// </summary>
        public void add_DownloadFileComplete(_DPDFViewerEvents_DownloadFileCompleteEventHandler handler)
        {
            lock (this)
            {
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }
                _DPDFViewerEvents_SinkHelper tmpSinkHelper = new _DPDFViewerEvents_SinkHelper();
                this.m_ConnectionPoint.Advise(tmpSinkHelper, out tmpSinkHelper.m_dwCookie);
                tmpSinkHelper.m_DownloadFileCompleteDelegate = handler;
                this.m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
        }
        
        /// <summary>
        /// Detaches the first matching download-finished handler; this is the same path as every
        /// other remove, so the last removal of any kind closes the connection.
        /// </summary>
        public void remove_DownloadFileComplete(_DPDFViewerEvents_DownloadFileCompleteEventHandler handler)
        {
            lock (this)
            {
                if ((this.m_aEventSinkHelpers != null))
                {
                    int i = 0;
                    for (int n = this.m_aEventSinkHelpers.Count; (i < n); i = (i + 1))
                    {
                        _DPDFViewerEvents_SinkHelper tmpSinkHelper = ((_DPDFViewerEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                        if ((tmpSinkHelper.m_DownloadFileCompleteDelegate != null) 
                                    && tmpSinkHelper.m_DownloadFileCompleteDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                            if ((n == 1))
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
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
        /// Only stores the container, so no COM call happens here. An object that does not
        /// implement IConnectionPointContainer fails the cast and throws at construction, before
        /// any handler is added.
        /// </summary>
        public _DPDFViewerEvents_EventProvider(object container)
        {
            this.m_ConnectionPointContainer = ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(container));
        }
        
        /// <summary>
        /// Reaches the finalization logic through reflection, because Finalize is protected and
        /// cannot be called directly.
        /// </summary>
        public void Dispose()
        {
            // Reflection on Object.Finalize performs a virtual call, so an override in this class
            // is the method that runs.
            typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
            // Keeps the garbage collector from running the finalizer a second time after Dispose
            // has already run it.
            System.GC.SuppressFinalize(this);
        }
    }
}
