using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;
using AxPDFViewerLib;
using PDFViewerLib;
using PDFViewerStubs;
using Xunit;

public class AxPDFViewerTests
{
    // The control calls the multicaster that is advised on it, and the viewer raises the event.
    [Fact]
    public void ControlEventReachesTheViewerWithTheFileName()
    {
        PDFViewerControlStandIn control = new PDFViewerControlStandIn();
        AxPDFViewer viewer = new AxPDFViewer();
        string opened = null;
        viewer.OnDocumentOpened += (sender, e) => opened = e.fileName;
        int cookie;
        control.Advise(new AxPDFViewerEventMulticaster(viewer), out cookie);

        control.OnDocumentOpened("/docs/a.pdf");

        Assert.Equal("/docs/a.pdf", opened);
    }

    // Every method of the control, called on a viewer whose control does not exist yet.
    [Fact]
    public void EveryMethodThrowsNamingItselfBeforeTheControlExists()
    {
        AxPDFViewer viewer = new AxPDFViewer();
        // Each interface method is matched to the viewer's method with the same name and parameter
        // types; if there is no match, GetMethod returns null and the next line throws.
        foreach (MethodInfo member in typeof(_DPDFViewer).GetMethods())
        {
            ParameterInfo[] parameters = member.GetParameters();
            MethodInfo method = typeof(AxPDFViewer).GetMethod(member.Name, Array.ConvertAll(parameters, p => p.ParameterType));
            Assert.Equal(member.ReturnType, method.ReturnType);
            // Value types get their zero default. By-ref parameter types are not value types, so
            // they get null like reference types do.
            object[] args = Array.ConvertAll(parameters, p => p.ParameterType.IsValueType ? Activator.CreateInstance(p.ParameterType) : null);

            // MethodInfo.Invoke wraps whatever the method throws in TargetInvocationException, so
            // the real exception is InnerException.
            TargetInvocationException thrown = Assert.Throws<TargetInvocationException>(() => method.Invoke(viewer, args));

            AxHost.InvalidActiveXStateException inner = Assert.IsType<AxHost.InvalidActiveXStateException>(thrown.InnerException);
            // The \b boundaries make the method name match only as a whole word. ToString covers
            // both the message and the stack trace.
            Assert.Matches(@"\b" + member.Name + @"\b", inner.ToString());
        }
    }

    [Fact]
    public void HandlersCancelComesBackAndWithoutAHandlerTheCancelIsUnchanged()
    {
        AxPDFViewer viewer = new AxPDFViewer();
        AxPDFViewerEventMulticaster multicaster = new AxPDFViewerEventMulticaster(viewer);
        // A string is used instead of a bool so the assertions can tell a value sent back
        // untouched from one a handler rewrote.
        object closeCancel = "as sent";
        object saveCancel = "as sent";
        multicaster.BeforeDocumentClosed(ref closeCancel);
        multicaster.BeforeDocumentSaved(ref saveCancel);
        // With no handler subscribed, each ref value comes back exactly as it was sent.
        Assert.Equal("as sent", closeCancel);
        Assert.Equal("as sent", saveCancel);

        // The handler sees the incoming value in e.cancel, and what it assigns is what returns
        // through the ref, e.g. "close cancelled after as sent".
        viewer.BeforeDocumentClosed += (sender, e) => e.cancel = "close cancelled after " + e.cancel;
        viewer.BeforeDocumentSaved += (sender, e) => e.cancel = "save cancelled after " + e.cancel;
        multicaster.BeforeDocumentClosed(ref closeCancel);
        multicaster.BeforeDocumentSaved(ref saveCancel);

        Assert.Equal("close cancelled after as sent", closeCancel);
        Assert.Equal("save cancelled after as sent", saveCancel);
    }

    [Fact]
    public void PlainEventsArriveAsEventArgsFromTheViewer()
    {
        AxPDFViewer viewer = new AxPDFViewer();
        List<string> raised = new List<string>();
        // Builds one handler per event name. Assert.IsType needs exactly EventArgs, not a
        // subclass.
        Func<string, EventHandler> record = name => (sender, e) =>
        {
            Assert.Same(viewer, sender);
            Assert.IsType<EventArgs>(e);
            raised.Add(name);
        };
        viewer.OnDocumentClosed += record("OnDocumentClosed");
        viewer.OnWindowBeforeRightClick += record("OnWindowBeforeRightClick");
        viewer.OnWindowBeforeDoubleClick += record("OnWindowBeforeDoubleClick");
        viewer.NotifyCtrlReady += record("NotifyCtrlReady");
        viewer.BeforeDownloadFile += record("BeforeDownloadFile");
        viewer.DownloadFileComplete += record("DownloadFileComplete");
        AxPDFViewerEventMulticaster multicaster = new AxPDFViewerEventMulticaster(viewer);

        multicaster.OnDocumentClosed();
        multicaster.OnWindowBeforeRightClick();
        multicaster.OnWindowBeforeDoubleClick();
        multicaster.NotifyCtrlReady();
        multicaster.BeforeDownloadFile();
        multicaster.DownloadFileComplete();

        // One entry per call, in call order, shows that each sink method raised its own event
        // once.
        Assert.Equal(new[] { "OnDocumentClosed", "OnWindowBeforeRightClick", "OnWindowBeforeDoubleClick",
            "NotifyCtrlReady", "BeforeDownloadFile", "DownloadFileComplete" }, raised);
    }
}
