using GoogleMobileAds.Api;

namespace GoogleMobileAds.Common {
    /// <summary>
    /// Platform-side banner operations; a view must be created before it is loaded or shown.
    /// </summary>
    internal interface IGoogleMobileAdsBannerClient {
        // Creates a banner view with the specified ad size and position and ad unit ID.
        void CreateBannerView(string adUnitId, AdSize adSize, AdPosition position);

        // Loads a Google ad.
        void LoadAd(AdRequest request);

        // Shows the current banner view.
        void ShowBannerView();

        // Hides the current banner view.
        void HideBannerView();

        // Destroys the existing banner view.
        void DestroyBannerView();
    }
}
