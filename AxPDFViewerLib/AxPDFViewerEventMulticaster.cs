using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;

namespace AxPDFViewerLib
{
	// ---- Auto-generated Delegate Classes: DO NOT EDIT ----
	public delegate void _DPDFViewerEvents_OnDocumentOpenedEventHandler(object sender, _DPDFViewerEvents_OnDocumentOpenedEvent e);
	public delegate void _DPDFViewerEvents_BeforeDocumentClosedEventHandler(object sender, _DPDFViewerEvents_BeforeDocumentClosedEvent e);
	public delegate void _DPDFViewerEvents_BeforeDocumentSavedEventHandler(object sender, _DPDFViewerEvents_BeforeDocumentSavedEvent e);
	// ---- Auto-generated Event Multicaster Class: DO NOT EDIT ----
	[ClassInterface(ClassInterfaceType.None)]
	public class AxPDFViewerEventMulticaster: PDFViewerLib._DPDFViewerEvents
	{
		private AxPDFViewer parent;

        public AxPDFViewerEventMulticaster(AxPDFViewer parent)            
		{
			this.parent = parent;
		}

		public virtual void OnDocumentOpened (string fileName)
		{
			_DPDFViewerEvents_OnDocumentOpenedEvent e = new _DPDFViewerEvents_OnDocumentOpenedEvent(fileName);
			parent.RaiseOnOnDocumentOpened(parent, e );
		}

		public virtual void OnDocumentClosed ()
		{
			System.EventArgs e = new System.EventArgs();
			parent.RaiseOnOnDocumentClosed(parent, e );
		}

		public virtual void BeforeDocumentClosed (ref object cancel)
		{
			_DPDFViewerEvents_BeforeDocumentClosedEvent e = new _DPDFViewerEvents_BeforeDocumentClosedEvent(cancel);
			parent.RaiseOnBeforeDocumentClosed(parent, e );
			cancel = e.cancel;
		}

		public virtual void BeforeDocumentSaved (ref object cancel)
		{
			_DPDFViewerEvents_BeforeDocumentSavedEvent e = new _DPDFViewerEvents_BeforeDocumentSavedEvent(cancel);
			parent.RaiseOnBeforeDocumentSaved(parent, e );
			cancel = e.cancel;
		}

		public virtual void OnWindowBeforeRightClick ()
		{
			System.EventArgs e = new System.EventArgs();
			parent.RaiseOnOnWindowBeforeRightClick(parent, e );
		}

		public virtual void OnWindowBeforeDoubleClick ()
		{
			System.EventArgs e = new System.EventArgs();
			parent.RaiseOnOnWindowBeforeDoubleClick(parent, e );
		}

		public virtual void NotifyCtrlReady ()
		{
			System.EventArgs e = new System.EventArgs();
			parent.RaiseOnNotifyCtrlReady(parent, e );
		}

		public virtual void BeforeDownloadFile ()
		{
			System.EventArgs e = new System.EventArgs();
			parent.RaiseOnBeforeDownloadFile(parent, e );
		}

		public virtual void DownloadFileComplete ()
		{
			System.EventArgs e = new System.EventArgs();
			parent.RaiseOnDownloadFileComplete(parent, e );
		}

	}

}
