using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class MenuTests
{
    static Color Tint(string name) { return GameObject.Find(name).GetComponent<Image>().color; }

    [Fact]
    public void CharacterChoiceSavedOnThePressThenSelector()
    {
        Game.Start();
        Assert.Contains("[sound] menuClick", Game.Do("call NewSplashScript.PlayPulsado"));
        Assert.Equal("ElegirPersonaje", Engine.ActiveScene);
        Game.Do("call ElegirPersonaje.chicofuncion");
        Assert.Equal(1, Game.Pref("variable"));
        Assert.Equal("Selector", Engine.ActiveScene);
        Game.Do("call ElegirJuego.volver");
        ((ElegirPersonaje)Engine.FindRunning("ElegirPersonaje")).chicafuncion();
        Assert.Equal(2, Game.Pref("variable"));
        Game.Do("wait 0.04");
        Assert.Equal("Selector", Engine.ActiveScene);
        Game.Do("call ElegirJuego.volver", "call ElegirPersonaje.home");
        Assert.Equal("Splash", Engine.ActiveScene);
        Game.Do("call NewSplashScript.PlayPulsado", "call ElegirPersonaje.IrMenu");
        Assert.Equal("Selector", Engine.ActiveScene);
    }

    [Fact]
    public void SelectorShowsCoinsAndTheChosenCharacter()
    {
        Game.Start(() => PlayerPrefs.SetInt("monedasTotales", 320));
        Game.Do("call NewSplashScript.PlayPulsado", "call ElegirPersonaje.chicafuncion");
        string shown = Game.Show();
        Assert.Contains("monedasTotalesText text=\"320\"", shown);
        Assert.Contains("CanvasChica", shown);
        Assert.Null(GameObject.Find("Chico"));
        Game.Do("call ElegirJuego.CargarNiveles");
        Assert.Equal("MenuNiveles", Engine.ActiveScene);
        Game.Do("call MenuLevelsScript.homePulsado", "call ElegirJuego.volver");
        Assert.Equal("ElegirPersonaje", Engine.ActiveScene);
    }

    [Fact]
    public void PreviewWearsTheOwnedLookAndFallsBackForAnUnownedChoice()
    {
        Game.Start(() =>
        {
            PlayerPrefs.SetInt("ColorPrimero", 1);
            PlayerPrefsX.SetIntArray("SkinsArray", new[] { 1, 0, 1, 0 });
            PlayerPrefsX.SetIntArray("HairArray", new[] { 1, 0, 0, 1, 0, 0, 0, 0, 0, 0, 0 });
            PlayerPrefsX.SetIntArray("TopsArray", new int[18]);
            PlayerPrefsX.SetIntArray("BottomsArray", new int[15]);
            PlayerPrefsX.SetIntArray("BootsArray", new int[11]);
            PlayerPrefsX.SetIntArray("BallsArray", new int[9]);
            PlayerPrefsX.SetIntArray("ColorsArray", new[] { 1, 0, 0, 1, 0, 0, 0, 0 });
            PlayerPrefs.SetInt("skinActual", 3);
            PlayerPrefs.SetInt("skinantiguo", 2);
            PlayerPrefs.SetInt("hairActual", 3);
        });
        Game.Do("call NewSplashScript.PlayPulsado", "call ElegirPersonaje.chicofuncion");
        string shown = Game.Show();
        Assert.Contains("Skin material=\"skinMaterials 2\"", shown);
        Assert.Equal(2, Game.Pref("pieljugar"));
        Assert.Contains("pelo3 material=\"pelo3 (Instance)\" color=RGBA(1.000, 0.176, 0.157, 1.000)", shown);
        Assert.DoesNotContain("      pelo1 ", shown);
        Assert.Equal(3, Game.Pref("hairantiguo"));
    }

    [Fact]
    public void DraggingTurnsTheModelOnlyInsideTheMiddleBand()
    {
        Game.Start();
        Game.Do("call NewSplashScript.PlayPulsado", "call ElegirPersonaje.chicofuncion");
        Transform chico = GameObject.Find("Chico").transform;
        Game.Do("swipe 400 1500 600 1500", "swipe 400 200 600 200");
        Assert.Equal(0f, chico.localEulerAngles.y);
        Game.Do("swipe 600 800 500 800");
        Assert.Equal(100f, chico.localEulerAngles.y);
    }

    [Fact]
    public void LevelMenuUnlocksByProgressAndRefusesALockedLevel()
    {
        Game.Start(() =>
        {
            PlayerPrefs.SetInt("nivelTotal", 2);
            PlayerPrefs.SetInt("monedasTotales", 150);
            PlayerPrefsX.SetIntArray("EstrellasArray", new int[50]);
        });
        Game.Do("call NewSplashScript.PlayPulsado", "call ElegirPersonaje.chicofuncion", "call ElegirJuego.CargarNiveles");
        Assert.True(GameObject.Find("Level (2)").GetComponent<Button>().interactable);
        Assert.Equal(1f, Tint("Level (2)").a);
        Assert.False(GameObject.Find("Level (3)").GetComponent<Button>().interactable);
        Assert.Equal(0.4f, Tint("Level (3)").a);
        Assert.Contains("monedasTotales text=\"150\"", Game.Show());

        string refused = Game.Do("select Level (3)", "call MenuLevelsScript.cargarNivel");
        Assert.Contains("[sound] shopError", refused);
        Assert.Equal("MenuNiveles", Engine.ActiveScene);
        Assert.Equal(-1, Game.Pref("nivel"));
        Game.Do("call MenuLevelsScript.homePulsado");
        Assert.Equal("Selector", Engine.ActiveScene);
    }

    [Fact]
    public void LevelMenuSeedsStarsOnFirstVisitAndLightsTheLastOnes()
    {
        Game.Start();
        Game.Do("call NewSplashScript.PlayPulsado", "call ElegirPersonaje.chicofuncion", "call ElegirJuego.CargarNiveles");
        Assert.Equal(new int[50], PlayerPrefsX.GetIntArray("EstrellasArray"));
        Assert.False(GameObject.Find("Level (2)").GetComponent<Button>().interactable);

        int[] stars = new int[50];
        stars[0] = 2;
        PlayerPrefsX.SetIntArray("EstrellasArray", stars);
        Game.Do("call MenuLevelsScript.homePulsado", "call ElegirJuego.CargarNiveles");
        Transform estrellas = GameObject.Find("Level (1)").transform.GetChild(2);
        Assert.Equal("star_false", estrellas.GetChild(0).GetComponent<Image>().sprite.name);
        Assert.Equal("star_true", estrellas.GetChild(1).GetComponent<Image>().sprite.name);
        Assert.Equal("star_true", estrellas.GetChild(2).GetComponent<Image>().sprite.name);
    }
}
