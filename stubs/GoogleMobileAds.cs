/*
 * Stand-in for the Google Mobile Ads SDK (GoogleMobileAds.Api): no ad network. A request loads at
 * once while the machine counts as online (Application.internetReachability), a loaded ad shows by
 * printing what it would show, a rewarded video grants its reward and closes, a banner shows and
 * hides. An interstitial is used once: after it is shown it loads nothing more.
 */
using System;
using UnityEngine;

namespace GoogleMobileAds.Api
{
    public class AdRequest
    {
        public class Builder
        {
            public AdRequest Build() { return new AdRequest(); }
        }

        internal static bool CanLoad()
        {
            return Application.internetReachability != NetworkReachability.NotReachable;
        }
    }

    public class AdSize
    {
        public int Width { get; private set; }
        public int Height { get; private set; }
        public AdSize(int width, int height) { Width = width; Height = height; }
        public static readonly AdSize Banner = new AdSize(320, 50);
    }

    public class Reward : EventArgs
    {
        public string Type { get; set; }
        public double Amount { get; set; }
    }

    public class AdFailedToLoadEventArgs : EventArgs
    {
        public string Message { get; set; }
    }

    public class BannerView
    {
        private string adUnitId;
        private bool loaded;

        public BannerView(string adUnitId, AdSize adSize, int x, int y) { this.adUnitId = adUnitId; }
        public void LoadAd(AdRequest request) { loaded = AdRequest.CanLoad(); }
        public void Show() { if (loaded) Console.WriteLine("[ads] banner shown (" + adUnitId + ")"); }
        public void Hide() { Console.WriteLine("[ads] banner hidden"); }
    }

    public class InterstitialAd
    {
        private string adUnitId;
        private bool loaded;
        private bool used;
        public event EventHandler<EventArgs> OnAdLoaded;
        public event EventHandler<EventArgs> OnAdClosed;

        public InterstitialAd(string adUnitId) { this.adUnitId = adUnitId; }
        public bool IsLoaded() { return loaded; }
        public void Destroy() { loaded = false; used = true; }

        public void LoadAd(AdRequest request)
        {
            loaded = !used && AdRequest.CanLoad();
            if (loaded) OnAdLoaded?.Invoke(this, EventArgs.Empty);
        }

        public void Show()
        {
            if (!loaded) return;
            loaded = false;
            used = true;
            Console.WriteLine("[ads] interstitial shown (" + adUnitId + ")");
            OnAdClosed?.Invoke(this, EventArgs.Empty);
        }
    }

    public class RewardBasedVideoAd
    {
        private static RewardBasedVideoAd instance;
        private string adUnitId;
        private bool loaded;
        public event EventHandler<EventArgs> OnAdLoaded;
        public event EventHandler<AdFailedToLoadEventArgs> OnAdFailedToLoad;
        public event EventHandler<Reward> OnAdRewarded;
        public event EventHandler<EventArgs> OnAdClosed;

        public static RewardBasedVideoAd Instance { get { return instance ?? (instance = new RewardBasedVideoAd()); } }

        public bool IsLoaded() { return loaded; }

        public void LoadAd(AdRequest request, string adUnitId)
        {
            this.adUnitId = adUnitId;
            loaded = AdRequest.CanLoad();
            if (loaded) OnAdLoaded?.Invoke(this, EventArgs.Empty);
            else OnAdFailedToLoad?.Invoke(this, new AdFailedToLoadEventArgs { Message = "No network" });
        }

        /// <summary>Shows the video to its end: the reward is granted, then the ad closes.</summary>
        public void Show()
        {
            if (!loaded) return;
            loaded = false;
            Console.WriteLine("[ads] rewarded video shown (" + adUnitId + ")");
            OnAdRewarded?.Invoke(this, new Reward { Type = "reward", Amount = 1 });
            OnAdClosed?.Invoke(this, EventArgs.Empty);
        }
    }
}
