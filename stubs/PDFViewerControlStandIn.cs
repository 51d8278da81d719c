// Stand-in for the PDF viewer ActiveX control, a Windows COM server that these machines lack.
// It plays the control's event source only: a connection point container with the one connection
// point for PDFViewerLib._DPDFViewerEvents, whose own _DPDFViewerEvents methods raise each event to
// every advised sink, as the control does when a document opens, closes or is saved. It views no PDF.
namespace PDFViewerStubs
{
    using System;
    using System.Collections.Generic;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using PDFViewerLib;

    public class PDFViewerControlStandIn : IConnectionPointContainer, IConnectionPoint, _DPDFViewerEvents
    {
        private const int CONNECT_E_NOCONNECTION = unchecked((int)0x80040200);

        // Keyed by cookie; cookies only grow, so the sinks stay in the order they were advised.
        private readonly SortedDictionary<int, _DPDFViewerEvents> sinks = new SortedDictionary<int, _DPDFViewerEvents>();

        private int lastCookie;

        public void FindConnectionPoint(ref Guid riid, out IConnectionPoint ppCP)
        {
            if (riid != typeof(_DPDFViewerEvents).GUID)
            {
                throw new COMException("No connection point for " + riid, CONNECT_E_NOCONNECTION);
            }
            ppCP = this;
        }

        public void EnumConnectionPoints(out IEnumConnectionPoints ppEnum)
        {
            throw new NotImplementedException();
        }

        public void GetConnectionInterface(out Guid pIID)
        {
            pIID = typeof(_DPDFViewerEvents).GUID;
        }

        public void GetConnectionPointContainer(out IConnectionPointContainer ppCPC)
        {
            ppCPC = this;
        }

        public void Advise(object pUnkSink, out int pdwCookie)
        {
            pdwCookie = ++this.lastCookie;
            this.sinks.Add(pdwCookie, (_DPDFViewerEvents)pUnkSink);
        }

        public void Unadvise(int dwCookie)
        {
            if (!this.sinks.Remove(dwCookie))
            {
                throw new COMException("No sink advised under cookie " + dwCookie, CONNECT_E_NOCONNECTION);
            }
        }

        public void EnumConnections(out IEnumConnections ppEnum)
        {
            throw new NotImplementedException();
        }

        public void OnDocumentOpened(string FileName)
        {
            foreach (_DPDFViewerEvents sink in this.sinks.Values) sink.OnDocumentOpened(FileName);
        }

        public void OnDocumentClosed()
        {
            foreach (_DPDFViewerEvents sink in this.sinks.Values) sink.OnDocumentClosed();
        }

        public void BeforeDocumentClosed(ref object Cancel)
        {
            foreach (_DPDFViewerEvents sink in this.sinks.Values) sink.BeforeDocumentClosed(ref Cancel);
        }

        public void BeforeDocumentSaved(ref object Cancel)
        {
            foreach (_DPDFViewerEvents sink in this.sinks.Values) sink.BeforeDocumentSaved(ref Cancel);
        }

        public void OnWindowBeforeRightClick()
        {
            foreach (_DPDFViewerEvents sink in this.sinks.Values) sink.OnWindowBeforeRightClick();
        }

        public void OnWindowBeforeDoubleClick()
        {
            foreach (_DPDFViewerEvents sink in this.sinks.Values) sink.OnWindowBeforeDoubleClick();
        }

        public void NotifyCtrlReady()
        {
            foreach (_DPDFViewerEvents sink in this.sinks.Values) sink.NotifyCtrlReady();
        }

        public void BeforeDownloadFile()
        {
            foreach (_DPDFViewerEvents sink in this.sinks.Values) sink.BeforeDownloadFile();
        }

        public void DownloadFileComplete()
        {
            foreach (_DPDFViewerEvents sink in this.sinks.Values) sink.DownloadFileComplete();
        }
    }
}
