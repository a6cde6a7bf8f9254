using System;
using UnityEngine;
using GoogleMobileAds.Api;

/// <summary>
/// Handles the rewarded video singleton and the reward it grants.
/// </summary>
public class IncentivadoController : MonoBehaviour
{
    private static RewardBasedVideoAd rewardBasedVideo;

    // Use this for initialization
    void Start()
    {
        cargarIncentivado();
        actualizarEstado();
    }

    /// <summary>
    /// Called again after each close and reward. The handlers are taken off before they are added,
    /// so the shared singleton holds one set of them and each event is handled once.
    /// </summary>
    private void cargarIncentivado()
    {
        Debug.Log("aaa: cargarIncentivado();");
        // Get singleton reward based video ad reference.
        rewardBasedVideo = RewardBasedVideoAd.Instance;
        quitarEventos();
        // RewardBasedVideoAd is a singleton, so handlers should only be registered once.
        rewardBasedVideo.OnAdLoaded += HandleRewardBasedVideoLoaded;
        rewardBasedVideo.OnAdFailedToLoad += HandleRewardBasedVideoFailedToLoad;
        rewardBasedVideo.OnAdOpening += HandleRewardBasedVideoOpened;
        rewardBasedVideo.OnAdStarted += HandleRewardBasedVideoStarted;
        rewardBasedVideo.OnAdRewarded += HandleRewardBasedVideoRewarded;
        rewardBasedVideo.OnAdClosed += HandleRewardBasedVideoClosed;
        rewardBasedVideo.OnAdLeavingApplication += HandleRewardBasedVideoLeftApplication;

        // Create an empty ad request.
        AdRequest request = new AdRequest.Builder().Build();
        // Load the rewarded video ad with the request.
        rewardBasedVideo.LoadAd(request, AdmobController.INCENTIVADO_ANDROID);

        actualizarEstado();
    }
    

    // The singleton outlives the scene, so this object's handlers leave with it.
    void OnDestroy()
    {
        quitarEventos();
    }

    private void quitarEventos()
    {
        rewardBasedVideo.OnAdLoaded -= HandleRewardBasedVideoLoaded;
        rewardBasedVideo.OnAdFailedToLoad -= HandleRewardBasedVideoFailedToLoad;
        rewardBasedVideo.OnAdOpening -= HandleRewardBasedVideoOpened;
        rewardBasedVideo.OnAdStarted -= HandleRewardBasedVideoStarted;
        rewardBasedVideo.OnAdRewarded -= HandleRewardBasedVideoRewarded;
        rewardBasedVideo.OnAdClosed -= HandleRewardBasedVideoClosed;
        rewardBasedVideo.OnAdLeavingApplication -= HandleRewardBasedVideoLeftApplication;
    }

    private void HandleRewardBasedVideoLoaded(object sender, EventArgs args)
    {
        MonoBehaviour.print("aaa: HandleRewardBasedVideoLoaded event received");
        actualizarEstado();
    }

    private void HandleRewardBasedVideoFailedToLoad(object sender, AdFailedToLoadEventArgs args)
    {
        MonoBehaviour.print(
            "aaa: HandleRewardBasedVideoFailedToLoad event received with message: "
                             + args.Message);
        actualizarEstado();
    }

    private void HandleRewardBasedVideoOpened(object sender, EventArgs args)
    {
        MonoBehaviour.print("aaa: HandleRewardBasedVideoOpened event received");
        actualizarEstado();
    }

    private void HandleRewardBasedVideoStarted(object sender, EventArgs args)
    {
        MonoBehaviour.print("aaa: HandleRewardBasedVideoStarted event received");
        actualizarEstado();
    }

    private void HandleRewardBasedVideoClosed(object sender, EventArgs args)
    {
        MonoBehaviour.print("aaa: HandleRewardBasedVideoClosed event received");
        // Each close calls cargarIncentivado again, which loads the next video.
        cargarIncentivado();

        actualizarEstado();
    }

    private void HandleRewardBasedVideoRewarded(object sender, Reward args)
    {
        // The reward is granted before the event is logged.
        darRecompensa();

        string type = args.Type;
        double amount = args.Amount;
        MonoBehaviour.print(
            "aaa: HandleRewardBasedVideoRewarded event received for "
                        + amount.ToString() + " " + type);
        actualizarEstado();

        
    }

    private void HandleRewardBasedVideoLeftApplication(object sender, EventArgs args)
    {
        MonoBehaviour.print("aaa: HandleRewardBasedVideoLeftApplication event received");
        actualizarEstado();
    }

    public void actualizarEstado()
    {
        // The result is discarded.
        rewardBasedVideo.IsLoaded();
    }

    public void darRecompensa()
    {
        cargarIncentivado();
    }

    public void mostrarVídeoIncentivado()
    {
        // Nothing happens when no video is loaded.
        if (rewardBasedVideo.IsLoaded())
        {
            rewardBasedVideo.Show();
        }        
    }

    
}
