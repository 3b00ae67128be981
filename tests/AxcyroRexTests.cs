/*
 * Checks the control wrapper with no form around it. Calls fail with InvalidActiveXStateException,
 * whose text names the member invoked. Callbacks pushed through the event multicaster surface as
 * RBA_CallbackEvent, with the wrapper as sender.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using AxgarvaVex;
using Xunit;

public class AxcyroRexTests
{
    [Fact]
    public void CallsWithoutAnAttachedControlThrowNamingTheMethod()
    {
        using (AxcyroRex ax = new AxcyroRex())
        {
            // A wrapper never placed on a form cannot invoke, and the exception's string is
            // "Invoke:" followed by the member name.
            AxHost.InvalidActiveXStateException call = Assert.Throws<AxHost.InvalidActiveXStateException>(() => ax.Ingenico_CONNECT(30, "terminal"));
            Assert.Equal("Invoke:Ingenico_CONNECT", call.ToString());
            // The About command registered by the constructor reaches AboutBox.
            AxHost.InvalidActiveXStateException about = Assert.Throws<AxHost.InvalidActiveXStateException>(() => ax.ShowAboutBox());
            Assert.Equal("Invoke:AboutBox", about.ToString());
        }
    }

    [Fact]
    public void ControlCallbacksRaiseRBA_CallbackEventFromTheControl()
    {
        using (AxcyroRex ax = new AxcyroRex())
        {
            garvaVex._DcyroRexEvents sink = new AxcyroRexEventMulticaster(ax);
            // No handler is attached yet, so this callback must be dropped; the list later holds
            // only the two values sent after subscribing.
            sink.RBA_CallbackEvent("before any handler");
            List<string> received = new List<string>();
            ax.RBA_CallbackEvent += (sender, e) =>
            {
                // The multicaster must pass the wrapper itself, not the sink, as sender.
                Assert.Same(ax, sender);
                received.Add(e.callBackData);
            };
            sink.RBA_CallbackEvent("card inserted");
            sink.RBA_CallbackEvent("approved");
            Assert.Equal(new[] { "card inserted", "approved" }, received);
        }
    }
}
