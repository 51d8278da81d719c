using System;
using System.Windows.Forms;
using System.ComponentModel;

namespace AxPDFViewerLib
{
	// ---- Auto-generated Wrapper Class: DO NOT EDIT ----
	[AxHost.Clsid("{44a8091f-8f01-43b7-8cf7-4bba71e61e04}")]
	[DesignTimeVisible(true)]
	[DefaultEvent("OnDocumentOpened")]
	public class AxPDFViewer : System.Windows.Forms.AxHost
	{
		private PDFViewerLib._DPDFViewer ocx;

		private AxPDFViewerEventMulticaster eventMulticaster;

		private AxHost.ConnectionPointCookie cookie;

		public AxPDFViewer() : base("44a8091f-8f01-43b7-8cf7-4bba71e61e04")
		{
		}

		public event _DPDFViewerEvents_OnDocumentOpenedEventHandler OnDocumentOpened;

		public event System.EventHandler OnDocumentClosed;

		public event _DPDFViewerEvents_BeforeDocumentClosedEventHandler BeforeDocumentClosed;

		public event _DPDFViewerEvents_BeforeDocumentSavedEventHandler BeforeDocumentSaved;

		public event System.EventHandler OnWindowBeforeRightClick;

		public event System.EventHandler OnWindowBeforeDoubleClick;

		public event System.EventHandler NotifyCtrlReady;

		public event System.EventHandler BeforeDownloadFile;

		public event System.EventHandler DownloadFileComplete;

