/*
 * Declares the runtime-callable class for the viewer control, a COM import whose methods and
 * events are all extern with MethodImplOptions.InternalCall, so the runtime rather than managed
 * code carries each call to the COM object. Constructing it creates the control from the class
 * Guid, the same id AxPDFViewer passes to AxHost, so both reach one control type. Methods are
 * bound by DispId, and each DispId here must equal the one on the matching _DPDFViewer member. The
 * event accessors go through _DPDFViewerEvents_Event and its event provider to the control's
 * connection points.
 */
namespace PDFViewerLib
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// ComImport with a Guid makes new PDFViewerClass() create the COM object by that class id
    /// instead of running managed construction; this Guid matches AxPDFViewer's AxHost.Clsid apart
    /// from letter case, which Guid parsing ignores.
    /// </summary>
    [ComImport()]
    [TypeLibType(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FControl)]
    [Guid("44A8091F-8F01-43B7-8CF7-4BBA71E61E04")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces("PDFViewerLib._DPDFViewerEvents\0\0")]
    public class PDFViewerClass : _DPDFViewer, PDFViewer, _DPDFViewerEvents_Event
    {

        /// <summary>
        /// DispId 26 is 0x1a on _DPDFViewer.PrintOut; the two lists must stay in step, because a
        /// late-bound call sends only this number to the control.
        /// </summary>
        [DispId(26)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern bool PrintOut();

        [DispId(27)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern bool Clear();

        [DispId(28)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern bool SaveCopyAs();

        /// <summary>
        /// strPath travels as a BStr, and the bool the control returns is handed back unchanged
        /// through AxPDFViewer.LoadFile.
        /// </summary>
        [DispId(29)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern bool LoadFile([In()][MarshalAs(UnmanagedType.BStr)] string strPath);

        [DispId(30)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern bool GotoFirstPage();

        [DispId(31)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern bool GotoLastPage();

        [DispId(32)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern bool GotoNextPage();

        [DispId(33)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern bool GotoPreviousPage();

        /// <summary>
        /// n goes to the control as is; neither this class nor the wrapper checks it against a page
        /// count.
        /// </summary>
        [DispId(34)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern bool GotToPage([In()] int n);

        [DispId(35)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern bool GoForwardStack();

        [DispId(36)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern bool GoBackwardStack();

        [DispId(37)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern bool ApplyPageMode([In()][MarshalAs(UnmanagedType.BStr)] string PageMode);

        [DispId(38)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern bool ApplyLayoutMode([In()][MarshalAs(UnmanagedType.BStr)] string layoutMode);

        [DispId(39)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern bool ApplyNamedDest([In()][MarshalAs(UnmanagedType.BStr)] string nameDest);

        /// <summary>
        /// Written as DispId(40) in decimal on both sides, where the neighbouring members on
        /// _DPDFViewer use hex; 40 is 0x28, between 0x27 and 0x29.
        /// </summary>
        [DispId(40)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern bool PrintWithDialog();

        [DispId(41)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern bool ApplyZoom([In()] float percent);

        [DispId(42)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern bool ApplyZoomScroll([In()] float percent, [In()] float left, [In()] float top);

        [DispId(43)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern bool ApplyView([In()][MarshalAs(UnmanagedType.BStr)] string viewMode);

        [DispId(44)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern bool ApplyViewRect([In()] float left, [In()] float top, [In()] float width, [In()] float height);

        /// <summary>
        /// from and to are sent unchanged; nothing on the managed side orders or checks them, so a
        /// reversed range such as 5 to 2 reaches the control as 5 and 2.
        /// </summary>
        [DispId(45)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern bool PrintPages([In()] int from, [In()] int to);

        [DispId(46)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern bool PrintPagesFit([In()] int from, [In()] int to, [In()] bool shrinkToFit);

        [DispId(47)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern bool PrintAll();

        [DispId(48)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern bool PrintAllFit([In()] bool shrinkToFit);

        /// <summary>
        /// One of two members returning a string: the marshaller converts the BStr the control
        /// returns into a managed string and frees it.
        /// </summary>
        [DispId(49)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetVersions();

        /// <summary>
        /// The four ints a, b, c and d are forwarded in that order, with no managed meaning
        /// attached to them here.
        /// </summary>
        [DispId(50)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern bool ApplyCurrentHightlight([In()] int a, [In()] int b, [In()] int c, [In()] int d);

        [DispId(51)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern bool DisableToolbar([In()] bool bDisable);

        [DispId(52)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern bool DisableToolbarRightClickMenu([In()] bool bDisable);

        [DispId(53)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern bool DisableViewRightClickMenu([In()] bool bDisable);

        [DispId(54)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern bool DisableFileToolbar([In()] bool bDisable);

        [DispId(55)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern bool DisableSaveToolbarButton();

        [DispId(56)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern bool DisablePrintToolbarButton();

        [DispId(57)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern bool DisableCopyToolbarButton();

        [DispId(58)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern bool DisableSpecialToolbarButton([In()][MarshalAs(UnmanagedType.BStr)] string nameButton);

        /// <summary>
        /// The DisableHotKey members return nothing, so unlike the toolbar Disable members there is
        /// no bool to show whether the control applied the change.
        /// </summary>
        [DispId(59)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void DisableHotKeyPrint();

        [DispId(60)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void DisableHotKeySave();

        [DispId(61)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void DisableHotKeyCopy();

        [DispId(62)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void DisableHotKeyShowBookMarks();

        [DispId(63)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void DisableHotKeyShowThumnails();

        [DispId(64)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void DisableHotKeyShowToolbars();

        [DispId(65)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void DisableHotKeySearch();

        [DispId(66)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern bool HttpInit();

        [DispId(67)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern bool HttpAddPostString([In()][MarshalAs(UnmanagedType.BStr)] string Name, [In()][MarshalAs(UnmanagedType.BStr)] string Value);

        /// <summary>
        /// NewFileName is an optional VARIANT, while LocalFilePath is a required BStr, so only the
        /// second argument may be left out.
        /// </summary>
        [DispId(68)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern bool HttpAddPostFile([In()][MarshalAs(UnmanagedType.BStr)] string LocalFilePath, [In()][Optional()][MarshalAs(UnmanagedType.Struct)] object NewFileName);

        [DispId(69)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern bool HttpPost([In()][MarshalAs(UnmanagedType.BStr)] string WebUrl, [In()][Optional()][MarshalAs(UnmanagedType.Struct)] object WebUsername, [In()][Optional()][MarshalAs(UnmanagedType.Struct)] object WebPassword);

        /// <summary>
        /// Returns the control's BStr as a string, unlike the other Http members, which all return
        /// bool.
        /// </summary>
        [DispId(70)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string HttpDownloadFileToTempDir([In()][MarshalAs(UnmanagedType.BStr)] string WebUrl, [In()][Optional()][MarshalAs(UnmanagedType.Struct)] object WebUsername, [In()][Optional()][MarshalAs(UnmanagedType.Struct)] object WebPassword);

        [DispId(71)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern bool HttpOpenFileFromServerDir([In()][MarshalAs(UnmanagedType.BStr)] string WebUrl, [In()][Optional()][MarshalAs(UnmanagedType.Struct)] object WebUsername, [In()][Optional()][MarshalAs(UnmanagedType.Struct)] object WebPassword);

        [DispId(72)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern bool HttpOpenFileFromStream([In()][MarshalAs(UnmanagedType.BStr)] string WebUrl, [In()][Optional()][MarshalAs(UnmanagedType.Struct)] object WebUsername, [In()][Optional()][MarshalAs(UnmanagedType.Struct)] object WebPassword);

        [DispId(73)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern bool FtpConnect([In()][MarshalAs(UnmanagedType.BStr)] string WebUrl, [In()][Optional()][MarshalAs(UnmanagedType.Struct)] object WebUsername, [In()][Optional()][MarshalAs(UnmanagedType.Struct)] object WebPassword);

        [DispId(74)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern bool FtpDownloadFile([In()][MarshalAs(UnmanagedType.BStr)] string RemoteFile, [In()][MarshalAs(UnmanagedType.BStr)] string LocalFile);

        /// <summary>
        /// OverWrite is an optional VARIANT rather than a bool, so a caller can omit it and leave
        /// the choice to the control.
        /// </summary>
        [DispId(75)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern bool FtpUploadFile([In()][MarshalAs(UnmanagedType.BStr)] string LocalFile, [In()][MarshalAs(UnmanagedType.BStr)] string RemoteFile, [In()][Optional()][MarshalAs(UnmanagedType.Struct)] object OverWrite);

        [DispId(76)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern bool FtpDisConnect();

        [DispId(77)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern bool GetTempFilePath();

        [DispId(78)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern bool ClearTempFiles();

        [DispId(79)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern bool AdobeReaderIsInstalled();

        /// <summary>
        /// SetReadOnly and AboutPDFViewer are the last two void members; like the DisableHotKey
        /// group, they give the caller no result to check.
        /// </summary>
        [DispId(80)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void SetReadOnly();

        [DispId(81)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void AboutPDFViewer();

        /// <summary>
        /// Event accessors are extern too: adding or removing a handler is carried out by the
        /// runtime, which uses _DPDFViewerEvents_Event's event provider to connect to the control's
        /// source interface.
        /// </summary>
        [method: MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern event _DPDFViewerEvents_OnDocumentOpenedEventHandler OnDocumentOpened;

        [method: MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern event _DPDFViewerEvents_OnDocumentClosedEventHandler OnDocumentClosed;

        /// <summary>
        /// Handlers receive Cancel by reference, and each handler in a multicast delegate sees the
        /// value the one before it wrote, so whatever the last handler leaves in it is what returns
        /// to the control.
        /// </summary>
        [method: MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern event _DPDFViewerEvents_BeforeDocumentClosedEventHandler BeforeDocumentClosed;

        [method: MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern event _DPDFViewerEvents_BeforeDocumentSavedEventHandler BeforeDocumentSaved;

        [method: MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern event _DPDFViewerEvents_OnWindowBeforeRightClickEventHandler OnWindowBeforeRightClick;

        [method: MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern event _DPDFViewerEvents_OnWindowBeforeDoubleClickEventHandler OnWindowBeforeDoubleClick;

        [method: MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern event _DPDFViewerEvents_NotifyCtrlReadyEventHandler NotifyCtrlReady;

        [method: MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern event _DPDFViewerEvents_BeforeDownloadFileEventHandler BeforeDownloadFile;

        [method: MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern event _DPDFViewerEvents_DownloadFileCompleteEventHandler DownloadFileComplete;
    }
}
