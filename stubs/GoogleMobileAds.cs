// Stand-in for the Google Mobile Ads SDK (GoogleMobileAds.Api): it shows no ad. LoadAd logs one
// line naming the ad unit, the size and the position, and keeps the banner where a test can read it;
// Destroy logs a line.
using System;

namespace GoogleMobileAds.Api
{
    public static class MobileAds
    {
        /// <summary>The app id of the last Initialize call.</summary>
        public static string appId;

        public static void Initialize(string appId) => MobileAds.appId = appId;
    }

    public class AdRequest
    {
        public class Builder
        {
            public AdRequest Build() => new AdRequest();
        }
    }

    public class AdSize
    {
        public static readonly AdSize Banner = new AdSize("Banner");
        public static readonly AdSize SmartBanner = new AdSize("SmartBanner");

        private readonly string name;
        private AdSize(string name) => this.name = name;
        public override string ToString() => name;
    }

    public enum AdPosition
    {
        Bottom
    }

    public class BannerView
    {
        /// <summary>The banner of the last LoadAd call.</summary>
        public static BannerView loaded;

        public readonly string adUnitId;
        public readonly AdSize size;
        public readonly AdPosition position;

        public BannerView(string adUnitId, AdSize size, AdPosition position)
        {
            this.adUnitId = adUnitId;
            this.size = size;
            this.position = position;
        }

        public void LoadAd(AdRequest request)
        {
            loaded = this;
            Console.WriteLine("ad: banner " + adUnitId + ", " + size + ", " + position);
        }

        public void Destroy() => Console.WriteLine("ad: banner " + adUnitId + " destroyed");
    }

    public class RewardBasedVideoAd
    {
        public static RewardBasedVideoAd Instance { get; } = new RewardBasedVideoAd();
    }
}
