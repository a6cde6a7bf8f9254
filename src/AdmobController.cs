using GoogleMobileAds.Api;
using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Static ad state shared by every scene: one interstitial slot, the banners created so far, and
/// the time of the last full-screen ad.
/// </summary>
public class AdmobController : MonoBehaviour {

    public static string APPID_ANDROID = "YOUR_ADMOB_APP_ID";

    public static string BANNER_ANDROID = "YOUR_BANNER_AD_UNIT_ID";

    public static string INTER_ANDROID = "YOUR_INTERSTITIAL_AD_UNIT_ID";

    public static string INCENTIVADO_ANDROID = "ca-app-pub-3940256099942544/5224354917";
    public static BannerView bannerView;
    public static InterstitialAd interstitial;
    /// <summary>
    /// Seconds since the Unix epoch of the last interstitial shown; zero lets the first call pass
    /// the 60-second gate.
    /// </summary>
    private static int tiempo_ultimo_inter = 0;


    /// <summary>
    /// Every banner ever created stays here, so hiding destroys all of them, including ones still
    /// loading.
    /// </summary>
    public static List<BannerView> listaBanners = new List<BannerView>();
    /// <summary>
    /// False once banners are hidden; a banner that finishes loading afterwards checks it and
    /// destroys itself.
    /// </summary>
    public static bool cargarbanner = true;
    // Use this for initialization
    void Start() {
        // Must run before any ad is requested; the interstitial is preloaded here so the first
        // cargarInter call can show it.
        MobileAds.Initialize(APPID_ANDROID);
        RequestInterstitial();

    }


    public static void MostrarBanner()
    {
        // Destroys any previous banner first so at most one live banner remains on screen.
        ocultarBanner();

        cargarbanner = true;
        bannerView = new BannerView(BANNER_ANDROID, AdSize.Banner, AdPosition.Bottom);
        listaBanners.Add(bannerView);
        // Called when an ad request has successfully loaded.
        bannerView.OnAdLoaded += HandleOnAdLoadedBanner;
        // Called when an ad request failed to load.
        bannerView.OnAdFailedToLoad += HandleOnAdFailedToLoadBanner;
        // Called when an ad is clicked.
        bannerView.OnAdOpening += HandleOnAdOpenedBanner;
        // Called when the user returned from the app after an ad click.
        bannerView.OnAdClosed += HandleOnAdClosedBanner;
        // Called when the ad click caused the user to leave the application.
        bannerView.OnAdLeavingApplication += HandleOnAdLeavingApplicationBanner;

        AdRequest request = new AdRequest.Builder().Build();


        // Load the banner with the request.
        bannerView.LoadAd(request);
    }

    /// <summary>
    /// Sets the flag before destroying, so a load callback arriving later still removes the banner.
    /// </summary>
    public static void ocultarBanner()
    {
        cargarbanner = false;
        // Each banner is destroyed in its own try, so one failing Destroy does not stop the rest.
        try
        {
            foreach (BannerView banner in listaBanners)
            {
                try
                {
                    banner.Destroy();
                }
                catch(Exception e)
                {
                    Debug.Log("aaa: "+e);
                }
            }
        }
        catch(Exception e)
        {
            Debug.Log("aaa: " + e);
        }
    }



    /// <summary>
    /// Each call creates a new InterstitialAd and replaces the static reference; handlers attach to
    /// the new object only.
    /// </summary>
    private static void RequestInterstitial()
    {
        // Initialize an InterstitialAd.
        interstitial = new InterstitialAd(INTER_ANDROID);

        // Called when an ad request has successfully loaded.
        interstitial.OnAdLoaded += HandleOnAdLoaded;
        // Called when an ad request failed to load.
        interstitial.OnAdFailedToLoad += HandleOnAdFailedToLoad;
        // Called when an ad is shown.
        interstitial.OnAdOpening += HandleOnAdOpened;
        // Called when the ad is closed.
        interstitial.OnAdClosed += HandleOnAdClosed;
        // Called when the ad click caused the user to leave the application.
        interstitial.OnAdLeavingApplication += HandleOnAdLeavingApplication;

        // Create an empty ad request.
        AdRequest request = new AdRequest.Builder().Build();
        // Load the interstitial with the request.
        interstitial.LoadAd(request);
    }

    /// <summary>
    /// Shows at most one interstitial per 60 seconds. With the last shown at 1000, a call at 1061
    /// shows and one at 1060 does not.
    /// </summary>
    public static void cargarInter()
    {
        int now = Time_now();
        //Carga el intersticial si paso el tiempo estipulado (1 min) y esta cargado
        if (now - tiempo_ultimo_inter > 60)
        {

            // The timestamp is only updated when an ad actually shows, so an unloaded ad does not
            // restart the minute.
            if (interstitial.IsLoaded())
            {
                tiempo_ultimo_inter = now;
                interstitial.Show();
                // The next interstitial starts loading right after this one is shown, ready for
                // the next call.
                RequestInterstitial();
            }
            else
            {
                MonoBehaviour.print("aaa El inter no está cargado");
            }
        }        
    }




    public static void HandleOnAdLoaded(object sender, EventArgs args)
    {
    }

    public static void HandleOnAdFailedToLoad(object sender, AdFailedToLoadEventArgs args)
    {
    }

    public static void HandleOnAdOpened(object sender, EventArgs args)
    {
    }

    public static void HandleOnAdClosed(object sender, EventArgs args)
    {
        // A new interstitial is requested on each show, so the closed one is released here.
        ((InterstitialAd)sender).Destroy();
    }

    public static void HandleOnAdLeavingApplication(object sender, EventArgs args)
    {
    }
    //-------------
    //Banner
    //-------------
    public static void HandleOnAdLoadedBanner(object sender, EventArgs args)
    {
        // A banner that loads after hiding was requested is removed here instead of appearing.
        if (!cargarbanner)
        {
            ocultarBanner();
        }
    }

    public static void HandleOnAdFailedToLoadBanner(object sender, AdFailedToLoadEventArgs args)
    {
    }

    public static void HandleOnAdOpenedBanner(object sender, EventArgs args)
    {
    }

    public static void HandleOnAdClosedBanner(object sender, EventArgs args)
    {
    }

    public static void HandleOnAdLeavingApplicationBanner(object sender, EventArgs args)
    {
    }


    public static int Time_now()
    {
        //To Calculate Time
        //To Calculate Time
        System.DateTime epochStart = new System.DateTime(1970, 1, 1, 0, 0, 0, System.DateTimeKind.Utc);
        // Whole seconds since the Unix epoch in UTC, so the 60-second gate ignores time zones.
        int timestamp = (int)(System.DateTime.UtcNow - epochStart).TotalSeconds;
        MonoBehaviour.print("aaa Tiempo desde ultimo inter: " + (timestamp - tiempo_ultimo_inter));
        return timestamp;
    }


}
