using UnityEngine;

using GoogleMobileAds.Api;

namespace GoogleMobileAds.Common
{
    // Internal interface encapsulating a class which communicates with the Google Mobile Ads
    // library.
    internal interface IGoogleMobileAdsInterstitialClient
    {
        // Creates a new interstitial ad.
        void CreateInterstitialAd(string adUnitId);
        
        // Loads the ad.
        void LoadAd(AdRequest request);
        
        // Checks if the interstitial has loaded.
        bool IsLoaded();

        // Shows the ad.
        void ShowInterstitial();
        
        // Destroys the ad.
        void DestroyInterstitial();
    }
}
