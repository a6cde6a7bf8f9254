// Builders of the menu scenes: the character choice, the game selector and the level menu.
using UnityEngine;
using UnityEngine.UI;

public static partial class Scenes
{
    static void ElegirPersonaje()
    {
        Obj("Main Camera", null, typeof(Camera)).tag = "MainCamera";
        GameObject canvas = Obj("Canvas");
        Wire(canvas.AddComponent<ElegirPersonaje>(), canvas);
        // The player model: children 0, 1 and 3 wear the country kit, 5, 6 and 8 are the models.
        GameObject jugador = Obj("Jugador", null, typeof(JugadorMaterialScript));
        string[] hijos = { "Calcetines", "Pantalon", "Cuerpo", "Camiseta", "Cabeza", "Modelo1", "Modelo0", "Botas", "Modelo2" };
        for (int i = 0; i < hijos.Length; i++)
        {
            GameObject hijo = Obj(hijos[i], jugador, typeof(SkinnedMeshRenderer));
            hijo.SetActive(!hijos[i].StartsWith("Modelo"));
        }
    }

    static void Selector()
    {
        Obj("Main Camera", null, typeof(Camera)).tag = "MainCamera";
        GameObject menu = Obj("Menu");
        Wire(menu.AddComponent<ElegirJuego>(), menu);
        // ControlarCanvas starts first, so only the chosen character's preview is dressed.
        ControlarCanvas canvases = Obj("ControlarCanvas", null, typeof(ControlarCanvas)).GetComponent<ControlarCanvas>();
        canvases.Canvas = Obj("Canvas");
        canvases.CanvasChica = Obj("CanvasChica");
        GameObject chico = Obj("Chico", canvases.Canvas, typeof(JugadorMotionScript));
        Wire(chico.AddComponent<GameScriptPersonajes2>(), chico);
        GameObject chica = Obj("Chica", canvases.CanvasChica, typeof(JugadorMotionScript));
        Wire(chica.AddComponent<GameScriptPersonajes>(), chica);
    }

    static void MenuNiveles()
    {
        Obj("Main Camera", null, typeof(Camera)).tag = "MainCamera";
        GameObject canvas = Obj("Canvas");
        MenuLevelsScript niveles = Wire(canvas.AddComponent<MenuLevelsScript>(), canvas);
        for (int n = 1; n <= 50; n++)
        {
            // Child 0 the number, child 1 shown when unlocked, child 2 the three stars.
            GameObject boton = Obj("Level (" + n + ")", canvas, typeof(Image), typeof(Button));
            boton.tag = "Levels";
            boton.GetComponent<Button>().interactable = false;
            Obj("Numero", boton, typeof(Text)).GetComponent<Text>().text = "" + n;
            Obj("Desbloqueado", boton, typeof(Image)).SetActive(false);
            GameObject estrellas = Obj("Estrellas", boton);
            for (int e = 0; e < 3; e++)
            {
                Obj("Estrella " + e, estrellas, typeof(Image)).GetComponent<Image>().sprite = niveles.star_false;
            }
        }
    }
}
