using System.Windows.Forms;

namespace AxPDFViewerLib
{
	// ---- Auto-generated Event Wrapper Class: DO NOT EDIT ----
	public class _DPDFViewerEvents_OnDocumentOpenedEvent
	{
		public string fileName;
        public _DPDFViewerEvents_OnDocumentOpenedEvent(string fileName)            
		{
			this.fileName = fileName;
		}
	}

}
