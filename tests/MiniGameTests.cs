using UnityEngine;
using UnityEngine.UI;
using Xunit;
using static MatchTests;

public class MiniGameTests
{
    static void Open(int record = 0, int coins = 0)
    {
        Game.Start(() =>
        {
            PlayerPrefs.SetInt("recordactual", record);
            PlayerPrefs.SetInt("monedasTotales", coins);
        });
        Game.Do("call NewSplashScript.PlayPulsado", "call ElegirPersonaje.chicofuncion", "call ElegirJuego.Cargar1Fail");
        Assert.Equal("escena2", Engine.ActiveScene);
        Assert.Equal(1, Game.Pref("nivel"));
    }

    static void Round(int goals)
    {
        for (int i = 0; i < goals; i++)
        {
            Game.Do(i % 2 == 0 ? Goal : Corner, Flight);
        }
        Game.Do(Wide, Flight);
    }

    static string Text(string name) { return GameObject.Find(name).GetComponent<Text>().text; }

    static bool Active(string name) { return GameObject.Find(name) != null; }

    [Fact]
    public void GoalsCountUntilTheFirstMissThenTheEndPanel()
    {
        Open();
        Game.Do(Goal, Flight, Corner, Flight);
        Assert.Equal("2", Text("goles"));
        Assert.Equal("2", Text("numTirosText"));
        Game.Do(Saved, Flight);
        Assert.False(Active("PanelFinJuego"));
        Assert.True(Active("imagenBloqueo"));
        Game.Do("wait 1");
        Assert.True(Active("PanelFinJuego"));
        Assert.DoesNotContain("[sound] Shoot", Game.Do(Goal, Flight));
    }

    [Fact]
    public void ABeatenRecordPaysTenAGoalAndAHundredElseFive()
    {
        Open(0, 20);
        Round(3);
        Game.Do("wait 1", "wait 2.9");
        Assert.False(Active("casa"));
        Game.Do("wait 0.2");
        Assert.True(Active("casa"));
        Assert.True(Active("reset"));
        Assert.Equal(150, Game.Pref("monedasTotales"));
        Assert.Equal(3, Game.Pref("recordactual"));
        Assert.Equal("3", Text("record"));
        Assert.Equal("150", Text("Monedas"));

        Game.Do("call GameScript.restart1tiro");
        Assert.Equal("3", Text("record2"));
        Round(3);
        Game.Do("wait 1", "wait 3.1");
        Assert.Equal(165, Game.Pref("monedasTotales"));
        Assert.Equal("15", Text("txtmonedasganadas"));

        Game.Do("call GameScript.restart1tiro");
        Round(0);
        Game.Do("wait 1", "wait 3.1");
        Assert.Equal("0", Text("goles"));
        Assert.Equal("3", Text("record"));
        Assert.Equal(165, Game.Pref("monedasTotales"));
    }

    [Fact]
    public void TheCameraSwitchSwapsCamerasAndMovesTheBall()
    {
        Open();
        Game.Do("call ChangeCamera.camarafuncion");
        ChangeCamera camaras = GameObject.Find("ChangeCamera").GetComponent<ChangeCamera>();
        Assert.True(camaras.camera2.enabled);
        Assert.False(camaras.camera1.enabled);
        Assert.Same(camaras.camera2, camaras.canvas1.worldCamera);
        Assert.Equal(-21.9f, camaras.balon2.transform.position.x);
        Assert.Equal(2, Game.Pref("camara"));
        Game.Do("call ChangeCamera.camarafuncion");
        Assert.True(camaras.camera1.enabled);
        Assert.Equal(11.6f, camaras.balon2.transform.position.x);
        Assert.Equal(1, Game.Pref("camara"));
    }

    [Fact]
    public void RestartPlaysAgainAndVolverLeavesForTheSelector()
    {
        Open();
        Round(1);
        Game.Do("wait 1", "call GameScript.restart1tiro");
        Assert.Equal("escena2", Engine.ActiveScene);
        Assert.Equal("0", Text("numTirosText"));
        Assert.Contains("[sound] Shoot", Game.Do(Goal, Flight));
        Game.Do("call GameScript.volver");
        Assert.Equal("Selector", Engine.ActiveScene);
    }
}
