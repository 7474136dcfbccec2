// Stand-in for the Google Mobile Ads plug-in's Android banner client: no ad service is reached; each call
// says what it was asked.
using GoogleMobileAds.Api;
using GoogleMobileAds.Common;
using UnityEngine;

namespace GoogleMobileAds.Android
{
    internal class AndroidBannerClient : IGoogleMobileAdsBannerClient
    {
        public void CreateBannerView(string adUnitId, AdSize adSize, AdPosition position) => Engine.Log($"AdMob: banner {adUnitId} of {adSize.Width}x{adSize.Height} at {position}");

        public void LoadAd(AdRequest request) => Engine.Log("AdMob: banner loaded");

        public void ShowBannerView() => Engine.Log("AdMob: banner shown");

        public void HideBannerView() => Engine.Log("AdMob: banner hidden");

        public void DestroyBannerView() => Engine.Log("AdMob: banner destroyed");
    }
}
