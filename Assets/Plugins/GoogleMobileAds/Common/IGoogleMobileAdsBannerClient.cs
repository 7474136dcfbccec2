using UnityEngine;

using GoogleMobileAds.Api;

namespace GoogleMobileAds.Common
{
    // Internal interface encapsulating a class which communicates with the Google Mobile Ads
    // library.
    internal interface IGoogleMobileAdsBannerClient
    {
        // Creates a new BannerView.
        void CreateBannerView(string adUnitId, AdSize adSize, AdPosition position);

        // Loads an ad on the banner view.
        void LoadAd(AdRequest request);

        // Shows the banner view.
        void ShowBannerView();
        
        // Hides the banner view.
        void HideBannerView();
        
        // Destroys the banner view.
        void DestroyBannerView();
    }
}
