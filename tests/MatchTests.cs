using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class MatchTests
{
    // Swipes from the bottom middle; the ball flies for about half a second.
    public const string Goal = "swipe 540 400 720 1000", Corner = "swipe 540 400 860 1000";
    public const string Saved = "swipe 540 400 540 1000", Wide = "swipe 540 400 1040 1000", Flight = "wait 0.6";

    static string Level(int level, int[] stars = null, int nivelTotal = 50)
    {
        Game.Start(() =>
        {
            PlayerPrefs.SetInt("nivelTotal", nivelTotal);
            PlayerPrefsX.SetIntArray("EstrellasArray", stars ?? new int[50]);
        });
        string opened = Game.Do("call NewSplashScript.PlayPulsado", "call ElegirPersonaje.chicofuncion", "call ElegirJuego.CargarNiveles", "select Level (" + level + ")", "call MenuLevelsScript.cargarNivel");
        Assert.Equal("GameScene", Engine.ActiveScene);
        return opened;
    }

    static bool Active(string name) { return GameObject.Find(name) != null; }

    static string Goals(int count)
    {
        return string.Concat(Enumerable.Range(0, count).Select(i => Game.Do(i % 2 == 0 ? Goal : Corner, Flight)));
    }

    static string Misses(int count)
    {
        return string.Concat(Enumerable.Range(0, count).Select(i => Game.Do(i % 2 == 0 ? Wide : Saved, Flight)));
    }

    static string Sprite(Transform t) { return t.GetComponent<Image>().sprite?.name; }

    [Fact]
    public void MatchOpensDressedWithCrowdAndTheLevelsObstacle()
    {
        Assert.Contains("[sound] musicaJuego", Level(2));
        string shown = Game.Show();
        Assert.Contains("Skin material=\"skinMaterials 0\"", shown);
        Assert.Contains("Aficionado 2 animation=PublicoAnimation", shown);
        Assert.Equal("Barrera_1_3(Clone)", GameObject.Find("Ball_parent_AI").transform.GetChild(1).name);

        Level(3);
        Transform lonas = GameObject.Find("Lonas(Clone)").transform;
        Assert.Equal(4, lonas.GetChild(1).GetComponentsInChildren<Transform>().Length - 1);
        Assert.True(lonas.GetChild(0).GetChild(3).gameObject.activeSelf);
        Assert.False(lonas.GetChild(1).GetChild(3).gameObject.activeSelf);

        Level(1);
        Assert.Equal(1, GameObject.Find("Ball_parent_AI").transform.childCount);
        Assert.Null(GameObject.Find("Lonas(Clone)"));
    }

    [Fact]
    public void ShotsScoreGetSavedOrGoWideAndTheBallComesBack()
    {
        Level(1);
        string goal = Game.Do(Goal, Flight);
        Assert.Contains("[sound] Shoot", goal);
        Assert.Contains("[sound] Ball_Hit_Goal", goal);
        Assert.Contains("[sound] Crowd_Goal", goal);
        Assert.Contains("[sound] Ball_Hit_Goal_Extra", Game.Do(Corner, Flight));
        Assert.Equal(0f, GameObject.FindGameObjectWithTag("ball").transform.position.z);
        Goals(2);
        Transform barra = GameObject.Find("BarraPuntuacion").transform;
        Assert.Equal("estrellaOn", Sprite(barra.GetChild(2).GetChild(0)));
        Assert.Null(Sprite(barra.GetChild(3).GetChild(0)));

        string saved = Game.Do(Saved, Flight);
        Assert.Contains("[sound] GoalKeeper_Catch", saved);
        Assert.Contains("[sound] Crowd_Out", saved);

        Level(1);
        string wide = Game.Do(Wide, Flight);
        Assert.Contains("[sound] Crowd_Out", wide);
        Assert.DoesNotContain("GoalKeeper_Catch", wide);
    }

    [Fact]
    public void RoundEndPaysFiftyCoinsAStarAndUnlocksTheNextLevel()
    {
        Level(1, null, 1);
        Goals(7);
        Misses(3);
        Game.Do("wait 1");
        Assert.True(Active("PanelFinJuego"));
        Assert.Contains("[sound] Copas", Game.Do("wait 2"));
        Assert.Equal(100, Game.Pref("monedasTotales"));
        Transform estrellas = GameObject.Find("Estrellas").transform;
        Assert.Equal("estrellaOn", Sprite(estrellas.GetChild(2)));
        Assert.Equal("estrellaOn", Sprite(estrellas.GetChild(1)));
        Assert.Null(Sprite(estrellas.GetChild(0)));
        Assert.Equal(2, Game.Pref("nivel"));
        Assert.Equal(2, Game.Pref("nivelTotal"));
        Assert.Equal(2, PlayerPrefsX.GetIntArray("EstrellasArray")[0]);
        Game.Do("call CanvasGameControl.nextLevelPulsado");
        Assert.True(Active("Barrera_1_3(Clone)"));
    }

    [Fact]
    public void StarThresholdsAndTheEarlyEndAtTenPoints()
    {
        Level(5, null, 5);
        Goals(3);
        Misses(3);
        Game.Do("wait 3");
        Assert.True(Active("PanelFinJuego"));
        Assert.False(Active("next"));
        Assert.Equal(5, Game.Pref("nivel"));
        Assert.Equal(5, Game.Pref("nivelTotal"));
        Assert.Equal(0, Game.Pref("monedasTotales", 0));

        Level(5, Enumerable.Repeat(3, 50).ToArray(), 9);
        Goals(4);
        Misses(3);
        Game.Do("wait 3");
        Assert.Equal(3, PlayerPrefsX.GetIntArray("EstrellasArray")[4]);
        Assert.Equal(9, Game.Pref("nivelTotal"));
        Assert.Equal(6, Game.Pref("nivel"));
        Assert.Equal(50, Game.Pref("monedasTotales"));

        Level(1);
        Goals(10);
        Assert.True(Active("imagenBloqueo"));
        Assert.Equal("estrellaOn", Sprite(GameObject.Find("BarraPuntuacion").transform.GetChild(4).GetChild(0)));
        Game.Do("wait 3");
        Assert.Equal(150, Game.Pref("monedasTotales"));
        Assert.Equal(3, PlayerPrefsX.GetIntArray("EstrellasArray")[0]);
    }

    [Fact]
    public void EachMissUsesABallAndTheLastEndsTheRound()
    {
        Level(1);
        Misses(2);
        Game.Do("wait 2");
        Assert.False(Active("imagenBloqueo"));
        Assert.Contains("[sound] Ball_Hit_Goal", Game.Do(Goal, Flight));
        Misses(1);
        Assert.True(Active("imagenBloqueo"));
        Assert.DoesNotContain("[sound] Shoot", Game.Do(Goal, Flight));
        Game.Do("wait 1");
        Assert.True(Active("PanelFinJuego"));

        Level(10, null, 10);
        Misses(3);
        Assert.False(Active("imagenBloqueo"));
        Misses(1);
        Assert.True(Active("imagenBloqueo"));

        Level(1);
        Game.Do("call GameScript.volver", "call MenuLevelsScript.trainingPulsado");
        Misses(8);
        Game.Do("wait 3");
        Assert.False(Active("PanelFinJuego"));
        Assert.Contains("[sound] Shoot", Game.Do(Goal, Flight));
        Assert.Equal(-1, Game.Pref("monedasTotales"));
    }

    [Fact]
    public void PauseBlocksShotsAndTheButtonsLeaveOrReplay()
    {
        Level(4);
        Game.Do("call GameScript.PausaPulsado");
        Assert.True(Active("panelPausa"));
        Assert.False(Active("BallAi"));
        Assert.DoesNotContain("[sound] Shoot", Game.Do(Goal, Flight));
        Game.Do("call GameScript.PausaPulsado");
        Assert.False(Active("imagenBloqueo"));
        Assert.Contains("[sound] Shoot", Game.Do(Goal, Flight));
        Game.Do("call CanvasGameControl.restart");
        Assert.Equal(4, Game.Pref("nivel"));
        Assert.False(Active("panelPausa"));
        Game.Do("call GameScript.volver");
        Assert.Equal("MenuNiveles", Engine.ActiveScene);
        Game.Do("call MenuLevelsScript.trainingPulsado");
        Assert.Equal("GameSceneTraining", Engine.ActiveScene);
        Game.Do("call CanvasGameControl.CargarNiveles");
        Assert.Equal("MenuNiveles", Engine.ActiveScene);
    }

    [Fact]
    public void TrainingGoesOnPastTenPoints()
    {
        Level(1);
        Game.Do("call GameScript.volver", "call MenuLevelsScript.trainingPulsado");
        Goals(11);
        Assert.Contains("[sound] Shoot", Game.Do(Goal, Flight));
        Assert.False(Active("imagenBloqueo"));
        Game.Do("call GameScript2.PausaPulsado");
        Assert.True(Active("panelPausa"));
        Game.Do("call GameScript2.restart");
        Assert.Equal("GameSceneTraining", Engine.ActiveScene);
        Assert.False(Active("panelPausa"));
        Game.Do("call CanvasGameControl.restartTraining");
        Assert.Equal("GameSceneTraining", Engine.ActiveScene);
        Game.Do("call GameScript2.volver");
        Assert.Equal("MenuNiveles", Engine.ActiveScene);
    }
}
