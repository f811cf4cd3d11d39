// The position of a banner ad.
namespace GoogleMobileAds.Api {
    /// <summary>
    /// Top is 0, so it is the default value.
    /// </summary>
    public enum AdPosition {
        // A banner ad positioned at the top of the screen.
        Top,
        // A banner ad positioned at the bottom of the screen.
        Bottom
    }
}
