namespace GoogleMobileAds.Common {
    /// <summary>
    /// Events raised across an ad's lifetime, from load or failure to close.
    /// </summary>
    internal interface IAdListener {
        // This method is called when an ad is received.
        void FireAdLoaded();

        // This method is called when an ad fails to be received.
        void FireAdFailedToLoad(string message);

        // This method is called when the ad is opened.
        void FireAdOpened();

        // This method is called when the ad is in the process of closing.
        void FireAdClosing();

        // This method is called when the ad is closed.
        void FireAdClosed();

        // This method is called when the ad has left the application.
        void FireAdLeftApplication();
    }
}
