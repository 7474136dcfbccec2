// Stand-in for the Google Mobile Ads plug-in's AdSize (GoogleMobileAds.Api): a banner's size in dp.
namespace GoogleMobileAds.Api
{
    public class AdSize
    {
        public int Width, Height;

        public static AdSize Banner = new AdSize(320, 50);

        public AdSize(int width, int height)
        {
            Width = width;
            Height = height;
        }
    }
}
