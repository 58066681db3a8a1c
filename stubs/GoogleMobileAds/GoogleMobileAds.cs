// Stand-in for the Google Mobile Ads SDK: ads load at once, with a test headline and texts and
// blank textures, unless the ADS_NO_FILL setting says the network serves none. Showing a rewarded
// ad reports the reward earned, then the close.
using System;
using System.Collections.Generic;
using UnityEngine;

namespace GoogleMobileAds.Api
{
    public class AdRequest { }

    public class InitializationStatus { }

    public class LoadAdError { }

    public class Reward { }

    public static class MobileAds
    {
        public static void Initialize(Action<InitializationStatus> callback)
        {
            // The callback runs at once, inside Initialize, whereas the real SDK answers later,
            // once initialisation completes.
            callback(new InitializationStatus());
        }

        internal static bool NoFill
        {
            get { return Environment.GetEnvironmentVariable("ADS_NO_FILL") == "1"; }
        }
    }

    public class RewardedAd
    {
        bool shown;

        public event Action OnAdFullScreenContentClosed;

        public static void Load(string adUnitId, AdRequest request, Action<RewardedAd, LoadAdError> callback)
        {
            if (MobileAds.NoFill) callback(null, new LoadAdError());
            else callback(new RewardedAd(), null);
        }

        public bool CanShowAd() { return !shown; }

        public void Show(Action<Reward> userRewardEarnedCallback)
        {
            shown = true;
            // Every show earns the reward and then closes straight away, whereas a real user can
            // close a rewarded ad before earning anything.
            userRewardEarnedCallback(new Reward());
            if (OnAdFullScreenContentClosed != null) OnAdFullScreenContentClosed();
        }
    }

    public class NativeAdEventArgs : EventArgs
    {
        public NativeAd nativeAd;
    }

    public class AdLoader
    {
        public event EventHandler<NativeAdEventArgs> OnNativeAdLoaded;

        public void LoadAd(AdRequest request)
        {
            if (!MobileAds.NoFill && OnNativeAdLoaded != null)
            {
                OnNativeAdLoaded(this, new NativeAdEventArgs { nativeAd = new NativeAd() });
            }
        }

        public class Builder
        {
            public Builder(string adUnitId) { }

            public Builder ForNativeAd() { return this; }

            public AdLoader Build() { return new AdLoader(); }
        }
    }

    public class NativeAd
    {
        public string GetHeadlineText() { return "Test Ad"; }
        public string GetBodyText() { return "Test ad body"; }
        public string GetCallToActionText() { return "Install"; }
        public Texture2D GetIconTexture() { return new Texture2D(); }
        public Texture2D GetAdChoicesLogoTexture() { return new Texture2D(); }
        public List<Texture2D> GetImageTextures() { return new List<Texture2D> { new Texture2D() }; }
        /// <summary>
        /// Registration always succeeds here, with nothing registered.
        /// </summary>
        public bool RegisterImageGameObjects(List<GameObject> gameObjects) { return true; }
        public bool RegisterHeadlineTextGameObject(GameObject gameObject) { return true; }
        public bool RegisterBodyTextGameObject(GameObject gameObject) { return true; }
        public bool RegisterIconImageGameObject(GameObject gameObject) { return true; }
        public bool RegisterCallToActionGameObject(GameObject gameObject) { return true; }
        public bool RegisterAdChoicesLogoGameObject(GameObject gameObject) { return true; }
    }
}
