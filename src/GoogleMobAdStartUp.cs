/*
 * Shows a rewarded video ad on behalf of Lua code and reports the outcome through Lua callbacks.
 * Start initializes the Google Mobile Ads SDK, subscribes to events on the RewardBasedVideoAd
 * singleton and requests the first ad. ShowAd stores an error, a skip and a finish callback, then
 * either shows the loaded ad or reports the error at once. The rewarded and closed events call the
 * matching callback. Every outcome clears all three callbacks, so each stored callback is called
 * at most once.
 */
using UnityEngine;
using System;
using LuaInterface;

using GoogleMobileAds.Api;
public class GoogleMobAdStartUp : MonoBehaviour
{
    /// <summary>
    /// SDK singleton assigned in Start, so IsReady, Check and ShowAd need Start to have run first.
    /// </summary>
    private RewardBasedVideoAd rewardBasedVideo;
    private LuaFunction m_showFinishLuaCb;
    private LuaFunction m_showSkipLuaCb;
    private LuaFunction m_showErrorLuaCb;

    public string AndroidAppId = "YOUR_ANDROID_ADMOB_APP_ID";
    public string IosAppId = "YOUR_IOS_ADMOB_APP_ID";
    public string AndroidAdUnitId = "YOUR_ANDROID_AD_UNIT_ID";
    public string IosAdUnitId = "YOUR_IOS_AD_UNIT_ID";

    void Start()
    {
        // Initialize the Google Mobile Ads SDK.
        string appId = AndroidAppId;
        MobileAds.Initialize(appId);

        // Get singleton reward based video ad reference.
        this.rewardBasedVideo = RewardBasedVideoAd.Instance;

        //监听一下回调
        this.rewardBasedVideo.OnAdLoaded += HandleRewardBasedVideoLoaded;
        this.rewardBasedVideo.OnAdFailedToLoad += HandleRewardBasedVideoFailedToLoad;
        this.rewardBasedVideo.OnAdOpening += HandleRewardBasedVideoOpened;
        this.rewardBasedVideo.OnAdStarted += HandleRewardBasedVideoStarted;
        this.rewardBasedVideo.OnAdRewarded += HandleRewardBasedVideoRewarded;
        this.rewardBasedVideo.OnAdClosed += HandleRewardBasedVideoClosed;
        this.rewardBasedVideo.OnAdLeavingApplication += HandleRewardBasedVideoLeftApplication;
		RequestRewardBasedVideo();


	}

	// Update is called once per frame
	void Update()
    {
        
    }

    // 通过load来请求视频广告
    private void RequestRewardBasedVideo()
    {
        string adUnitId = AndroidAdUnitId;

        // Each request uses a default AdRequest; loading is asynchronous and its result arrives
        // through OnAdLoaded or OnAdFailedToLoad.
        AdRequest request = new AdRequest.Builder().Build();
        this.rewardBasedVideo.LoadAd(request, adUnitId);
    }

    // 创建好广告将提供回调
    public void HandleRewardBasedVideoLoaded(object sender, EventArgs args)
    {
        MonoBehaviour.print("HandleRewardBasedVideoLoaded event received");
    }

    // 库创建失败提供回调失败
    public void HandleRewardBasedVideoFailedToLoad(object sender, AdFailedToLoadEventArgs args)
    {
        MonoBehaviour.print(
            "HandleRewardBasedVideoFailedToLoad event received with message: " + args.Message);
    }

    //当广告打开后将调用回调
    public void HandleRewardBasedVideoOpened(object sender, EventArgs args)
    {
        MonoBehaviour.print("HandleRewardBasedVideoOpened event received");
    }

    // Called when the video starts playing.
    // 当视频开始播放后调用
    public void HandleRewardBasedVideoStarted(object sender, EventArgs args)
    {
        MonoBehaviour.print("HandleRewardBasedVideoStarted event received");
    }

    // 当广告关闭时调用
    public void HandleRewardBasedVideoClosed(object sender, EventArgs args)
    {
        print("HandleRewardBasedVideoClosed event received");

        // Requests the next ad right away so a later ShowAd can find one already loaded.
        RequestRewardBasedVideo();

        // If the rewarded event already ran, the callbacks were cleared and no skip callback fires
        // here; otherwise closing counts as a skip.
        if (m_showSkipLuaCb != null)
        {
            m_showSkipLuaCb.Call();
        }
        ResetLuaCbs();
    }

    // 当用户与视频互动播放完成后的回调
    public void HandleRewardBasedVideoRewarded(object sender, Reward args)
    {
        string type = args.Type;
        double amount = args.Amount;
        MonoBehaviour.print(
            "HandleRewardBasedVideoRewarded event received for "
                        + amount.ToString() + " " + type);

        if (m_showFinishLuaCb != null)
        {
            m_showFinishLuaCb.Call();
        }
        ResetLuaCbs();
    }


    public void HandleRewardBasedVideoLeftApplication(object sender, EventArgs args)
    {
        MonoBehaviour.print("HandleRewardBasedVideoLeftApplication event received");
    }


    public void Init(bool isTestMode)
    {

    }

	public bool IsReady()
	{
        return this.rewardBasedVideo.IsLoaded();
    }

	public bool Check()
	{
		return this.IsReady ();
	}

	public void ShowAd(LuaFunction errCb, LuaFunction skipCb, LuaFunction finishCb)
	{
		m_showErrorLuaCb = errCb;
		m_showSkipLuaCb = skipCb;
		m_showFinishLuaCb = finishCb;

        if (IsReady())
        {
            // The callbacks stay stored until the rewarded or closed event fires.
            this.rewardBasedVideo.Show();
        }
        else
        {
            // No ad is loaded, including after a failed load, so the error callback fires
            // synchronously inside ShowAd.
            if (m_showErrorLuaCb != null)
            {
                m_showErrorLuaCb.Call();
            }
            ResetLuaCbs();
        }
	}

    public void ResetLuaCbs()
    {
        m_showErrorLuaCb = null;
        m_showSkipLuaCb = null;
        m_showFinishLuaCb = null;
    }

    public string GetProvider()
    {
        return "MobAd";
    }
}
