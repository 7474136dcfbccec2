using GoogleMobileAds.Android;
using GoogleMobileAds.Api;
using GoogleMobileAds.Common;

// The app's AdMob ads: one banner at the bottom and one interstitial, through the plug-in's clients.
public class GoogleMobileAdsScript {

	/// <summary>
	/// One shared instance. The banner view is created only on the first request.
	/// </summary>
	public static GoogleMobileAdsScript advertise = new GoogleMobileAdsScript();

	private string bannerUnitId = "YOUR_ADMOB_BANNER_UNIT_ID";
	private string interstitialUnitId = "YOUR_ADMOB_INTERSTITIAL_UNIT_ID";

	private IGoogleMobileAdsBannerClient banner;
	private IGoogleMobileAdsInterstitialClient interstitial = new AndroidInterstitialClient();

	public void RequestBanner () {
		// Later calls reuse the existing view and only show it again.
		if (banner == null) {
			banner = new AndroidBannerClient();
			banner.CreateBannerView(bannerUnitId, AdSize.Banner, AdPosition.Bottom);
			banner.LoadAd(new AdRequest());
		}
		banner.ShowBannerView();
	}

	public void HideBanner () {
		// RequestBanner must have run first, because banner stays null until then.
		banner.HideBannerView();
	}

	public void RequestInterstitial () {
		// Each call creates a new ad for the unit and starts loading it.
		interstitial.CreateInterstitialAd(interstitialUnitId);
		interstitial.LoadAd(new AdRequest());
	}

	// Shows the interstitial only when one has loaded.
	public void ShowInterstitial () {
		if (interstitial.IsLoaded())
			interstitial.ShowInterstitial();
	}
}
