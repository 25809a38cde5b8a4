namespace GoogleMobileAds.Api
{
    /// <summary>
    /// Represents a handler for processing In-App Purchases.
    /// </summary>
    public interface IInAppPurchaseHandler
    {
        /// <summary>
        /// Process a finished in-app purchase.
        /// </summary>
        void OnInAppPurchaseFinished(IInAppPurchaseResult result);

        /// <summary>
        /// Check if the given product belongs to the specified purchase.
        /// </summary>
        bool IsValidPurchase(string sku);

        /// <summary>
        /// Gets the Android public key.
        /// </summary>
        string AndroidPublicKey { get; }
    }
}
