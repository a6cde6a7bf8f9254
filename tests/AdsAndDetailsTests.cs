using System;
using System.IO;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;
using Xunit;
using static MatchTests;

public class AdsAndDetailsTests
{
    // The last interstitial's time, as seconds before now; the clock is read well inside a second.
    static void LastInterstitial(int secondsAgo)
    {
        while (DateTime.UtcNow.Millisecond > 700)
        {
        }
        typeof(AdmobController).GetField("tiempo_ultimo_inter", BindingFlags.NonPublic | BindingFlags.Static)
            .SetValue(null, AdmobController.Time_now() - secondsAgo);
    }

    static bool Active(string name) { return GameObject.Find(name) != null; }

    [Fact]
    public void BannerShownAtStartHiddenOnLeavingAndALateOneRemoved()
    {
        string start = Game.Start();
        Assert.Contains("[ads] banner loading", start);
        Assert.Contains("[ads] banner OnAdLoaded", start);
        Assert.Contains("[ads] banner destroyed", Game.Do("call NewSplashScript.PlayPulsado"));

        Game.Do("call ElegirPersonaje.home");
        string late = Game.Do("call NewSplashScript.PlayPulsado");
        int loaded = late.IndexOf("[ads] banner OnAdLoaded");
        Assert.True(loaded > late.IndexOf("[ads] banner destroyed"));
        Assert.Contains("[ads] banner destroyed", late.Substring(loaded));
    }

    [Fact]
    public void InterstitialAtMostOnceAMinute()
    {
        Game.Start();
        LastInterstitial(60);
        Assert.DoesNotContain("interstitial OnAdOpening", Capture(AdmobController.cargarInter));
        LastInterstitial(61);
        Assert.Contains("[ads] interstitial OnAdOpening", Capture(AdmobController.cargarInter));
        Assert.DoesNotContain("interstitial OnAdOpening", Capture(AdmobController.cargarInter));
        LastInterstitial(61);
        Assert.Contains("aaa El inter no está cargado", Capture(AdmobController.cargarInter));
        Assert.Contains("[ads] interstitial OnAdLoaded", Game.Do("wait 0.02"));

        LastInterstitial(61);
        Game.Do("call NewSplashScript.PlayPulsado", "call ElegirPersonaje.chicofuncion", "call ElegirJuego.CargarNiveles", "select Level (1)");
        Assert.Contains("[ads] interstitial OnAdOpening", Game.Do("call MenuLevelsScript.cargarNivel"));
    }

    static string Capture(Action action)
    {
        action();
        return Game.Do();
    }

    [Fact]
    public void RewardedVideoLoadedShownRewardedAndLoadedAgain()
    {
        Game.Start();
        Game.Do("call NewSplashScript.PlayPulsado", "call ElegirPersonaje.chicofuncion", "call ElegirJuego.Cargar1Fail");
        Assert.Contains("HandleRewardBasedVideoLoaded event received", Game.Do("wait 0.04"));
        string shown = Game.Do("call IncentivadoController.mostrarVídeoIncentivado");
        Assert.Contains("HandleRewardBasedVideoRewarded event received", shown);
        Assert.Contains("HandleRewardBasedVideoClosed event received", shown);
        Assert.Contains("[ads] rewarded video OnAdLoaded", shown.Substring(shown.IndexOf("OnAdClosed")));
        Assert.Equal(1, Closes(Game.Do("wait 0.04", "call IncentivadoController.mostrarVídeoIncentivado")));
        Game.Do(Wide, Flight, "wait 1", "call GameScript.restart1tiro", "wait 0.04");
        Assert.Equal(1, Closes(Game.Do("call IncentivadoController.mostrarVídeoIncentivado")));
    }

    static int Closes(string shown)
    {
        return shown.Split("HandleRewardBasedVideoClosed event received").Length - 1;
    }

    [Fact]
    public void FacebookActivationAtStartAndOnResume()
    {
        string start = Game.Start();
        Assert.Contains("[facebook] initialised", start);
        Assert.Contains("[facebook] app activated", start);
        Assert.DoesNotContain("[facebook]", Game.Do("pause"));
        Assert.Contains("[facebook] app activated", Game.Do("resume"));
    }

    [Fact]
    public void SettingsScreenshotBlinkingButtonAndNeck()
    {
        Game.Start();
        Assert.False(Active("panelSettings"));
        Game.Do("call Settings.btnSetting");
        Assert.True(Active("panelSettings"));
        Game.Do("call Settings.btnSetting");
        Assert.False(Active("panelSettings"));

        string shot = Game.Do("key Space");
        string file = shot.Substring(shot.IndexOf("captura_")).Trim();
        Assert.Matches(@"^captura_\d{4}(_\d\d){5}\.png$", file);
        Assert.True(File.Exists(file));
        File.Delete(file);

        Image boton = GameObject.Find("botRopa").GetComponent<Image>();
        Game.Do("wait 0.4");
        Assert.Equal("ropa_on", boton.sprite.name);
        Game.Do("wait 0.5");
        Assert.Equal("ropa_off", boton.sprite.name);

        Transform cuello = GameObject.Find("Cuello").transform;
        float min = 0, max = 0;
        for (int i = 0; i < 60; i++)
        {
            Game.Do("wait 0.04");
            min = Math.Min(min, cuello.localEulerAngles.z);
            max = Math.Max(max, cuello.localEulerAngles.z);
        }
        Assert.InRange(min, -20f, -19f);
        Assert.InRange(max, 19f, 20f);
    }

    [Fact]
    public void CameraZoomDriftsAndGoesFollowersFollow()
    {
        Game.Start(() => PlayerPrefsX.SetIntArray("EstrellasArray", new int[50]));
        Game.Do("call NewSplashScript.PlayPulsado", "call ElegirPersonaje.chicofuncion", "call ElegirJuego.CargarNiveles", "select Level (1)", "call MenuLevelsScript.cargarNivel");
        Transform zoom = GameObject.Find("CamZoom").transform;
        Assert.Equal(2f, zoom.position.y);
        Assert.InRange(zoom.position.z, -6f, -5.9f);
        Game.Do("wait 1");
        Assert.InRange(zoom.position.z, -4.5f, -4f);

        GameObject.Find("Jugador").transform.position = new Vector3(3, 5, 7);
        Game.Do(Goal);
        Vector3 sombra = GameObject.Find("Sombra").transform.position;
        Assert.Equal(new Vector3(3, 0, 7), sombra);
        Assert.Equal(GameObject.FindGameObjectWithTag("ball").transform.position, GameObject.Find("Trail").transform.position);
        Assert.NotEqual(0f, GameObject.Find("Trail").transform.position.z);
        Game.Do("wait 1");
        Assert.False(Active("CamZoom"));
    }
}
