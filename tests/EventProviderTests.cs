using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using PDFViewerLib;
using PDFViewerStubs;
using Xunit;

public class EventProviderTests
{
    // The provider that [ComEventInterface] names, made over the control as the runtime makes it.
    private static _DPDFViewerEvents_Event ProviderOver(object control)
    {
        // EventProvider on the attribute gives the provider type, and its constructor takes the
        // object that holds the connection points.
        Type providerType = ((ComEventInterfaceAttribute)Attribute.GetCustomAttribute(
            typeof(_DPDFViewerEvents_Event), typeof(ComEventInterfaceAttribute))).EventProvider;
        return (_DPDFViewerEvents_Event)Activator.CreateInstance(providerType, control);
    }

    // Counts the provider's lookups of the connection point on the control it wraps.
    private sealed class CountingContainer : IConnectionPointContainer
    {
        public readonly PDFViewerControlStandIn Control = new PDFViewerControlStandIn();
        public int Lookups;

        public void FindConnectionPoint(ref Guid riid, out IConnectionPoint ppCP)
        {
            // The count goes up before the call is forwarded, so a lookup is counted even if it
            // throws.
            this.Lookups++;
            this.Control.FindConnectionPoint(ref riid, out ppCP);
        }

        public void EnumConnectionPoints(out IEnumConnectionPoints ppEnum)
        {
            throw new NotImplementedException();
        }
    }

    // A delegate subscribed to the COM object's event is called when the control raises it.
    [Fact]
    public void SubscribedDelegateIsCalledWhenTheControlRaisesItsEvent()
    {
        PDFViewerControlStandIn control = new PDFViewerControlStandIn();
        _DPDFViewerEvents_Event events = ProviderOver(control);
        string opened = null;
        events.OnDocumentOpened += fileName => opened = fileName;

        control.OnDocumentOpened("/docs/a.pdf");

        Assert.Equal("/docs/a.pdf", opened);
    }

    [Fact]
    public void ConnectionIsLookedUpOnTheFirstAddOnly()
    {
        CountingContainer container = new CountingContainer();
        _DPDFViewerEvents_Event events = ProviderOver(container);
        // Constructing the provider looks nothing up.
        Assert.Equal(0, container.Lookups);

        events.OnDocumentClosed += () => { };
        events.NotifyCtrlReady += () => { };

        // Two adds on two different events lead to one lookup, so the connection point found on
        // the first add is reused.
        Assert.Equal(1, container.Lookups);
    }

    [Fact]
    public void EachHandlerRunsForItsOwnEventAndItsCancelComesBack()
    {
        PDFViewerControlStandIn control = new PDFViewerControlStandIn();
        _DPDFViewerEvents_Event events = ProviderOver(control);
        List<string> raised = new List<string>();
        events.OnDocumentOpened += fileName => raised.Add("OnDocumentOpened " + fileName);
        events.OnDocumentClosed += () => raised.Add("OnDocumentClosed");
        // A lambda with a ref parameter needs its parameter type written out. Its assignment is
        // what the control gets back in cancel.
        events.BeforeDocumentClosed += (ref object cancel) => cancel = "close cancelled after " + cancel;
        events.BeforeDocumentSaved += (ref object cancel) => cancel = "save cancelled after " + cancel;
        events.OnWindowBeforeRightClick += () => raised.Add("OnWindowBeforeRightClick");
        events.OnWindowBeforeDoubleClick += () => raised.Add("OnWindowBeforeDoubleClick");
        events.NotifyCtrlReady += () => raised.Add("NotifyCtrlReady");
        events.BeforeDownloadFile += () => raised.Add("BeforeDownloadFile");
        events.DownloadFileComplete += () => raised.Add("DownloadFileComplete");

        control.OnDocumentOpened("a.pdf");
        control.OnDocumentClosed();
        object closeCancel = "as sent";
        control.BeforeDocumentClosed(ref closeCancel);
        object saveCancel = "as sent";
        control.BeforeDocumentSaved(ref saveCancel);
        control.OnWindowBeforeRightClick();
        control.OnWindowBeforeDoubleClick();
        control.NotifyCtrlReady();
        control.BeforeDownloadFile();
        control.DownloadFileComplete();

        // Each raise reaches only its own handler, so the list holds one entry per non-cancel
        // event, in raise order.
        Assert.Equal(new[] { "OnDocumentOpened a.pdf", "OnDocumentClosed", "OnWindowBeforeRightClick",
            "OnWindowBeforeDoubleClick", "NotifyCtrlReady", "BeforeDownloadFile", "DownloadFileComplete" }, raised);
        Assert.Equal("close cancelled after as sent", closeCancel);
        Assert.Equal("save cancelled after as sent", saveCancel);
    }

    [Fact]
    public void HandlerAddedTwiceRunsTwiceAndOneRemoveLeavesOne()
    {
        PDFViewerControlStandIn control = new PDFViewerControlStandIn();
        _DPDFViewerEvents_Event events = ProviderOver(control);
        int runs = 0;
        // Holding the delegate in a variable lets the same instance be added twice and then
        // removed.
        _DPDFViewerEvents_NotifyCtrlReadyEventHandler handler = () => runs++;
        events.NotifyCtrlReady += handler;
        events.NotifyCtrlReady += handler;
        control.NotifyCtrlReady();
        // Adding the same delegate twice means it runs twice for one raise.
        Assert.Equal(2, runs);

        events.NotifyCtrlReady -= handler;
        control.NotifyCtrlReady();

        // Two runs from the first raise plus one from the second makes 3, so one remove dropped
        // only one of the two copies.
        Assert.Equal(3, runs);
    }

    [Fact]
    public void RemovingAHandlerNeverAddedOrWithNothingSubscribedChangesNothing()
    {
        PDFViewerControlStandIn control = new PDFViewerControlStandIn();
        _DPDFViewerEvents_Event events = ProviderOver(control);
        int runs = 0;
        _DPDFViewerEvents_BeforeDownloadFileEventHandler added = () => runs++;
        _DPDFViewerEvents_BeforeDownloadFileEventHandler neverAdded = () => runs += 100;

        // Removing a handler while nothing is subscribed must not throw.
        events.BeforeDownloadFile -= neverAdded;
        events.BeforeDownloadFile += added;
        events.BeforeDownloadFile -= neverAdded;
        control.BeforeDownloadFile();

        // A count of 1 rather than 101 shows that removing neverAdded left added in place and
        // never ran itself.
        Assert.Equal(1, runs);
    }

    [Fact]
    public void DisposeUnadvisesEverySinkLeft()
    {
        PDFViewerControlStandIn control = new PDFViewerControlStandIn();
        _DPDFViewerEvents_Event events = ProviderOver(control);
        int runs = 0;
        events.OnDocumentClosed += () => runs++;
        events.OnDocumentClosed += () => runs++;
        events.DownloadFileComplete += () => runs++;

        ((IDisposable)events).Dispose();
        // Three handlers were on two events. After Dispose, raising both reaches none of them, so
        // runs stays 0.
        control.OnDocumentClosed();
        control.DownloadFileComplete();

        Assert.Equal(0, runs);
    }
}
