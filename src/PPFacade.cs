/*
 * Gives a static entry point with two parts: four message events, which any code can raise through
 * the matching Invoke methods, and a wide set of platform operations with empty bodies. The event
 * subscriptions are the only state the class holds, and it is shared by every caller in the
 * process. Because none of the operations stores anything or runs a callback, the calls need no
 * set order, and results never reflect earlier calls or arguments.
 */
using System;

namespace SelleDor.WSA
{
    /// <summary>
    /// Every platform call is an empty body returning the type's default, so no callback passed in is ever
    /// invoked.
    /// </summary>
    public static class PPFacade
    {
        /// <summary>
        /// These events are raised here by the Invoke methods below, each with the message given to
        /// them.
        /// </summary>
        public static event Action<string> OnViewClose;
        /// <summary>
        /// The events are static, so a handler added with += stays referenced by the class until it
        /// is removed with -=. Its target object can therefore outlive the code that subscribed it.
        /// </summary>
        public static event Action<string> OnProfileChange;
        public static event Action<string> OnRetryPurchase;
        public static event Action<string> OnIncompletePurchase;
        /// <summary>
        /// Each of these raises its matching event with msg; with no subscriber it does nothing.
        /// </summary>
        public static void InvokeOnViewClose(string msg) { OnViewClose?.Invoke(msg); }
        public static void InvokeOnProfileChange(string msg) { OnProfileChange?.Invoke(msg); }
        public static void InvokeOnRetryPurchase(string msg) { OnRetryPurchase?.Invoke(msg); }
        /// <summary>
        /// The name has no "On" after "Invoke", unlike the three above, but it raises
        /// OnIncompletePurchase just as they raise their own events.
        /// </summary>
        public static void InvokeIncompletePurchase(string msg) { OnIncompletePurchase?.Invoke(msg); }
        /// <summary>
        /// initialize and setProperties keep nothing from jsonString, so nothing below depends on
        /// calling them first.
        /// </summary>
        public static void initialize(string jsonString) { }
        public static void setProperties(string jsonString) { }
        /// <summary>
        /// The result is false for any keyword and payload, even null ones. Code that branches on
        /// it always takes the false path.
        /// </summary>
        public static bool openPromotionBanner(string keyword, string payload, PPEventHandler callback) { return false; }
        public static bool openCustomerCenter(PPEventHandler callback) { return false; }
        public static void openTermsAndPolicy(PPEventHandler callback) { }
        /// <summary>
        /// All four purchase overloads return false whatever their arguments are, including a null
        /// or empty store id. None of them passes anything on to finishPurchase or
        /// retryUnfinishedPurchase.
        /// </summary>
        public static bool purchase(string storeInAppId, PPEventHandler callback) { return false; }
        public static bool purchase(string storeInAppId, bool isFirstPay, PPEventHandler callback) { return false; }
        public static bool purchase(string storeInAppId, string userPayload, PPEventHandler callback) { return false; }
        public static bool purchase(string storeInAppId, bool isFirstPay, string userPayload, string ci, string ciIssueDate, PPEventHandler callback) { return false; }
        public static void retryUnfinishedPurchase(PPEventHandler callback) { }
        public static void finishPurchase(string purchaseId, PPEventHandler callback) { }
        public static void finishPurchase(string purchaseId, string payId, PPEventHandler callback) { }
        /// <summary>
        /// The six arguments are dropped, so no request is made. Code that waits on
        /// callback.Success or callback.Fail to go on never gets either.
        /// </summary>
        public static void request(string path, string jsonParam, string method, bool requireAccessToken, string extraInfo, PPEventHandler callback) { }
        public static void setAdvertisePolicy(bool adTermsAgree, bool adNightAgree) { }
        /// <summary>
        /// Nothing is stored by setAdvertisePolicy, so after setAdvertisePolicy(true, true) both
        /// this and isAdvertiseNightTerm still return false.
        /// </summary>
        public static bool isAdvertiseTerm() { return false; }
        public static bool isAdvertiseNightTerm() { return false; }
        public static void checkPublisherPolicy(PPEventHandler callback) { }
        public static void pushGetAllow(PPEventHandler callback) { }
        public static void pushSetAllow(bool allow, PPEventHandler callback) { }
        public static void pushPublish(string[] memberIds, string message, PPEventHandler callback) { }
        public static void login(PPEventHandler callback) { }
        public static void loginById(string id, string password, PPEventHandler callback) { }
        public static void logout(PPEventHandler callback) { }
        public static void loginByExternProvider(string serviceProvider, string providerUserSrl, string providerAccessToken, string ci, string ciIssueDate, PPEventHandler callback) { }
        public static void logoutByExternProvider(string serviceProvider, PPEventHandler callback) { }
        public static void unregisterMemberByExternProvider(string serviceProvider, PPEventHandler callback) { }
        public static void revokeMemberByExternProvider(string serviceProvider, PPEventHandler callback) { }
        public static bool openDashboard(int selectedTabId, PPEventHandler callback) { return false; }
        /// <summary>
        /// The result is 0 for any callback.
        /// </summary>
        public static long exportContacts(PPEventHandler callback) { return 0; }
        public static void resetDevice() { }
        public static void sendInvitation(string encPhoneNumber, string snsUserSrl, string rewardId, bool isReview, PPEventHandler callback) { }
        public static void shareInvitation(bool isReview, PPEventHandler callback) { }
        public static void openFriendBlock() { }
        public static void openProfile(string profileType, PPEventHandler callback) { }
        public static void getProfile(string profileType, PPEventHandler callback) { }
        public static void setProfile(string profileType, string value, PPEventHandler callback) { }
        public static void getProfileAll(PPEventHandler callback) { }
        /// <summary>
        /// This returns the constant 0 on every call, so repeated checks never differ.
        /// </summary>
        public static int checkNetworkStatus() { return 0; }
        /// <summary>
        /// The alarm id, interval and message are dropped, so cancelAlarm with the same id has
        /// nothing to remove.
        /// </summary>
        public static void registerAlarm(int alarmId, long intervalTime, string jsonMessage) { }
        public static void cancelAlarm(int alarmId) { }
        public static void checkDeviceContacts(PPEventHandler callback) { }
        public static void openMergeToBribevelID(PPEventHandler callback) { }
        public static bool checkSMSEnable() { return false; }
        public static void openMemberApprove(PPEventHandler callback) { }
        public static void openMemberApprovePurchase(PPEventHandler callback) { }
        /// <summary>
        /// The result is null for every itemKey. Callers that dereference it need their own null
        /// check.
        /// </summary>
        public static string getInfoFromDevice(string itemKey) { return null; }
        public static void setExternReferrer() { }
        public static void unregisterAnonymousUser(PPEventHandler callback) { }
        public static void autoLogin(PPEventHandler callback) { }
        public static void autologinWithSNS(PPEventHandler callback) { }
        /// <summary>
        /// loginByGuest runs even when isAvailableGuestLogin below returns false. Both are no-ops,
        /// so the check has no effect on it.
        /// </summary>
        public static void loginByGuest(PPEventHandler callback) { }
        public static void loginByMemberChoice(long targetMemberId, PPEventHandler callback) { }
        public static void loginBySNS(string serviceProvider, PPEventHandler callback) { }
        public static void loginBySNS(string serviceProvider, string accessToken, PPEventHandler callback) { }
        public static void loginByAccessToken(string accessToken, PPEventHandler callback) { }
        public static void logoutWithSNS(PPEventHandler callback) { }
        public static void unregisterBySNS(PPEventHandler callback) { }
        public static bool isAvailableGuestLogin() { return false; }
        /// <summary>
        /// The url, layout and reload strings are ignored, and no view is shown. As a result,
        /// InvokeOnViewClose is never triggered from here.
        /// </summary>
        public static void openUWPWebView(string url, string layout, string reload, PPEventHandler callback) { }

    }
}
