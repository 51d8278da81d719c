using System.Windows.Forms;

namespace AxPDFViewerLib
{
	// ---- Auto-generated Event Wrapper Class: DO NOT EDIT ----
	public class _DPDFViewerEvents_BeforeDocumentSavedEvent
	{
		public object cancel;
        public _DPDFViewerEvents_BeforeDocumentSavedEvent(object cancel)            
		{
			this.cancel = cancel;
		}
	}

}
