// Stand-in for Google Mobile Ads' rewarded video API (no ad network): loads and shows on later frames.
using System;
using System.Collections.Generic;
using UnityEngine;

namespace GoogleMobileAds.Api
{
    public static class MobileAds
    {
        /// <summary>
        /// Empty here; the real call starts the Mobile Ads SDK.
        /// </summary>
        public static void Initialize(string appId) { }
    }

    public class AdRequest
    {
        public class Builder
        {
            public AdRequest Build() { return new AdRequest(); }
        }
    }

    public class AdFailedToLoadEventArgs : EventArgs
    {
        public string Message { get; set; }
    }

    public class Reward : EventArgs
    {
        public string Type { get; set; }
        public double Amount { get; set; }
    }

    public class RewardBasedVideoAd
    {
        // Runs the SDK's queued events on the next frame.
        class AdDispatcher : MonoBehaviour
        {
            public readonly Queue<Action> Pending = new Queue<Action>();
            void Update()
            {
                for (int n = Pending.Count; n > 0 && Pending.Count > 0; n--)
                    Pending.Dequeue()();
            }
        }

        /// <summary>Set by a test: the next loads fail (no fill).</summary>
        public static bool FailToLoad;
        /// <summary>Set by a test: the viewer closes the ad before the reward.</summary>
        public static bool CloseWithoutReward;

        static RewardBasedVideoAd m_instance;
        static AdDispatcher m_dispatcher;
        bool m_loaded;

        public event EventHandler<EventArgs> OnAdLoaded;
        public event EventHandler<AdFailedToLoadEventArgs> OnAdFailedToLoad;
        public event EventHandler<EventArgs> OnAdOpening;
        public event EventHandler<EventArgs> OnAdStarted;
        public event EventHandler<Reward> OnAdRewarded;
        public event EventHandler<EventArgs> OnAdClosed;
        /// <summary>
        /// This stub never raises it; the real SDK raises it when a click on the ad takes the user
        /// out of the app.
        /// </summary>
        public event EventHandler<EventArgs> OnAdLeavingApplication;

        // A fresh SDK instance per engine run (the dispatcher goes with the scene objects).
        public static RewardBasedVideoAd Instance
        {
            get
            {
                if (m_dispatcher == null)
                {
                    GameObject go = new GameObject("GoogleMobileAdsDispatcher");
                    UnityEngine.Object.DontDestroyOnLoad(go);
                    m_dispatcher = go.AddComponent<AdDispatcher>();
                    m_instance = new RewardBasedVideoAd();
                }
                return m_instance;
            }
        }

        public bool IsLoaded() { return m_loaded; }

        public void LoadAd(AdRequest request, string adUnitId)
        {
            m_dispatcher.Pending.Enqueue(() =>
            {
                if (FailToLoad)
                {
                    OnAdFailedToLoad?.Invoke(this, new AdFailedToLoadEventArgs { Message = "No fill" });
                    return;
                }
                m_loaded = true;
                OnAdLoaded?.Invoke(this, EventArgs.Empty);
            });
        }

        public void Show()
        {
            if (!m_loaded)
                return;
            m_loaded = false;
            m_dispatcher.Pending.Enqueue(() =>
            {
                OnAdOpening?.Invoke(this, EventArgs.Empty);
                OnAdStarted?.Invoke(this, EventArgs.Empty);
                if (!CloseWithoutReward)
                    OnAdRewarded?.Invoke(this, new Reward { Type = "Reward", Amount = 1 });
                OnAdClosed?.Invoke(this, EventArgs.Empty);
            });
        }
    }
}
