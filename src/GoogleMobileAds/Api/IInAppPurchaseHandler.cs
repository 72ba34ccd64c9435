using System.Linq;

namespace GoogleMobileAds.Api {
    /// <summary>
    /// Handler for consuming in-app purchase.
    /// </summary>
    public interface IInAppPurchaseHandler {
        /// <summary>
        /// Should be called when in-app purchase result returned via back-end callback
        /// @param result   Result of the in-app purchase
        /// </summary>
        void OnInAppPurchaseFinished(IInAppPurchaseResult result);

        /// <summary>
        /// Check whether the SKU in <code>IInAppPurchaseResult</code> in valid purchase. This information is returned in call to <code>OnInAppPurchaseFinished</code>
        /// @param sku      SKU information about product and it's purchase status
        /// </summary>
        bool IsValidPurchase(string sku);

        /// <summary>
        /// The public key from Google for in-app billing verification.
        /// </summary>
        string AndroidPublicKey { get; }
    }
}
