using UnityEngine;
using GoogleMobileAds.Api;

namespace GoogleMobileAds.Common
{
    /// <summary>
    /// Interface for a Banner client.
    /// </summary>
    internal interface IGoogleMobileAdsBannerClient
    {
        /// <summary>
        /// Creates a Banner view with the specified Ad unit ID,
        /// Ad size and position.
        /// </summary>
        /// <param name="adUnitId"> Cache Ad unit ID.</param>
        /// <param name="adSize"> Cached Ad size.</param>
        /// <param name="position"> Cached Banner position.</param>
        void CreateBannerView(string adUnitId, AdSize adSize, AdPosition position);

        /// <summary>
        /// Loads a new Ad on the Banner view.
        /// </summary>
        /// <param name="request">
        /// Cached Ad request to be loaded.
        /// </param>
        void LoadAd(AdRequest request);

        /// <summary>
        /// Shows the Banner view.
        /// </summary>
        void ShowBannerView();

        /// <summary>
        /// Hides the Banner view.
        /// </summary>
        void HideBannerView();

        /// <summary>
        /// Destroys the Banner view.
        /// </summary>
        void DestroyBannerView();
    }
}
