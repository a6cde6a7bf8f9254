// Builder of the clothes shop, one scene under two names ("Shop_Ropa" and "InazumaStore"): the boy's
// shop under "Canvas", the girl's under "CanvasChica", each dressing its own model.
using UnityEngine;

public static partial class Scenes
{
    static void Shop()
    {
        Obj("Main Camera", null, typeof(Camera)).tag = "MainCamera";
        // ControlarCanvas starts first, so only the chosen character's shop starts.
        ControlarCanvas canvases = Obj("ControlarCanvas", null, typeof(ControlarCanvas)).GetComponent<ControlarCanvas>();
        GameObject canvas = canvases.Canvas = Obj("Canvas");
        GameObject canvasChica = canvases.CanvasChica = Obj("CanvasChica");
        GameObject chico = Obj("chico", null, typeof(JugadorMotionScript));
        GameObject chica = Obj("chica", null, typeof(JugadorMotionScript));

        ShopController tienda = canvas.AddComponent<ShopController>();
        tienda.canvas = canvas;
        tienda.canvaschica = canvasChica;
        tienda.chico = chico;
        tienda.chica = chica;
        Wire(tienda, canvas, chico);
        tienda.CanvasProhibido.SetActive(false);
        tienda.prohibido.SetActive(false);

        ShopController1 tiendaChica = canvasChica.AddComponent<ShopController1>();
        tiendaChica.canvas = canvas;
        tiendaChica.canvaschica = canvasChica;
        tiendaChica.chico = chico;
        tiendaChica.chica = chica;
        Wire(tiendaChica, canvasChica, chica);
        tiendaChica.CanvasProhibido.SetActive(false);
        tiendaChica.prohibido.SetActive(false);

        // Until a character is chosen the boy's shop is the one shown.
        canvasChica.SetActive(false);
        chica.SetActive(false);
    }
}
