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

        Assert.Contains("[volume] 0", Game.Do("call NewSplashScript.Sonido"));
        Assert.Equal(0, Game.Pref("volume"));
        Assert.Contains("botSound sprite=sonido_off", Game.Show());
        Assert.Contains("[volume] 1", Game.Do("call NewSplashScript.Sonido"));
        Assert.Equal(1, Game.Pref("volume"));
        Assert.Contains("botSound sprite=sonido_on", Game.Show());

        Assert.Contains("[url] https://apps.example/p/privacy-policy.html", Game.Do("call NewSplashScript.click_privacy"));
        Assert.Contains("[url] https://itunes.apple.com/app/idYOUR_APP_ID", Game.Do("call NewSplashScript.click_rateus"));
        Assert.DoesNotContain("[quit]", Game.Do("wait 1"));
        Assert.Contains("[quit]", Game.Do("key Escape"));
        Assert.True(Engine.HasQuit);
    }

    [Fact]
    public void SavedSoundOffIsRestoredAtStart()
    {
        string start = Game.Start(() => PlayerPrefs.SetInt("volume", 0));
        Assert.Contains("[volume] 0", start);
        Assert.Contains("botSound sprite=sonido_off", Game.Show());
        Assert.Contains("[volume] 1", Game.Do("call NewSplashScript.Sonido"));
    }
}
