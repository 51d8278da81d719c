/*
 * Declares the managed view of a COM viewer control: the dispatch interface used to call it, the
 * event interface it calls back on, the delegate types for those events, and the coclass and event
 * interfaces that tie them to PDFViewerClass. Each member is matched to the control by its DispId,
 * not by name or order, so every number here must agree with the same member in PDFViewerClass.
 * AxPDFViewer reaches the control only through _DPDFViewer and receives its notifications by
 * connecting a sink for _DPDFViewerEvents.
 */
namespace PDFViewerLib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Late-bound interface for calling the control. AxPDFViewer.AttachInterfaces casts GetOcx() to
    /// it, and each wrapper method forwards here unchanged. Calls go through IDispatch by DispId,
    /// so reordering members changes nothing, but changing a DispId sends the call to a different
    /// member of the control.
    /// </summary>
    [Guid("FF54857A-D63C-460D-8236-BDE8133B7C0C"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FDispatchable), ComImport]
    public interface _DPDFViewer
    {
        /// <summary>
        /// DispIds mix hex and decimal: 0x1a is 26, matching PrintOut's DispId(26) in
        /// PDFViewerClass, and the list runs without gaps up to 0x51, which is 81.
        /// </summary>
        [DispId(0x1a)]
        bool PrintOut();
        [DispId(0x1b)]
        bool Clear();
        [DispId(0x1c)]
        bool SaveCopyAs();
        [DispId(0x1d)]
        bool LoadFile([In, MarshalAs(UnmanagedType.BStr)] string strPath);
        [DispId(30)]
        bool GotoFirstPage();
        [DispId(0x1f)]
        bool GotoLastPage();
        [DispId(0x20)]
        bool GotoNextPage();
        [DispId(0x21)]
        bool GotoPreviousPage();
        /// <summary>
        /// n is passed through as an int with no range check here or in AxPDFViewer, so what an
        /// out-of-range page number does is up to the control.
        /// </summary>
        [DispId(0x22)]
        bool GotToPage([In] int n);
        [DispId(0x23)]
        bool GoForwardStack();
        [DispId(0x24)]
        bool GoBackwardStack();
        [DispId(0x25)]
        bool ApplyPageMode([In, MarshalAs(UnmanagedType.BStr)] string PageMode);
        [DispId(0x26)]
        bool ApplyLayoutMode([In, MarshalAs(UnmanagedType.BStr)] string layoutMode);
        [DispId(0x27)]
        bool ApplyNamedDest([In, MarshalAs(UnmanagedType.BStr)] string nameDest);
        [DispId(40)]
        bool PrintWithDialog();
        [DispId(0x29)]
        bool ApplyZoom([In] float percent);
        [DispId(0x2a)]
        bool ApplyZoomScroll([In] float percent, [In] float left, [In] float top);
        [DispId(0x2b)]
        bool ApplyView([In, MarshalAs(UnmanagedType.BStr)] string viewMode);
        [DispId(0x2c)]
        bool ApplyViewRect([In] float left, [In] float top, [In] float width, [In] float height);
        [DispId(0x2d)]
        bool PrintPages([In] int from, [In] int to);
        [DispId(0x2e)]
        bool PrintPagesFit([In] int from, [In] int to, [In] bool shrinkToFit);
        [DispId(0x2f)]
        bool PrintAll();
        [DispId(0x30)]
        bool PrintAllFit([In] bool shrinkToFit);
        /// <summary>
        /// The BStr return is marshalled into a managed string, so AxPDFViewer.GetVersions hands
        /// back a string rather than the bool most members return.
        /// </summary>
        [DispId(0x31)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetVersions();
        [DispId(50)]
        bool ApplyCurrentHightlight([In] int a, [In] int b, [In] int c, [In] int d);
        [DispId(0x33)]
        bool DisableToolbar([In] bool bDisable);
        [DispId(0x34)]
        bool DisableToolbarRightClickMenu([In] bool bDisable);
        [DispId(0x35)]
        bool DisableViewRightClickMenu([In] bool bDisable);
        [DispId(0x36)]
        bool DisableFileToolbar([In] bool bDisable);
        [DispId(0x37)]
        bool DisableSaveToolbarButton();
        [DispId(0x38)]
        bool DisablePrintToolbarButton();
        [DispId(0x39)]
        bool DisableCopyToolbarButton();
        [DispId(0x3a)]
        bool DisableSpecialToolbarButton([In, MarshalAs(UnmanagedType.BStr)] string nameButton);
        [DispId(0x3b)]
        void DisableHotKeyPrint();
        [DispId(60)]
        void DisableHotKeySave();
        [DispId(0x3d)]
        void DisableHotKeyCopy();
        [DispId(0x3e)]
        void DisableHotKeyShowBookMarks();
        [DispId(0x3f)]
        void DisableHotKeyShowThumnails();
        [DispId(0x40)]
        void DisableHotKeyShowToolbars();
        [DispId(0x41)]
        void DisableHotKeySearch();
        [DispId(0x42)]
        bool HttpInit();
        [DispId(0x43)]
        bool HttpAddPostString([In, MarshalAs(UnmanagedType.BStr)] string Name, [In, MarshalAs(UnmanagedType.BStr)] string Value);
        /// <summary>
        /// UnmanagedType.Struct on an object parameter marshals it as a VARIANT, and Optional lets
        /// callers leave it out; the wrapper's HttpAddPostFile still takes it as a required object
        /// and passes it straight on.
        /// </summary>
        [DispId(0x44)]
        bool HttpAddPostFile([In, MarshalAs(UnmanagedType.BStr)] string LocalFilePath, [In, MarshalAs(UnmanagedType.Struct), Optional] object NewFileName);
        /// <summary>
        /// WebUsername and WebPassword are optional VARIANTs, so the same call can be made with or
        /// without credentials; the pattern repeats down to FtpConnect.
        /// </summary>
        [DispId(0x45)]
        bool HttpPost([In, MarshalAs(UnmanagedType.BStr)] string WebUrl, [In, MarshalAs(UnmanagedType.Struct), Optional] object WebUsername, [In, MarshalAs(UnmanagedType.Struct), Optional] object WebPassword);
        [DispId(70)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string HttpDownloadFileToTempDir([In, MarshalAs(UnmanagedType.BStr)] string WebUrl, [In, MarshalAs(UnmanagedType.Struct), Optional] object WebUsername, [In, MarshalAs(UnmanagedType.Struct), Optional] object WebPassword);
        [DispId(0x47)]
        bool HttpOpenFileFromServerDir([In, MarshalAs(UnmanagedType.BStr)] string WebUrl, [In, MarshalAs(UnmanagedType.Struct), Optional] object WebUsername, [In, MarshalAs(UnmanagedType.Struct), Optional] object WebPassword);
        [DispId(0x48)]
        bool HttpOpenFileFromStream([In, MarshalAs(UnmanagedType.BStr)] string WebUrl, [In, MarshalAs(UnmanagedType.Struct), Optional] object WebUsername, [In, MarshalAs(UnmanagedType.Struct), Optional] object WebPassword);
        [DispId(0x49)]
        bool FtpConnect([In, MarshalAs(UnmanagedType.BStr)] string WebUrl, [In, MarshalAs(UnmanagedType.Struct), Optional] object WebUsername, [In, MarshalAs(UnmanagedType.Struct), Optional] object WebPassword);
        [DispId(0x4a)]
        bool FtpDownloadFile([In, MarshalAs(UnmanagedType.BStr)] string RemoteFile, [In, MarshalAs(UnmanagedType.BStr)] string LocalFile);
        [DispId(0x4b)]
        bool FtpUploadFile([In, MarshalAs(UnmanagedType.BStr)] string LocalFile, [In, MarshalAs(UnmanagedType.BStr)] string RemoteFile, [In, MarshalAs(UnmanagedType.Struct), Optional] object OverWrite);
        [DispId(0x4c)]
        bool FtpDisConnect();
        [DispId(0x4d)]
        bool GetTempFilePath();
        [DispId(0x4e)]
        bool ClearTempFiles();
        [DispId(0x4f)]
        bool AdobeReaderIsInstalled();
        [DispId(80)]
        void SetReadOnly();
        [DispId(0x51)]
        void AboutPDFViewer();
    }
    /// <summary>
    /// Cancel is an in/out VARIANT passed by reference: a handler can assign to it, and the new
    /// value is marshalled back to the control when the handler returns.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DPDFViewerEvents_BeforeDocumentClosedEventHandler([In, Out, MarshalAs(UnmanagedType.Struct)] ref object Cancel);
    [ComVisible(false)]
    public delegate void _DPDFViewerEvents_BeforeDocumentSavedEventHandler([In, Out, MarshalAs(UnmanagedType.Struct)] ref object Cancel);
    [ComVisible(false)]
    public delegate void _DPDFViewerEvents_BeforeDownloadFileEventHandler();
    [ComVisible(false)]
    public delegate void _DPDFViewerEvents_DownloadFileCompleteEventHandler();
    [ComVisible(false)]
    public delegate void _DPDFViewerEvents_NotifyCtrlReadyEventHandler();
    [ComVisible(false)]
    public delegate void _DPDFViewerEvents_OnDocumentClosedEventHandler();
    [ComVisible(false)]
    public delegate void _DPDFViewerEvents_OnDocumentOpenedEventHandler([In, MarshalAs(UnmanagedType.BStr)] string FileName);
    [ComVisible(false)]
    public delegate void _DPDFViewerEvents_OnWindowBeforeDoubleClickEventHandler();
    [ComVisible(false)]
    public delegate void _DPDFViewerEvents_OnWindowBeforeRightClickEventHandler();
    /// <summary>
    /// Outgoing interface through which the control reports events, identified by DispIds 1 through
    /// 9. AxPDFViewer.CreateSink names this type when it builds its ConnectionPointCookie; an
    /// exception there is caught and ignored, so no events reach the wrapper's Raise methods
    /// through that sink.
    /// </summary>
    [Guid("6D39CC81-9EEF-4F99-8929-DA6FD4268EF5"), TypeLibType(TypeLibTypeFlags.FDispatchable), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), ComImport]
    public interface _DPDFViewerEvents
    {
        [DispId(1)]
        void OnDocumentOpened([In, MarshalAs(UnmanagedType.BStr)] string FileName);
        [DispId(2)]
        void OnDocumentClosed();
        /// <summary>
        /// Same in/out Cancel shape as BeforeDocumentSaved at DispId 4: the control passes a value
        /// in and reads back whatever the sink leaves in it.
        /// </summary>
        [DispId(3)]
        void BeforeDocumentClosed([In, Out, MarshalAs(UnmanagedType.Struct)] ref object Cancel);
        [DispId(4)]
        void BeforeDocumentSaved([In, Out, MarshalAs(UnmanagedType.Struct)] ref object Cancel);
        [DispId(5)]
        void OnWindowBeforeRightClick();
        [DispId(6)]
        void OnWindowBeforeDoubleClick();
        [DispId(7)]
        void NotifyCtrlReady();
        [DispId(8)]
        void BeforeDownloadFile();
        [DispId(9)]
        void DownloadFileComplete();
    }
    /// <summary>
    /// Coclass interface sharing _DPDFViewer's Guid. The CoClass attribute lets C# code write new
    /// PDFViewer(), which creates a PDFViewerClass, and the reference exposes both the methods and
    /// the .NET-style events.
    /// </summary>
    [Guid("FF54857A-D63C-460D-8236-BDE8133B7C0C"), CoClass(typeof(PDFViewerClass)), ComImport]
    public interface PDFViewer : _DPDFViewer, _DPDFViewerEvents_Event
    {
    }
    /// <summary>
    /// Presents the source interface as ordinary .NET events: ComEventInterface names
    /// _DPDFViewerEvents as the interface and _DPDFViewerEvents_EventProvider as the type the
    /// runtime uses to subscribe when a handler is added.
    /// </summary>
    [ComEventInterface(typeof(_DPDFViewerEvents), typeof(_DPDFViewerEvents_EventProvider)), ComVisible(false), TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface _DPDFViewerEvents_Event
    {
        event _DPDFViewerEvents_OnDocumentOpenedEventHandler OnDocumentOpened;
        event _DPDFViewerEvents_OnDocumentClosedEventHandler OnDocumentClosed;
        event _DPDFViewerEvents_BeforeDocumentClosedEventHandler BeforeDocumentClosed;
        event _DPDFViewerEvents_BeforeDocumentSavedEventHandler BeforeDocumentSaved;
        event _DPDFViewerEvents_OnWindowBeforeRightClickEventHandler OnWindowBeforeRightClick;
        event _DPDFViewerEvents_OnWindowBeforeDoubleClickEventHandler OnWindowBeforeDoubleClick;
        event _DPDFViewerEvents_NotifyCtrlReadyEventHandler NotifyCtrlReady;
        event _DPDFViewerEvents_BeforeDownloadFileEventHandler BeforeDownloadFile;
        event _DPDFViewerEvents_DownloadFileCompleteEventHandler DownloadFileComplete;
    }
}
