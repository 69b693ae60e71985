// Stand-in for the Google Mobile Ads SDK, with only what src/ calls. There is no network: a
// request is filled when it is made, and each ad shown or hidden is written as a line.
using System;

namespace GoogleMobileAds.Api
{
    public class AdRequest
    {
        public class Builder
        {
            public AdRequest Build()
            {
                return new AdRequest();
            }
        }
    }

    public class AdSize
    {
        public static readonly AdSize Banner = new AdSize();
    }

    public enum AdPosition { Top }

    public class BannerView
    {
        readonly AdPosition position;

        public BannerView(string adUnitId, AdSize size, AdPosition position)
        {
            this.position = position;
        }

        public void LoadAd(AdRequest request)
        {
            Console.WriteLine("banner loaded");
            Show();
        }

        public void Show()
        {
            Console.WriteLine("banner shown at " + position);
        }

        public void Hide()
        {
            Console.WriteLine("banner hidden");
        }

        public void Destroy()
        {
            Console.WriteLine("banner destroyed");
        }
    }

    public class InterstitialAd
    {
        bool loaded;

        public InterstitialAd(string adUnitId) { }

        public void LoadAd(AdRequest request)
        {
            loaded = true;
            Console.WriteLine("interstitial loaded");
        }

        public bool IsLoaded()
        {
            return loaded;
        }

        public void Show()
        {
            Console.WriteLine("interstitial shown");
        }
    }
}
