using System.Windows.Forms;

namespace AxPDFViewerLib
{
	// ---- Auto-generated Event Wrapper Class: DO NOT EDIT ----
	public class _DPDFViewerEvents_BeforeDocumentClosedEvent
	{
		public object cancel;
        public _DPDFViewerEvents_BeforeDocumentClosedEvent(object cancel)            
		{
			this.cancel = cancel;
		}
	}

}
