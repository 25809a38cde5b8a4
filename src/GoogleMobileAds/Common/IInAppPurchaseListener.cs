using GoogleMobileAds.Api;

namespace GoogleMobileAds.Common
{
    /// <summary>
    /// Represents an interface for processing In-App Purchases.
    /// </summary>
    internal interface IInAppPurchaseListener
    {
        /// <summary>
        /// Mirrors IInAppPurchaseHandler; the Android key goes separately through
        /// SetInAppPurchaseParams.
        /// </summary>
        void FireOnInAppPurchaseFinished(IInAppPurchaseResult result);

        bool FireIsValidPurchase(string sku);
    }
}
