// Stand-in for the AdMob Android ad plug-in, not the plug-in: no ads are served. It prints what a
// player would see and keeps it where a test can read it.
using UnityEngine;

public enum AdMobAndroidAd { BANNER }

public enum AdMobAdPlacement { TopLeft, BottomCenter }

public static class AdMobAndroid
{
    public static bool bannerShown;
    public static int interstitialsRequested;
    public static int interstitialsShown;
    static bool interstitialReady;

    public static void init(string publisherId) { }

    public static void createBanner(AdMobAndroidAd type, AdMobAdPlacement placement) { }

    public static void hideBanner(bool shouldHide)
    {
        if (bannerShown == !shouldHide) return;
        bannerShown = !shouldHide;
        Host.Say(bannerShown ? "ad banner shown" : "ad banner hidden");
    }

    public static void requestInterstital(string unitId)
    {
        interstitialsRequested++;
        interstitialReady = true;
        Host.Say("ad interstitial requested");
    }

    public static bool isInterstitalReady() => interstitialReady;

    public static void displayInterstital()
    {
        if (!interstitialReady) return;
        interstitialReady = false;
        interstitialsShown++;
        Host.Say("ad interstitial shown");
    }

    /// <summary>The stand-in's own: forgets what it did (a new run).</summary>
    public static void Reset()
    {
        bannerShown = interstitialReady = false;
        interstitialsRequested = interstitialsShown = 0;
    }
}
