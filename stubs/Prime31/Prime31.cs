// Stand-in for the Prime31 plugins (AdMob, EtceteraAndroid notifications, IAP, Flurry, Utils).
// It prints what it is asked; the store answers unpaid: no product data, no purchase.
using System;
using System.Collections.Generic;
using UnityEngine;

namespace Prime31
{
    public static class AdMob
    {
        static bool interstitialLoaded;

        /// <summary>
        /// Marks an interstitial ready at once; the real plugin loads one over the network and may
        /// fail.
        /// </summary>
        public static void requestInterstitial(string androidUnitId, string iosUnitId) { interstitialLoaded = true; }
        public static void requestRewardBasedAd(string androidUnitId, string iosUnitId) { }
        public static bool isInterstitialReady() { return interstitialLoaded; }

        public static void displayInterstitial()
        {
            Engine.output("AdMob: interstitial shown");
            interstitialLoaded = false;
        }
    }

    public class AndroidNotificationConfiguration
    {
        public long secondsFromNow;
        public string subtitle, extraData, groupKey;

        public AndroidNotificationConfiguration(long secondsFromNow, string title, string subtitle, string tickerText)
        {
            this.secondsFromNow = secondsFromNow;
            this.subtitle = subtitle;
        }
    }

    public static class EtceteraAndroid
    {
        static int lastId;

        /// <summary>
        /// Only prints; nothing is posted to Android, and the ids just count up from 1.
        /// </summary>
        public static int scheduleNotification(AndroidNotificationConfiguration config)
        {
            Engine.output("Notification in " + config.secondsFromNow + " s: " + config.subtitle);
            return ++lastId;
        }

        public static void cancelAllNotifications() { Engine.output("Notifications cancelled"); }
        public static void inlineWebViewClose() { Engine.output("Web view closed"); }
        public static void openReviewPageInPlayStore(bool openedFromAppStore) { Engine.output("Review page opened"); }
    }

    public class IAPProduct { }

    public static class IAP
    {
        public static void init(string androidPublicKey) { }

        /// <summary>The store has no products here: the callback gets an empty list.</summary>
        public static void requestProductData(string[] iosProductIdentifiers, string[] androidSkus, Action<List<IAPProduct>> completionHandler)
        {
            completionHandler(new List<IAPProduct>());
        }
    }

    public static class FlurryAnalytics
    {
        public static void startSession(string apiKey, bool enableCrashReporting) { }
    }

    public static class Utils
    {
        public static void logObject(object obj)
        {
            Engine.output(obj is System.Collections.ICollection c ? "[" + c.Count + " items]" : "" + obj);
        }
    }
}
