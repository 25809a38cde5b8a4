using GoogleMobileAds.Api;

namespace GoogleMobileAds.Common
{
    /// <summary>
    /// Interface for Google Mobile Ads Banner client.
    /// </summary>
    internal interface IGoogleMobileAdsBannerClient
    {
        /// <summary>
        /// Creates a banner with the specified parameters.
        /// </summary>
        void CreateBannerView(string adUnitId, AdSize adSize, AdPosition position);
        
        /// <summary>
        /// Loads the ad into the banner view.
        /// </summary>
        void LoadAd(AdRequest request);
        
        /// <summary>
        /// Shows the banner view
        /// </summary>
        void ShowBannerView();
        
        /// <summary>
        /// Hides the banner view
        /// </summary>
        void HideBannerView();
        
        /// <summary>
        /// Destroys the banner view.
        /// </summary>
        void DestroyBannerView();
    }
}
