/*
 * Tests the library's three parts: PPEventHandler routing a result to one of its two listeners,
 * PPFacade's four static events each raised only by its own Invoke method, and PPLogger's
 * overloads each writing one line to the console. The event test removes its handlers before it
 * ends, and the log test restores Console.Out in a finally block, so shared static state is put
 * back for the tests that follow.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Xunit;

namespace SelleDor.WSA.Tests
{
    // One class, so that the tests sharing PPFacade's static events and the console run one at a time.
    public class PPTests
    {
        [Fact]
        public void HandlerInvokeCallsTheMatchingListener()
        {
            var got = new List<string>();
            var handler = new PPEventHandler(msg => got.Add("success " + msg), msg => got.Add("fail " + msg));
            handler.Invoke(true, "a");
            handler.Invoke(false, "b");
            Assert.Equal(new[] { "success a", "fail b" }, got);

            // With a null fail listener, Invoke(false, ...) must add nothing and must not throw,
            // so the count stays at 2.
            new PPEventHandler(msg => got.Add("success " + msg), null).Invoke(false, "c");
            Assert.Equal(2, got.Count);
        }

        [Fact]
        public void EachInvokeRaisesOnlyItsOwnEvent()
        {
            var got = new List<string>();
            Action<string> view = msg => got.Add("view " + msg);
            Action<string> profile = msg => got.Add("profile " + msg);
            Action<string> retry = msg => got.Add("retry " + msg);
            Action<string> incomplete = msg => got.Add("incomplete " + msg);
            PPFacade.OnViewClose += view;
            PPFacade.OnProfileChange += profile;
            PPFacade.OnRetryPurchase += retry;
            PPFacade.OnIncompletePurchase += incomplete;
            PPFacade.InvokeOnViewClose("a");
            PPFacade.InvokeOnProfileChange("b");
            PPFacade.InvokeOnRetryPurchase("c");
            PPFacade.InvokeIncompletePurchase("d");
            Assert.Equal(new[] { "view a", "profile b", "retry c", "incomplete d" }, got);

            // After the handlers are removed, the second round of Invoke calls must add nothing;
            // raising an event that has no subscribers must also not throw.
            PPFacade.OnViewClose -= view;
            PPFacade.OnProfileChange -= profile;
            PPFacade.OnRetryPurchase -= retry;
            PPFacade.OnIncompletePurchase -= incomplete;
            PPFacade.InvokeOnViewClose("e");
            PPFacade.InvokeOnProfileChange("e");
            PPFacade.InvokeOnRetryPurchase("e");
            PPFacade.InvokeIncompletePurchase("e");
            Assert.Equal(4, got.Count);
        }

        [Fact]
        public void EachLogOverloadWritesOneLine()
        {
            var output = new StringWriter();
            var previous = Console.Out;
            var ex = new InvalidOperationException("boom");
            // Output is captured here, and the finally block puts the old writer back even if a
            // log call throws.
            Console.SetOut(output);
            try
            {
                PPLogger.Log("plain");
                PPLogger.Log("json", "{\"id\":7}");
                PPLogger.Log(ex);
                PPLogger.Log("{0} of {1}", 3, 4);
            }
            finally
            {
                Console.SetOut(previous);
            }
            var nl = Environment.NewLine;
            // The json overload joins label and message with one space, the exception overload
            // writes ex.ToString(), and the format overload fills {0} and {1} with 3 and 4.
            Assert.Equal("plain" + nl + "json {\"id\":7}" + nl + ex + nl + "3 of 4" + nl, output.ToString());
        }
    }
}
