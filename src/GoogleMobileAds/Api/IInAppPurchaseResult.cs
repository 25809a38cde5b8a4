namespace GoogleMobileAds.Api
{
    /// <summary>
    /// Represents the result of an In-App Purchase.
    /// </summary>
    public interface IInAppPurchaseResult
    {
        /// <summary>
        /// Gets the product Id of the in-app purchase.
        /// </summary>
        string ProductId { get; }

        /// <summary>
        /// Completes the purchase flow by consuming the purchase transaction.
        /// Must be called after successfully processing the in-app purchase result.
        /// </summary>
        void FinishPurchase();
    }
}
