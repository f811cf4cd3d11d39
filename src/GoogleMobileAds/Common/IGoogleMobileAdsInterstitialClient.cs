using System;

using GoogleMobileAds.Api;

namespace GoogleMobileAds.Common {
    /// <summary>
    /// Platform-side interstitial operations; check IsLoaded before ShowInterstitial.
    /// </summary>
    internal interface IGoogleMobileAdsInterstitialClient {
        // Creates an interstitial ad using the specified ad unit ID.
        void CreateInterstitialAd(String adUnitId);

        // Loads a Google ad.
        void LoadAd(AdRequest request);

        // Returns true if an ad is loaded, otherwise returns false.
        bool IsLoaded();

        // Shows an interstitial ad view if one is loaded.
        void ShowInterstitial();

        // Destroys the ad.
        void DestroyInterstitial();
    }
}
