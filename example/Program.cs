// The library's example: plays the game's part (listeners) and the platform's part (the calls that report back).
using System;
using SelleDor.WSA;

string message = args.Length > 0 ? args[0] : "{\"id\":1}";

// The game: one handler with both listeners, and a subscriber to each of the four events.
var handler = new PPEventHandler(msg => PPLogger.Log("success " + msg), msg => PPLogger.Log("fail", msg));
PPFacade.OnViewClose += msg => PPLogger.Log("OnViewClose", msg);
PPFacade.OnProfileChange += msg => PPLogger.Log("OnProfileChange", msg);
PPFacade.OnRetryPurchase += msg => PPLogger.Log("OnRetryPurchase", msg);
PPFacade.OnIncompletePurchase += msg => PPLogger.Log("OnIncompletePurchase", msg);

// The platform: reports to the handler once each way, then raises the four events.
handler.Invoke(true, message);
handler.Invoke(false, message);
PPFacade.InvokeOnViewClose(message);
PPFacade.InvokeOnProfileChange(message);
PPFacade.InvokeOnRetryPurchase(message);
PPFacade.InvokeIncompletePurchase(message);

try
{
    throw new InvalidOperationException("an example failure");
}
catch (Exception ex)
{
    PPLogger.Log(ex);
}
PPLogger.Log("{0} events raised, {1} listeners called", 4, 2);
