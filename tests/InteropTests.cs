/*
 * Tests the interop types without COM by letting a test double play the control's connection point
 * container, so the event provider's lookups, advises and unadvises land in lists. The first test
 * expects one lookup of the event interface and one advised sink with a distinct cookie per
 * handler. It also expects each callback to reach only its own handler, and unadvise by cookie
 * both when a handler is removed and on Dispose. The second test checks the attributes the runtime
 * reads to join the interface, class, wrapper and event types.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Windows.Forms;
using garvaVex;
using Xunit;

public class InteropTests
{
    /// <summary>
    /// Test double of the control's connection point container and its one connection point.
    /// </summary>
    private class ConnectionPointDouble : IConnectionPointContainer, IConnectionPoint
    {
        /// <summary>
        /// Each interface id asked for, in call order; the test expects a single entry even with
        /// two handlers.
        /// </summary>
        public readonly List<Guid> Lookups = new List<Guid>();
        public readonly List<_DcyroRexEvents> Sinks = new List<_DcyroRexEvents>();
        public readonly List<int> Cookies = new List<int>();
        public readonly List<int> Unadvised = new List<int>();

        public void FindConnectionPoint(ref Guid riid, out IConnectionPoint ppCP)
        {
            Lookups.Add(riid);
            ppCP = this;
        }

        public void Advise(object pUnkSink, out int pdwCookie)
        {
            Sinks.Add((_DcyroRexEvents)pUnkSink);
            // Cookies are 100 plus the sink count, so the first sink gets 101 and the second 102.
            pdwCookie = 100 + Sinks.Count;
            Cookies.Add(pdwCookie);
        }

        public void Unadvise(int dwCookie)
        {
            // Only the cookie is recorded; the sink stays in Sinks, so tests compare cookies
            // rather than sink counts.
            Unadvised.Add(dwCookie);
        }

        /// <summary>
        /// The provider is not expected to call these members, so any call fails the test.
        /// </summary>
        public void EnumConnectionPoints(out IEnumConnectionPoints ppEnum) { throw new NotSupportedException(); }
        public void GetConnectionInterface(out Guid pIID) { throw new NotSupportedException(); }
        public void GetConnectionPointContainer(out IConnectionPointContainer ppCPC) { throw new NotSupportedException(); }
        public void EnumConnections(out IEnumConnections ppEnum) { throw new NotSupportedException(); }
    }

    [Fact]
    public void EventProviderAdvisesASinkPerHandlerAndUnadvisesByCookie()
    {
        ConnectionPointDouble control = new ConnectionPointDouble();
        _DcyroRexEvents_EventProvider provider = new _DcyroRexEvents_EventProvider(control);
        List<string> first = new List<string>();
        List<string> second = new List<string>();
        _DcyroRexEvents_RBA_CallbackEventEventHandler firstHandler = data => first.Add(data);
        _DcyroRexEvents_RBA_CallbackEventEventHandler secondHandler = data => second.Add(data);

        provider.RBA_CallbackEvent += firstHandler;
        provider.RBA_CallbackEvent += secondHandler;
        // Two subscriptions but one lookup, so the connection point is found once and reused.
        Assert.Equal(new[] { new Guid("5FD188B8-D8C2-489A-A6F0-63FFE7C11396") }, control.Lookups);
        Assert.Equal(2, control.Sinks.Count);
        Assert.NotEqual(control.Cookies[0], control.Cookies[1]);

        // Each handler got its own sink, so a callback on the first sink must reach only
        // firstHandler.
        control.Sinks[0].RBA_CallbackEvent("to first");
        control.Sinks[1].RBA_CallbackEvent("to second");
        Assert.Equal(new[] { "to first" }, first);
        Assert.Equal(new[] { "to second" }, second);

        provider.RBA_CallbackEvent -= firstHandler;
        // Removing firstHandler must unadvise just its cookie, 101, leaving cookie 102 advised.
        Assert.Equal(new[] { control.Cookies[0] }, control.Unadvised);

        provider.Dispose();
        // Dispose unadvises the remaining cookie 102, so Unadvised equals Cookies in the same
        // order.
        Assert.Equal(control.Cookies, control.Unadvised);
    }

    [Fact]
    public void TypesJoinAsTheRuntimeFollowsThemOnWindows()
    {
        // The interface's CoClassAttribute must name the class, and that class's GUID must equal
        // the CLSID the wrapper hosts.
        Assert.Equal(typeof(cyroRexClass), typeof(cyroRex).GetCustomAttribute<CoClassAttribute>().CoClass);
        Assert.Equal(new Guid(typeof(AxgarvaVex.AxcyroRex).GetCustomAttribute<AxHost.ClsidAttribute>().Value), typeof(cyroRexClass).GUID);
        ComEventInterfaceAttribute events = typeof(_DcyroRexEvents_Event).GetCustomAttribute<ComEventInterfaceAttribute>();
        Assert.Equal(typeof(_DcyroRexEvents), events.SourceInterface);
        Assert.Equal(typeof(_DcyroRexEvents_EventProvider), events.EventProvider);
    }
}
