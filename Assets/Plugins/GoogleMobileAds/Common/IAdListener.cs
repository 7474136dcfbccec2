using System;

namespace GoogleMobileAds.Common
{
    // Internal interface encapsulating the methods a platform specific AdListener must implement.
    internal interface IAdListener
    {
        void FireAdLoaded();

        /// <summary>
        /// The failure reason arrives only as text; no error code is passed.
        /// </summary>
        void FireAdFailedToLoad(String message);

        void FireAdOpened();

        void FireAdClosing();

        void FireAdClosed();

        void FireAdLeftApplication();
    }
}
