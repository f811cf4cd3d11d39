// Stand-in for the Google Mobile Ads plug-in's types that the ad client interfaces name; no ad
// service is rebuilt here, and no member of these is called.
namespace GoogleMobileAds.Api {
    public class AdSize {
    }

    public class AdRequest {
    }
}
