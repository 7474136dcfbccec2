// Stand-in for the StartApp ads plug-in (StartApp.StartAppWrapper): no ad service is reached. Each call says
// what it was asked; an interstitial is loaded after loadAd until it is shown; back shows no ad.
using UnityEngine;

namespace StartApp
{
    public static class StartAppWrapper
    {
        public enum BannerType { AUTOMATIC }

        public enum BannerPosition { BOTTOM }

        static bool loaded;

        public static void loadAd()
        {
            loaded = true;
            Engine.Log("StartApp: interstitial loaded");
        }

        public static void showAd()
        {
            Engine.Log(loaded ? "StartApp: interstitial shown" : "StartApp: no interstitial loaded");
            loaded = false;
        }

        public static void addBanner(BannerType type, BannerPosition position) => Engine.Log($"StartApp: {type} banner at {position}");

        public static void removeBanner(BannerPosition position) => Engine.Log($"StartApp: banner at {position} removed");

        public static bool onBackPressed(string gameObjectName)
        {
            Engine.Log("StartApp: back pressed on " + gameObjectName + ", no ad");
            return false;
        }
    }
}
