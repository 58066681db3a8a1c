using System;
using GoogleMobileAds.Api;

/// <summary>
/// Loads and shows the rewarded video and the native ad of the result panel.
/// </summary>
public class AdMgr : Singleton<AdMgr>
{
    public enum ADRewardType
    {
        Close,
    }

    private const string RewardedAdUnitId = "YOUR_REWARDED_AD_UNIT_ID";
    private const string NativeAdUnitId = "YOUR_NATIVE_AD_UNIT_ID";

    private RewardedAd rewardedAd;

    // The loaded native ad, or null while none is loaded.
    public NativeAd nativeAd;

    public void Initialize2()
    {
        MobileAds.Initialize((status) =>
        {
            LoadRewardAd();
            LoadNativeAd();
        });
    }

    private void LoadRewardAd()
    {
        RewardedAd.Load(RewardedAdUnitId, new AdRequest(), (ad, error) =>
        {
            rewardedAd = ad;
        });
    }

    private void LoadNativeAd()
    {
        AdLoader adLoader = new AdLoader.Builder(NativeAdUnitId).ForNativeAd().Build();
        adLoader.OnNativeAdLoaded += (sender, args) =>
        {
            nativeAd = args.nativeAd;
        };
        adLoader.LoadAd(new AdRequest());
    }

    public bool CheckRewardAD()
    {
        return rewardedAd != null && rewardedAd.CanShowAd();
    }

    /// <summary>
    /// Shows the rewarded video. A reward for type 2 (the result panel) sets
    /// Account.m_videoview_clear; the close calls back Close and loads the next video.
    /// </summary>
    public void ShowRewardAd(Action<ADRewardType> callback, int type)
    {
        if (!CheckRewardAD())
        {
            return;
        }

        RewardedAd ad = rewardedAd;
        rewardedAd = null;
        ad.OnAdFullScreenContentClosed += () =>
        {
            callback(ADRewardType.Close);
            LoadRewardAd();
        };
        ad.Show((reward) =>
        {
            if (type == 2)
            {
                Account.Instance.m_videoview_clear = true;
            }
        });
    }
}
