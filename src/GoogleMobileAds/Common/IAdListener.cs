using UnityEngine;
using GoogleMobileAds.Api;

namespace GoogleMobileAds.Common
{
    /// <summary>
    /// Low level ad events listener interface.
    /// </summary>
    internal interface IAdListener
    {

        /// <summary>
        /// Called when an ad is received sufficiently to display ad creative.
        /// </summary>
        void FireAdLoaded();

        /// <summary>
        /// Called when an ad request failed.
        /// </summary>
        void FireAdFailedToLoad(string message);

        /// <summary>
        /// Called when user has been redirected to another activity from which
        /// there would be no return, e.g. Google Play or browser.
        /// </summary>
        void FireAdLeftApplication();

        /// <summary>
        /// Called when ad creative opens an overlay that covers the entire application.
        /// </summary>
        void FireAdOpened();

        /// <summary>
        /// Called when an ad creative overlay is about to be close.
        /// </summary>
        void FireAdClosing();

        /// <summary>
        /// Called when ad creative is closed and user returns back to the application.
        /// </summary>
        void FireAdClosed();

    }
}
