/*
 * Xunit tests drive the game through the start menu with a scripted harness: Game.Start optionally
 * runs PlayerPrefs setup first, Game.Do sends calls or keys and returns the log lines, and
 * Game.Show and Engine expose the current scene state. They check the sound toggle saved under
 * "volume", the link and shop buttons, Escape handling, and menu versus game music across scene
 * changes.
 */
using UnityEngine;
using Xunit;

public class StartMenuTests
{
    [Fact]
    public void SoundToggleUrlsAndEscape()
    {
        string start = Game.Start();
        Assert.Contains("[sound] musicaMenu", start);
        Assert.Contains("botSound sprite=sonido_on", Game.Show());

        // Each Sonido call flips the saved volume between 0 and 1 and swaps the button sprite, so
        // two calls restore the starting state.
        Assert.Contains("[volume] 0", Game.Do("call NewSplashScript.Sonido"));
        Assert.Equal(0, Game.Pref("volume"));
        Assert.Contains("botSound sprite=sonido_off", Game.Show());
        Assert.Contains("[volume] 1", Game.Do("call NewSplashScript.Sonido"));
        Assert.Equal(1, Game.Pref("volume"));
        Assert.Contains("botSound sprite=sonido_on", Game.Show());

        Assert.Contains("[url] https://apps.example/p/privacy-policy.html", Game.Do("call NewSplashScript.click_privacy"));
        Assert.Contains("[url] https://itunes.apple.com/app/idYOUR_APP_ID", Game.Do("call NewSplashScript.click_rateus"));
        Assert.Contains("[sound] menuClick", Game.Do("call NewSplashScript.StorePulsado"));
        Assert.Equal("Shop_Ropa", Engine.ActiveScene);
        // Escape in the shop only returns to Splash; a second Escape, now on Splash, quits.
        Assert.DoesNotContain("[quit]", Game.Do("key Escape"));
        Assert.Equal("Splash", Engine.ActiveScene);
        Assert.Contains("[quit]", Game.Do("key Escape"));
        Assert.True(Engine.HasQuit);
    }

    [Fact]
    public void SavedSoundOffIsRestoredAtStart()
    {
        // The setup runs before start, so the saved volume 0 must be restored and shown at
        // startup.
        string start = Game.Start(() => PlayerPrefs.SetInt("volume", 0));
        Assert.Contains("[volume] 0", start);
        Assert.Contains("botSound sprite=sonido_off", Game.Show());
        Assert.Contains("[volume] 1", Game.Do("call NewSplashScript.Sonido"));
    }

    [Fact]
    public void OneAudioManagerAcrossScenesSwitchesMenuAndGameMusic()
    {
        // Seeds EstrellasArray with 50 zero entries before start.
        Game.Start(() => PlayerPrefsX.SetIntArray("EstrellasArray", new int[50]));
        string level = Game.Do("call NewSplashScript.PlayPulsado", "call ElegirPersonaje.chicofuncion", "call ElegirJuego.CargarNiveles", "select Level (1)", "call MenuLevelsScript.cargarNivel");
        Assert.Contains("[sound] musicaJuego", level);
        Assert.Contains("musicaJuego playing", Game.Show());
        Assert.DoesNotContain("musicaMenu playing", Game.Show());
        Assert.Contains("[sound] musicaMenu", Game.Do("call GameScript.volver"));
        Game.Do("call MenuLevelsScript.homePulsado", "call ElegirJuego.volver");
        // After the short wait, reaching Splash must not restart menu music, and exactly one
        // AudioManager line may remain.
        string home = Game.Do("call ElegirPersonaje.home", "wait 0.1");
        Assert.Equal("Splash", Engine.ActiveScene);
        Assert.DoesNotContain("[sound] musicaMenu", home);
        Assert.Single(Game.Show().Split('\n'), line => line == "  AudioManager");
    }
}
