/*
 * Gender values for the ads API, with an unknown option.
 */
namespace GoogleMobileAds.Api {
    public enum Gender {
        Unknown,
        Male,
        Female
    }
}
