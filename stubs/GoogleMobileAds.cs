// Stand-in for the Google Mobile Ads SDK (namespace GoogleMobileAds.Api); no ad service is rebuilt.
// A load completes one frame later (OnAdLoaded); Show raises OnAdOpening, then for a rewarded video
// OnAdStarted and OnAdRewarded, then OnAdClosed. Each event prints an "[ads] ..." line.
using System;
using UnityEngine;

namespace GoogleMobileAds.Api
{
    public static class MobileAds
    {
        public static void Initialize(string appId) { Console.WriteLine("[ads] initialised " + appId); }
    }

    public class AdRequest
    {
        public class Builder
        {
            public AdRequest Build() { return new AdRequest(); }
        }
    }

    public class AdSize
    {
        public static readonly AdSize Banner = new AdSize();
    }

    public enum AdPosition { Bottom }

    public class AdFailedToLoadEventArgs : EventArgs
    {
        public string Message { get; set; }
    }

    public class Reward : EventArgs
    {
        public string Type { get; set; }
        public double Amount { get; set; }
    }

    public class BannerView
    {
        public event EventHandler<EventArgs> OnAdLoaded;
        public event EventHandler<AdFailedToLoadEventArgs> OnAdFailedToLoad;
        public event EventHandler<EventArgs> OnAdOpening;
        public event EventHandler<EventArgs> OnAdClosed;
        public event EventHandler<EventArgs> OnAdLeavingApplication;

        /// <summary>
        /// This stub ignores the ad unit, size and position. The Google Mobile Ads SDK uses them to
        /// request and place the banner.
        /// </summary>
        public BannerView(string adUnitId, AdSize adSize, AdPosition position) { }

        // The load is not cancelled by Destroy: a banner hidden while loading still reports it.
        public void LoadAd(AdRequest request)
        {
            Console.WriteLine("[ads] banner loading");
            // A load in this stub always succeeds and never raises OnAdFailedToLoad. In the SDK, a
            // request can fail.
            Engine.AfterFrames(1, () =>
            {
                Console.WriteLine("[ads] banner OnAdLoaded");
                OnAdLoaded?.Invoke(this, EventArgs.Empty);
            });
        }

        public void Destroy() { Console.WriteLine("[ads] banner destroyed"); }
    }

    public class InterstitialAd
    {
        bool loaded;

        public event EventHandler<EventArgs> OnAdLoaded;
        public event EventHandler<AdFailedToLoadEventArgs> OnAdFailedToLoad;
        public event EventHandler<EventArgs> OnAdOpening;
        public event EventHandler<EventArgs> OnAdClosed;
        public event EventHandler<EventArgs> OnAdLeavingApplication;

        public InterstitialAd(string adUnitId) { }

        public void LoadAd(AdRequest request)
        {
            Engine.AfterFrames(1, () =>
            {
                loaded = true;
                Console.WriteLine("[ads] interstitial OnAdLoaded");
                OnAdLoaded?.Invoke(this, EventArgs.Empty);
            });
        }

        public bool IsLoaded() { return loaded; }

        public void Show()
        {
            if (!loaded) return;
            loaded = false;
            Console.WriteLine("[ads] interstitial OnAdOpening");
            OnAdOpening?.Invoke(this, EventArgs.Empty);
            Console.WriteLine("[ads] interstitial OnAdClosed");
            OnAdClosed?.Invoke(this, EventArgs.Empty);
        }

        public void Destroy() { Console.WriteLine("[ads] interstitial destroyed"); }
    }

    public class RewardBasedVideoAd
    {
        internal static RewardBasedVideoAd instance;
        bool loaded;

        public static RewardBasedVideoAd Instance { get { return instance ?? (instance = new RewardBasedVideoAd()); } }

        public event EventHandler<EventArgs> OnAdLoaded;
        public event EventHandler<AdFailedToLoadEventArgs> OnAdFailedToLoad;
        public event EventHandler<EventArgs> OnAdOpening;
        public event EventHandler<EventArgs> OnAdStarted;
        public event EventHandler<Reward> OnAdRewarded;
        public event EventHandler<EventArgs> OnAdClosed;
        public event EventHandler<EventArgs> OnAdLeavingApplication;

        public void LoadAd(AdRequest request, string adUnitId)
        {
            Console.WriteLine("[ads] rewarded video loading " + adUnitId);
            Engine.AfterFrames(1, () =>
            {
                if (loaded) return;
                loaded = true;
                Console.WriteLine("[ads] rewarded video OnAdLoaded");
                OnAdLoaded?.Invoke(this, EventArgs.Empty);
            });
        }

        public bool IsLoaded() { return loaded; }

        public void Show()
        {
            if (!loaded) return;
            loaded = false;
            Console.WriteLine("[ads] rewarded video OnAdOpening");
            OnAdOpening?.Invoke(this, EventArgs.Empty);
            Console.WriteLine("[ads] rewarded video OnAdStarted");
            OnAdStarted?.Invoke(this, EventArgs.Empty);
            Console.WriteLine("[ads] rewarded video OnAdRewarded");
            // This stub always gives a reward of type "reward" and amount 1. The SDK reports the
            // reward set up for the ad unit.
            OnAdRewarded?.Invoke(this, new Reward { Type = "reward", Amount = 1 });
            Console.WriteLine("[ads] rewarded video OnAdClosed");
            OnAdClosed?.Invoke(this, EventArgs.Empty);
        }
    }
}
