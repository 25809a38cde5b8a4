using GoogleMobileAds.Api;

namespace GoogleMobileAds.Common
{
    /// <summary>
    /// Interface for Google Mobile Ads Interstitial client.
    /// </summary>
    internal interface IGoogleMobileAdsInterstitialClient
    {
        /// <summary>
        /// Creates an interstitial ad.
        /// </summary>
        void CreateInterstitialAd(string adUnitId);
        
        /// <summary>
        /// Loads the ad.
        /// </summary>
        void LoadAd(AdRequest request);
        
        /// <summary>
        /// Returns whether the ad has loaded.
        /// </summary>
        bool IsLoaded();
        
        /// <summary>
        /// Shows the interstitial ad.
        /// </summary>
        void ShowInterstitial();
        
        /// <summary>
        /// Destroys the interstitial.
        /// </summary>
        void DestroyInterstitial();

        /// <summary>
        /// Sets the InAppPurchaseHandler.
        /// </summary>
        void SetInAppPurchaseParams(IInAppPurchaseListener listener, string androidPublicKey);
    }
}
