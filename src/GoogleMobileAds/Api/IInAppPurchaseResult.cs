namespace GoogleMobileAds.Api {
    /// <summary>
    /// Handler for consuming in-app purchase.
    /// </summary>
    public interface IInAppPurchaseResult {

        /// <summary>
        /// Should be called after the product has been consumed.
        /// This will notify Google Mobile ads that the purchase was consume and the user can now purchase new items. Only call this after verifying the purchase with your app.
        /// </summary>
        void FinishPurchase();

        /// <summary>
        /// Returns the product Id (sku) for the in app purchase
        /// </summary>
        string ProductId { get; }
    }
}
