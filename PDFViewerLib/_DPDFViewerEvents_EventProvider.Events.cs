/*
 * Exposes the viewer's COM events as ordinary .NET events: each accessor hands the delegate to the
 * matching add or remove method, which advises or unadvises one sink per handler under the
 * provider lock. The finalizer, which Dispose also invokes, unadvises whatever sinks remain and
 * releases the connection point.
 */
namespace PDFViewerLib
{
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Second part of the event provider: the events of _DPDFViewerEvents_Event, each handing its
    /// add and remove to the add_X and remove_X methods in _DPDFViewerEvents_EventProvider.cs, and
    /// the finalizer that Dispose runs.
    /// </summary>
    internal sealed partial class _DPDFViewerEvents_EventProvider
    {
        /// <summary>
        /// Implemented explicitly, so these events are reachable only through a
        /// _DPDFViewerEvents_Event reference, not through the provider type itself.
        /// </summary>
        event _DPDFViewerEvents_OnDocumentOpenedEventHandler _DPDFViewerEvents_Event.OnDocumentOpened
        {
            add { this.add_OnDocumentOpened(value); }
            remove { this.remove_OnDocumentOpened(value); }
        }

        event _DPDFViewerEvents_OnDocumentClosedEventHandler _DPDFViewerEvents_Event.OnDocumentClosed
        {
            add { this.add_OnDocumentClosed(value); }
            remove { this.remove_OnDocumentClosed(value); }
        }

        event _DPDFViewerEvents_BeforeDocumentClosedEventHandler _DPDFViewerEvents_Event.BeforeDocumentClosed
        {
            add { this.add_BeforeDocumentClosed(value); }
            remove { this.remove_BeforeDocumentClosed(value); }
        }

        event _DPDFViewerEvents_BeforeDocumentSavedEventHandler _DPDFViewerEvents_Event.BeforeDocumentSaved
        {
            add { this.add_BeforeDocumentSaved(value); }
            remove { this.remove_BeforeDocumentSaved(value); }
        }

        event _DPDFViewerEvents_OnWindowBeforeRightClickEventHandler _DPDFViewerEvents_Event.OnWindowBeforeRightClick
        {
            add { this.add_OnWindowBeforeRightClick(value); }
            remove { this.remove_OnWindowBeforeRightClick(value); }
        }

        event _DPDFViewerEvents_OnWindowBeforeDoubleClickEventHandler _DPDFViewerEvents_Event.OnWindowBeforeDoubleClick
        {
            add { this.add_OnWindowBeforeDoubleClick(value); }
            remove { this.remove_OnWindowBeforeDoubleClick(value); }
        }

        event _DPDFViewerEvents_NotifyCtrlReadyEventHandler _DPDFViewerEvents_Event.NotifyCtrlReady
        {
            add { this.add_NotifyCtrlReady(value); }
            remove { this.remove_NotifyCtrlReady(value); }
        }

        event _DPDFViewerEvents_BeforeDownloadFileEventHandler _DPDFViewerEvents_Event.BeforeDownloadFile
        {
            add { this.add_BeforeDownloadFile(value); }
            remove { this.remove_BeforeDownloadFile(value); }
        }

        event _DPDFViewerEvents_DownloadFileCompleteEventHandler _DPDFViewerEvents_Event.DownloadFileComplete
        {
            add { this.add_DownloadFileComplete(value); }
            remove { this.remove_DownloadFileComplete(value); }
        }

        /// <summary>
        /// Unadvises every sink still in the list and releases the connection point. A finalizer
        /// must not throw, so any failure is swallowed.
        /// </summary>
        ~_DPDFViewerEvents_EventProvider()
        {
            // Takes the same lock as the add and remove methods, so teardown cannot run in the
            // middle of a subscription change.
            lock (this)
            {
                try
                {
                    // Null means no subscription is active, either never started or ended by the
                    // last remove, and then the helper list is null as well, so this test guards
                    // both fields.
                    if ((this.m_ConnectionPoint != null))
                    {
                        int count = this.m_aEventSinkHelpers.Count;
                        for (int i = 0; (i < count); i = (i + 1))
                        {
                            _DPDFViewerEvents_SinkHelper tmpSinkHelper = ((_DPDFViewerEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                            // Each helper's own cookie detaches exactly its sink; if one Unadvise
                            // throws, the catch ends the loop, so later sinks stay advised and the
                            // release below is skipped.
                            this.m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                        }
                        // The field keeps its value after this release; only the remove methods
                        // set it to null.
                        Marshal.ReleaseComObject(this.m_ConnectionPoint);
                    }
                }
                catch (Exception)
                {
                }
            }
        }
    }
}
