namespace GoogleMobileAds.Api
{
    /// <summary>
    /// The size of a banner, handed to CreateBannerView.
    /// </summary>
    public class AdSize
    {
    }
}