		public virtual bool PrintOut()
		{
			if ((this.ocx == null))
			{
				throw new AxHost.InvalidActiveXStateException("PrintOut", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return this.ocx.PrintOut();
		}

		public virtual bool Clear()
		{
			if ((this.ocx == null))
			{
				throw new AxHost.InvalidActiveXStateException("Clear", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return this.ocx.Clear();
		}

		public virtual bool SaveCopyAs()
		{
			if ((this.ocx == null))
			{
				throw new AxHost.InvalidActiveXStateException("SaveCopyAs", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return this.ocx.SaveCopyAs();
		}

		public virtual bool LoadFile(string strPath)
		{
			if ((this.ocx == null))
			{
				throw new AxHost.InvalidActiveXStateException("LoadFile", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return this.ocx.LoadFile(strPath);
		}

		public virtual bool GotoFirstPage()
		{
			if ((this.ocx == null))
			{
				throw new AxHost.InvalidActiveXStateException("GotoFirstPage", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return this.ocx.GotoFirstPage();
		}

		public virtual bool GotoLastPage()
		{
			if ((this.ocx == null))
			{
				throw new AxHost.InvalidActiveXStateException("GotoLastPage", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return this.ocx.GotoLastPage();
		}

		public virtual bool GotoNextPage()
		{
			if ((this.ocx == null))
			{
				throw new AxHost.InvalidActiveXStateException("GotoNextPage", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return this.ocx.GotoNextPage();
		}

		public virtual bool GotoPreviousPage()
		{
			if ((this.ocx == null))
			{
				throw new AxHost.InvalidActiveXStateException("GotoPreviousPage", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return this.ocx.GotoPreviousPage();
		}

		public virtual bool GotToPage(int n)
		{
			if ((this.ocx == null))
			{
				throw new AxHost.InvalidActiveXStateException("GotToPage", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return this.ocx.GotToPage(n);
		}

		public virtual bool GoForwardStack()
		{
			if ((this.ocx == null))
			{
				throw new AxHost.InvalidActiveXStateException("GoForwardStack", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return this.ocx.GoForwardStack();
		}

		public virtual bool GoBackwardStack()
		{
			if ((this.ocx == null))
			{
				throw new AxHost.InvalidActiveXStateException("GoBackwardStack", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return this.ocx.GoBackwardStack();
		}

		public virtual bool ApplyPageMode(string PageMode)
		{
			if ((this.ocx == null))
			{
				throw new AxHost.InvalidActiveXStateException("ApplyPageMode", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return this.ocx.ApplyPageMode(PageMode);
		}

		public virtual bool ApplyLayoutMode(string layoutMode)
		{
			if ((this.ocx == null))
			{
				throw new AxHost.InvalidActiveXStateException("ApplyLayoutMode", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return this.ocx.ApplyLayoutMode(layoutMode);
		}

		public virtual bool ApplyNamedDest(string nameDest)
		{
			if ((this.ocx == null))
			{
				throw new AxHost.InvalidActiveXStateException("ApplyNamedDest", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return this.ocx.ApplyNamedDest(nameDest);
		}

		public virtual bool PrintWithDialog()
		{
			if ((this.ocx == null))
			{
				throw new AxHost.InvalidActiveXStateException("PrintWithDialog", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return this.ocx.PrintWithDialog();
		}

		public virtual bool ApplyZoom(float percent)
		{
			if ((this.ocx == null))
			{
				throw new AxHost.InvalidActiveXStateException("ApplyZoom", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return this.ocx.ApplyZoom(percent);
		}

		public virtual bool ApplyZoomScroll(float percent, float left, float top)
		{
			if ((this.ocx == null))
			{
				throw new AxHost.InvalidActiveXStateException("ApplyZoomScroll", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return this.ocx.ApplyZoomScroll(percent, left, top);
		}

		public virtual bool ApplyView(string viewMode)
		{
			if ((this.ocx == null))
			{
				throw new AxHost.InvalidActiveXStateException("ApplyView", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return this.ocx.ApplyView(viewMode);
		}

		public virtual bool ApplyViewRect(float left, float top, float width, float height)
		{
			if ((this.ocx == null))
			{
				throw new AxHost.InvalidActiveXStateException("ApplyViewRect", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return this.ocx.ApplyViewRect(left, top, width, height);
		}

		public virtual bool PrintPages(int from, int to)
		{
			if ((this.ocx == null))
			{
				throw new AxHost.InvalidActiveXStateException("PrintPages", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return this.ocx.PrintPages(from, to);
		}

		public virtual bool PrintPagesFit(int from, int to, bool shrinkToFit)
		{
			if ((this.ocx == null))
			{
				throw new AxHost.InvalidActiveXStateException("PrintPagesFit", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return this.ocx.PrintPagesFit(from, to, shrinkToFit);
		}

		public virtual bool PrintAll()
		{
			if ((this.ocx == null))
			{
				throw new AxHost.InvalidActiveXStateException("PrintAll", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return this.ocx.PrintAll();
		}

		public virtual bool PrintAllFit(bool shrinkToFit)
		{
			if ((this.ocx == null))
			{
				throw new AxHost.InvalidActiveXStateException("PrintAllFit", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return this.ocx.PrintAllFit(shrinkToFit);
		}

		public virtual string GetVersions()
		{
			if ((this.ocx == null))
			{
				throw new AxHost.InvalidActiveXStateException("GetVersions", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return this.ocx.GetVersions();
		}

		public virtual bool ApplyCurrentHightlight(int a, int b, int c, int d)
		{
			if ((this.ocx == null))
			{
				throw new AxHost.InvalidActiveXStateException("ApplyCurrentHightlight", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return this.ocx.ApplyCurrentHightlight(a, b, c, d);
		}

		public virtual bool DisableToolbar(bool bDisable)
		{
			if ((this.ocx == null))
			{
				throw new AxHost.InvalidActiveXStateException("DisableToolbar", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return this.ocx.DisableToolbar(bDisable);
		}

		public virtual bool DisableToolbarRightClickMenu(bool bDisable)
		{
			if ((this.ocx == null))
			{
				throw new AxHost.InvalidActiveXStateException("DisableToolbarRightClickMenu", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return this.ocx.DisableToolbarRightClickMenu(bDisable);
		}

		public virtual bool DisableViewRightClickMenu(bool bDisable)
		{
			if ((this.ocx == null))
			{
				throw new AxHost.InvalidActiveXStateException("DisableViewRightClickMenu", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return this.ocx.DisableViewRightClickMenu(bDisable);
		}

		public virtual bool DisableFileToolbar(bool bDisable)
		{
			if ((this.ocx == null))
			{
				throw new AxHost.InvalidActiveXStateException("DisableFileToolbar", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return this.ocx.DisableFileToolbar(bDisable);
		}

		public virtual bool DisableSaveToolbarButton()
		{
			if ((this.ocx == null))
			{
				throw new AxHost.InvalidActiveXStateException("DisableSaveToolbarButton", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return this.ocx.DisableSaveToolbarButton();
		}

		public virtual bool DisablePrintToolbarButton()
		{
			if ((this.ocx == null))
			{
				throw new AxHost.InvalidActiveXStateException("DisablePrintToolbarButton", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return this.ocx.DisablePrintToolbarButton();
		}

		public virtual bool DisableCopyToolbarButton()
		{
			if ((this.ocx == null))
			{
				throw new AxHost.InvalidActiveXStateException("DisableCopyToolbarButton", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return this.ocx.DisableCopyToolbarButton();
		}

		public virtual bool DisableSpecialToolbarButton(string nameButton)
		{
			if ((this.ocx == null))
			{
				throw new AxHost.InvalidActiveXStateException("DisableSpecialToolbarButton", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return this.ocx.DisableSpecialToolbarButton(nameButton);
		}

		public virtual void DisableHotKeyPrint()
		{
			if ((this.ocx == null))
			{
				throw new AxHost.InvalidActiveXStateException("DisableHotKeyPrint", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			this.ocx.DisableHotKeyPrint();
		}

		public virtual void DisableHotKeySave()
		{
			if ((this.ocx == null))
			{
				throw new AxHost.InvalidActiveXStateException("DisableHotKeySave", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			this.ocx.DisableHotKeySave();
		}

		public virtual void DisableHotKeyCopy()
		{
			if ((this.ocx == null))
			{
				throw new AxHost.InvalidActiveXStateException("DisableHotKeyCopy", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			this.ocx.DisableHotKeyCopy();
		}

		public virtual void DisableHotKeyShowBookMarks()
		{
			if ((this.ocx == null))
			{
				throw new AxHost.InvalidActiveXStateException("DisableHotKeyShowBookMarks", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			this.ocx.DisableHotKeyShowBookMarks();
		}

		public virtual void DisableHotKeyShowThumnails()
		{
			if ((this.ocx == null))
			{
				throw new AxHost.InvalidActiveXStateException("DisableHotKeyShowThumnails", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			this.ocx.DisableHotKeyShowThumnails();
		}

		public virtual void DisableHotKeyShowToolbars()
		{
			if ((this.ocx == null))
			{
				throw new AxHost.InvalidActiveXStateException("DisableHotKeyShowToolbars", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			this.ocx.DisableHotKeyShowToolbars();
		}

		public virtual void DisableHotKeySearch()
		{
			if ((this.ocx == null))
			{
				throw new AxHost.InvalidActiveXStateException("DisableHotKeySearch", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			this.ocx.DisableHotKeySearch();
		}

		public virtual bool HttpInit()
		{
			if ((this.ocx == null))
			{
				throw new AxHost.InvalidActiveXStateException("HttpInit", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return this.ocx.HttpInit();
		}

		public virtual bool HttpAddPostString(string Name, string Value)
		{
			if ((this.ocx == null))
			{
				throw new AxHost.InvalidActiveXStateException("HttpAddPostString", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return this.ocx.HttpAddPostString(Name, Value);
		}

		public virtual bool HttpAddPostFile(string LocalFilePath, object NewFileName)
		{
			if ((this.ocx == null))
			{
				throw new AxHost.InvalidActiveXStateException("HttpAddPostFile", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return this.ocx.HttpAddPostFile(LocalFilePath, NewFileName);
		}

		public virtual bool HttpPost(string WebUrl, object WebUsername, object WebPassword)
		{
			if ((this.ocx == null))
			{
				throw new AxHost.InvalidActiveXStateException("HttpPost", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return this.ocx.HttpPost(WebUrl, WebUsername, WebPassword);
		}

		public virtual string HttpDownloadFileToTempDir(string WebUrl, object WebUsername, object WebPassword)
		{
			if ((this.ocx == null))
			{
				throw new AxHost.InvalidActiveXStateException("HttpDownloadFileToTempDir", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return this.ocx.HttpDownloadFileToTempDir(WebUrl, WebUsername, WebPassword);
		}

		public virtual bool HttpOpenFileFromServerDir(string WebUrl, object WebUsername, object WebPassword)
		{
			if ((this.ocx == null))
			{
				throw new AxHost.InvalidActiveXStateException("HttpOpenFileFromServerDir", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return this.ocx.HttpOpenFileFromServerDir(WebUrl, WebUsername, WebPassword);
		}

		public virtual bool HttpOpenFileFromStream(string WebUrl, object WebUsername, object WebPassword)
		{
			if ((this.ocx == null))
			{
				throw new AxHost.InvalidActiveXStateException("HttpOpenFileFromStream", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return this.ocx.HttpOpenFileFromStream(WebUrl, WebUsername, WebPassword);
		}

		public virtual bool FtpConnect(string WebUrl, object WebUsername, object WebPassword)
		{
			if ((this.ocx == null))
			{
				throw new AxHost.InvalidActiveXStateException("FtpConnect", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return this.ocx.FtpConnect(WebUrl, WebUsername, WebPassword);
		}

		public virtual bool FtpDownloadFile(string RemoteFile, string LocalFile)
		{
			if ((this.ocx == null))
			{
				throw new AxHost.InvalidActiveXStateException("FtpDownloadFile", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return this.ocx.FtpDownloadFile(RemoteFile, LocalFile);
		}

		public virtual bool FtpUploadFile(string LocalFile, string RemoteFile, object OverWrite)
		{
			if ((this.ocx == null))
			{
				throw new AxHost.InvalidActiveXStateException("FtpUploadFile", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return this.ocx.FtpUploadFile(LocalFile, RemoteFile, OverWrite);
		}

		public virtual bool FtpDisConnect()
		{
			if ((this.ocx == null))
			{
				throw new AxHost.InvalidActiveXStateException("FtpDisConnect", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return this.ocx.FtpDisConnect();
		}

		public virtual bool GetTempFilePath()
		{
			if ((this.ocx == null))
			{
				throw new AxHost.InvalidActiveXStateException("GetTempFilePath", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return this.ocx.GetTempFilePath();
		}

		public virtual bool ClearTempFiles()
		{
			if ((this.ocx == null))
			{
				throw new AxHost.InvalidActiveXStateException("ClearTempFiles", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return this.ocx.ClearTempFiles();
		}

		public virtual bool AdobeReaderIsInstalled()
		{
			if ((this.ocx == null))
			{
				throw new AxHost.InvalidActiveXStateException("AdobeReaderIsInstalled", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return this.ocx.AdobeReaderIsInstalled();
		}

		public virtual void SetReadOnly()
		{
			if ((this.ocx == null))
			{
				throw new AxHost.InvalidActiveXStateException("SetReadOnly", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			this.ocx.SetReadOnly();
		}

		public virtual void AboutPDFViewer()
		{
			if ((this.ocx == null))
			{
				throw new AxHost.InvalidActiveXStateException("AboutPDFViewer", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			this.ocx.AboutPDFViewer();
		}

		protected override void CreateSink()
		{
			try
			{
				this.eventMulticaster = new AxPDFViewerEventMulticaster(this);
				this.cookie = new AxHost.ConnectionPointCookie(this.ocx, this.eventMulticaster, typeof(PDFViewerLib._DPDFViewerEvents));
			}
			catch (Exception)
			{
			}
		}

		protected override void DetachSink()
		{
			try
			{
				this.cookie.Disconnect();
			}
			catch (Exception)
			{
			}
		}

		protected override void AttachInterfaces()
		{
			try
			{
				this.ocx = ((PDFViewerLib._DPDFViewer)(this.GetOcx()));
			}
			catch (Exception)
			{
			}
		}

		internal void RaiseOnOnDocumentOpened(object sender, _DPDFViewerEvents_OnDocumentOpenedEvent e)
		{
			if ((this.OnDocumentOpened != null))
			{
				this.OnDocumentOpened(sender, e);
			}
		}

		internal void RaiseOnOnDocumentClosed(object sender, System.EventArgs e)
		{
			if ((this.OnDocumentClosed != null))
			{
				this.OnDocumentClosed(sender, e);
			}
		}

		internal void RaiseOnBeforeDocumentClosed(object sender, _DPDFViewerEvents_BeforeDocumentClosedEvent e)
		{
			if ((this.BeforeDocumentClosed != null))
			{
				this.BeforeDocumentClosed(sender, e);
			}
		}

		internal void RaiseOnBeforeDocumentSaved(object sender, _DPDFViewerEvents_BeforeDocumentSavedEvent e)
		{
			if ((this.BeforeDocumentSaved != null))
			{
				this.BeforeDocumentSaved(sender, e);
			}
		}

		internal void RaiseOnOnWindowBeforeRightClick(object sender, System.EventArgs e)
		{
			if ((this.OnWindowBeforeRightClick != null))
			{
				this.OnWindowBeforeRightClick(sender, e);
			}
		}

		internal void RaiseOnOnWindowBeforeDoubleClick(object sender, System.EventArgs e)
		{
			if ((this.OnWindowBeforeDoubleClick != null))
			{
				this.OnWindowBeforeDoubleClick(sender, e);
			}
		}

		internal void RaiseOnNotifyCtrlReady(object sender, System.EventArgs e)
		{
			if ((this.NotifyCtrlReady != null))
			{
				this.NotifyCtrlReady(sender, e);
			}
		}

		internal void RaiseOnBeforeDownloadFile(object sender, System.EventArgs e)
		{
			if ((this.BeforeDownloadFile != null))
			{
				this.BeforeDownloadFile(sender, e);
			}
		}

		internal void RaiseOnDownloadFileComplete(object sender, System.EventArgs e)
		{
			if ((this.DownloadFileComplete != null))
			{
				this.DownloadFileComplete(sender, e);
			}
		}
	}

}
