// The library's example: it does a host's part for AxPDFViewer, with the stand-in in stubs/ as the
// control, and prints every event that reaches it through either route.
using System;
using System.Runtime.InteropServices;
using AxPDFViewerLib;
using PDFViewerLib;
using PDFViewerStubs;

internal static class Program
{
    [STAThread]
    private static int Main(string[] args)
    {
        bool keepOpen = Array.IndexOf(args, "--keep-open") >= 0;
        string[] files = Array.FindAll(args, arg => arg != "--keep-open");
        if (files.Length == 0)
        {
            Console.Error.WriteLine("usage: mono PDFViewerExample.exe [--keep-open] FILE...");
            return 1;
        }
        string current = null;
        PDFViewerControlStandIn control = new PDFViewerControlStandIn();

        // The Windows Forms route: the multicaster advised on the control, as AxHost.CreateSink does.
        AxPDFViewer viewer = new AxPDFViewer();
        viewer.OnDocumentOpened += (sender, e) => Console.WriteLine("viewer: OnDocumentOpened " + e.fileName);
        viewer.BeforeDocumentClosed += (sender, e) =>
        {
            if (keepOpen) e.cancel = true;
            Console.WriteLine("viewer: BeforeDocumentClosed " + current + " cancel=" + e.cancel);
        };
        viewer.OnDocumentClosed += (sender, e) => Console.WriteLine("viewer: OnDocumentClosed " + current);
        int cookie;
        control.Advise(new AxPDFViewerEventMulticaster(viewer), out cookie);

        // The COM route: the provider that [ComEventInterface] names, made over the control as the
        // runtime makes it for PDFViewerClass's events.
        Type providerType = ((ComEventInterfaceAttribute)Attribute.GetCustomAttribute(
            typeof(_DPDFViewerEvents_Event), typeof(ComEventInterfaceAttribute))).EventProvider;
        _DPDFViewerEvents_Event events = (_DPDFViewerEvents_Event)Activator.CreateInstance(providerType, control);
        events.OnDocumentOpened += fileName => Console.WriteLine("com: OnDocumentOpened " + fileName);
        events.BeforeDocumentClosed += (ref object cancel) => Console.WriteLine("com: BeforeDocumentClosed " + current + " cancel=" + cancel);
        events.OnDocumentClosed += () => Console.WriteLine("com: OnDocumentClosed " + current);

        foreach (string file in files)
        {
            current = file;
            control.OnDocumentOpened(file);
            object cancel = false;
            control.BeforeDocumentClosed(ref cancel);
            if ((bool)cancel)
            {
                Console.WriteLine("close of " + file + " cancelled");
            }
            else
            {
                control.OnDocumentClosed();
            }
        }
        return 0;
    }
}
