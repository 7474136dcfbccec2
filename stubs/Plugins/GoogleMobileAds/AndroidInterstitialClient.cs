// Stand-in for the Google Mobile Ads plug-in's Android interstitial client: no ad service is reached; each
// call says what it was asked; the interstitial is loaded after LoadAd until it is shown.
using GoogleMobileAds.Api;
using GoogleMobileAds.Common;
using UnityEngine;

namespace GoogleMobileAds.Android
{
    internal class AndroidInterstitialClient : IGoogleMobileAdsInterstitialClient
    {
        bool loaded;

        public void CreateInterstitialAd(string adUnitId) => Engine.Log("AdMob: interstitial " + adUnitId);

        public void LoadAd(AdRequest request)
        {
            loaded = true;
            Engine.Log("AdMob: interstitial loaded");
        }

        public bool IsLoaded() => loaded;

        public void ShowInterstitial()
        {
            loaded = false;
            Engine.Log("AdMob: interstitial shown");
        }

        public void DestroyInterstitial()
        {
            loaded = false;
            Engine.Log("AdMob: interstitial destroyed");
        }
    }
}
