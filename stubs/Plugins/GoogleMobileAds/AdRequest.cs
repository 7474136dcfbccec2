// Stand-in for the Google Mobile Ads plug-in's AdRequest (GoogleMobileAds.Api): a plain request, no targeting.
namespace GoogleMobileAds.Api
{
    public class AdRequest { }
}
