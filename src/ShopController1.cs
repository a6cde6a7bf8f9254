/*
 * Runs the character shop scene: it loads the coin balance and per-category ownership flags from
 * PlayerPrefs (arrays through PlayerPrefsX), seeds them with only the first item owned on first
 * launch, and shows the boy or girl model. Arrow handlers step a category index with wraparound,
 * preview that item on the model, store the index under a key ending in "Actual2", and show either
 * the buy or the equip button depending on ownership. Purchase handlers check the coin balance
 * against the price at the current index, deduct it, mark the item owned and save both.
 * compruebaEquipado resolves each stored selection to an owned item, falling back to the last
 * owned one, applies the materials and writes the resolved indices under keys ending in "jugar".
 * Start must fill the price tables and ownership arrays before it calls compruebaEquipado, which
 * indexes both. Salir leaves for the Selector scene only when every category shows its equip
 * button.
 */
using Facebook.Unity;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Audio;
using UnityEngine.SceneManagement;
using UnityEngine.UI;


public class ShopController1 : MonoBehaviour
{
    /// <summary>
    /// Hair tint colours, assigned in Start from fixed byte values and applied by ElegirBoton by
    /// index: 0 negro, 1 verde, 2 amarillo, 3 rojo, 4 azul, 5 castaño, 6 naranja, 7 blanco.
    /// </summary>
    Color colorhexadecimalamarillo;
    Color colorhexadecimalrojo;
    Color colorhexadecimalverde;
    Color colorhexadecimalazul;
    Color colorhexadecimalnegro;
    Color colorhexadecimalcastaño;
    Color colorhexadecimalnaranja;
    Color colorhexadecimalblanco;
    /// <summary>
    /// Tab panels for skins, hair and shirts. The botonXPulsado handlers show one at a time, after
    /// desactivaBarras hides all three.
    /// </summary>
    public GameObject barraSkins;
    public GameObject barraPelos;
    public GameObject barraCamisetas;
    /// <summary>
    /// Scrolled back to its start (value 0) each time the shirts tab opens.
    /// </summary>
    public Scrollbar sb;
    /// <summary>
    /// Working indices for the arrow handlers. Each handler reloads its index from the matching
    /// *Actual field before stepping, so the value left between calls is not read.
    /// </summary>
    int numSkin;
    int numTop;
    int numBottom;
    int numBalls;
    int numPelo;
    int numBoots;
    int primeravez;
    int primeravezpiel;
    int primeravezcolor;
    public GameObject prohibido;
    /// <summary>
    /// Hair meshes. Index mapping used by every hair switch: 0 pelo1, 1 pelocalvo, 2 to 10 pelo2 to
    /// pelo10. desactivaPelos hides all eleven, then callers enable one; ElegirBoton tints all of
    /// them except pelocalvo.
    /// </summary>
    public GameObject pelo1;
    public GameObject pelo2;
    public GameObject pelo3;
    public GameObject pelo4;
    public GameObject pelocalvo;
    public GameObject pelo5;
    public GameObject pelo6;
    public GameObject pelo7;
    public GameObject pelo8;
    public GameObject pelo9;
    public GameObject pelo10;
    /// <summary>
    /// Model parts whose material is swapped to preview or equip an item. Skin, Top, Bottom and
    /// Boots take from the matching material array by index; Camiseta takes from ropaMaterials in
    /// camisetaPulsado.
    /// </summary>
    public GameObject Skin;
    public GameObject Top;
    public GameObject Boots;
    public GameObject Bottom;
    public GameObject Camiseta;
    /// <summary>
    /// Indexed like the ownership and price arrays of the same category. The wraparound limits in
    /// the arrow handlers need at least 4 skin, 18 top, 15 bottom and 11 boot materials and 9 ball
    /// sprites.
    /// </summary>
    public Material[] skinMaterials;
    public Material[] ropaMaterials;
    public Material[] TopsMateriales;
    public Material[] BottomsMateriales;
    public Material[] BootsMateriales;
    public Image Ball;
    public Sprite[] BallsMateriales;
    int[] arrayColoresActuales;
    /// <summary>
    /// Ownership flags per category, 1 owned and 0 not, saved through PlayerPrefsX under
    /// SkinsArray, RopaArray, HairArray2, ColorsArray2, TopsArray, BottomsArray, BootsArray and
    /// BallsArray. Index 0 is the item granted on first run.
    /// </summary>
    int[] arrayOfSkins;
    int[] arrayOfRopa;
    int[] arrayOfHair;
    int[] arrayOfColorPelo;
    /// <summary>
    /// Prices per index, rebuilt by setPrecios on every Start and never saved.
    /// </summary>
    int[] arrayPreciosSkins;
    int[] arrayPreciosRopa;
    int[] arrayPreciosHair;
    int[] arrayPreciosColorPelo;
    int[] arrayOfTops;
    int[] arrayOfPreciosTops;
    int[] arrayOfBottoms;
    int[] arrayOfPreciosBottoms;
    int[] arrayOfBoots;
    int[] arrayOfPreciosBoots;
    int[] arrayOfBalls;
    int[] arrayOfPreciosBalls;
    /// <summary>
    /// Button groups whose child at index 1 is the marker that equiparPulsado turns on for the
    /// equipped item only.
    /// </summary>
    public Button[] buttonsSkins;
    public Button[] buttonsRopa;
    public Button[] buttonsOfHair;
    /// <summary>
    /// Tab buttons whose sprite desactivaBarras and the tab handlers swap between the "_off" and
    /// "_on" images loaded from Resources.
    /// </summary>
    public Button botSkin;
    public Button botRopa;
    public Button bothair;
    /// <summary>
    /// Current selection per category, each mirroring a PlayerPrefs key ending in "Actual2". After
    /// an arrow press it can point at an item that is only being previewed and not owned;
    /// compruebaEquipado moves it back to an owned one.
    /// </summary>
    int skinActual;
    int hairActual;
    int ropaActual;
    int topActual;
    int colorActual;
    int bottomActual;
    int bootsActual;
    int ballActual;
    /// <summary>
    /// Index set by whichever of ElegirBoton, camisetaPulsado or an arrow handler ran last.
    /// ComprarSkins and comprarPulsado charge for and mark this index in the skin arrays.
    /// </summary>
    int itemTemporal;
    /// <summary>
    /// Coin balance, loaded in Start from "monedasTotales" (default 0) and saved back by
    /// actualizaMonedas after every change.
    /// </summary>
    int monedasTotales;
    public Text monedasTotalesText;

    /// <summary>
    /// Buy/equip button pairs, one pair per category and one per hair colour. The handlers show one
    /// half of each pair, the equip half when the item on display is owned; Salir reads the equip
    /// halves.
    /// </summary>
    public GameObject comprar;
    public GameObject equipar;
    public GameObject comprarPelo;
    public GameObject equiparPelo;
    public GameObject comprarColorNegro;
    public GameObject equiparColorNegro;

    public GameObject comprarColorVerde;
    public GameObject equiparColorVerde;

    public GameObject comprarColorAmarillo;
    public GameObject equiparColorAmarillo;

    public GameObject comprarColorRojo;
    public GameObject equiparColorRojo;

    public GameObject comprarColorAzul;
    public GameObject equiparColorAzul;

    public GameObject comprarColorCastaño;
    public GameObject equiparColorCastaño;

    public GameObject comprarColorNaranja;
    public GameObject equiparColorNaranja;

    public GameObject comprarColorBlanco;
    public GameObject equiparColorBlanco;


    public GameObject comprarTops;
    public GameObject equiparTops;

    public GameObject comprarBottom;
    public GameObject equiparBottom;

    public GameObject comprarBoots;
    public GameObject equiparBoots;

    public GameObject comprarBalls;
    public GameObject equiparBalls;

    public AudioSource click;
    public AudioSource compra;
    public AudioSource error;
    /// <summary>
    /// Boy and girl models with their canvases; Start picks one set from the "variable" preference.
    /// </summary>
    public GameObject chico;
    public GameObject chica;
    public GameObject canvas;
    public GameObject canvaschica;
    /// <summary>
    /// Price labels, rewritten on each selection change to the price of the item on display,
    /// including items already owned.
    /// </summary>
    public Text preciopelo;
    public Text preciopiel;
    public Text preciotop;
    public Text preciobottom;
    public Text precioball;
    public Text precioboots;


    int numeropreciopelo;
    int numeropreciopiel;
    int numeropreciotop;
    int numeropreciobottom;
    int numeroprecioball;
    int numeroprecioboots;

    /// <summary>
    /// Warning panel that Salir opens when a category still shows an unowned item; ok closes it.
    /// </summary>
    public GameObject CanvasProhibido;

    // Use this for initialization
    void Start()
    {
        // Stops the in-game track and starts the menu track on the shared AudioManager instance.
        AudioManager.instance.musicaJuego.Stop();
        AudioManager.instance.musicaMenu.Play();
        // 1 selects the boy set and 2 the girl set. Any other value, including 0 when the key is
        // unset, leaves all four objects as the scene has them.
        int variableesnino = PlayerPrefs.GetInt("variable");
        if (variableesnino == 1)
        {
            chico.SetActive(true);
            chica.SetActive(false);
            canvaschica.SetActive(false);
            canvas.SetActive(true);
        }
        else if (variableesnino == 2)
        {
            chica.SetActive(true);
            chico.SetActive(false);
            canvaschica.SetActive(true);
            canvas.SetActive(false);
        }
        // Colours are built from Color32 bytes and stored as Color. They must be set before the
        // ElegirBoton calls later in Start, which read them.
        colorhexadecimalnegro = new Color32(29, 29, 29, 255);
        colorhexadecimalamarillo = new Color32(220, 236, 83, 255);
        colorhexadecimalrojo = new Color32(255, 45, 40, 255);
        colorhexadecimalverde = new Color32(126, 255, 40, 255);
        colorhexadecimalazul = new Color32(64, 152, 255, 255);
        colorhexadecimalcastaño = new Color32(157, 119, 75, 255);
        colorhexadecimalnaranja = new Color32(255, 128, 0, 255);
        colorhexadecimalblanco = new Color32(245, 245, 220, 255);
        // Hides every category's buy and equip button so the ownership checks at the end of Start
        // switch on exactly one of each pair. The black colour starts on equip because colour 0 is
        // granted by default.
        comprar.SetActive(false);
        equipar.SetActive(false);
        comprarPelo.SetActive(false);
        equiparPelo.SetActive(false);
        comprarColorNegro.SetActive(false);
        equiparColorNegro.SetActive(true);
        comprarTops.SetActive(false);
        equiparTops.SetActive(false);
        comprarBottom.SetActive(false);
        equiparBottom.SetActive(false);
        comprarBoots.SetActive(false);
        equiparBoots.SetActive(false);
        comprarBalls.SetActive(false);
        equiparBalls.SetActive(false);
        // Reads the saved balance, then actualizaMonedas writes it straight back and updates the
        // label.
        monedasTotales = PlayerPrefs.GetInt("monedasTotales", 0);
        actualizaMonedas();
        // Prices must exist before compruebaEquipado runs further down, since it indexes every
        // price array with the current selections.
        setPrecios();
        // Fresh zeroed arrays sized per category. RopaArray is the only one read from storage
        // here; the others are filled or replaced below.
        arrayOfSkins = new int[4];
        arrayOfRopa = PlayerPrefsX.GetIntArray("RopaArray");
        arrayOfHair = new int[11];
        arrayOfColorPelo = new int[8];
        arrayOfTops = new int[18];
        arrayOfBottoms = new int[15];
        arrayOfBoots = new int[11];
        arrayOfBalls = new int[9];
        Debug.Log("PLAYER: " + PlayerPrefs.GetInt("ColorSegundo"));
        // First-run detection uses two flags. With both ColorSegundo and ColorPrimero at 0 nothing
        // has been stored yet, so every category is saved with only index 0 owned and every
        // selection key is reset to 0. ColorSegundo is set to 1 further down, so this branch does
        // not run on later launches.
        if (PlayerPrefs.GetInt("ColorSegundo") == 0)
        {
            if (PlayerPrefs.GetInt("ColorPrimero") == 0)
            {
                Debug.Log("PRIMERAAAAAA VEZ ");
                arrayOfSkins[0] = 1;
                arrayOfSkins[1] = 0;
                arrayOfSkins[2] = 0;
                arrayOfSkins[3] = 0;
                arrayOfHair[0] = 1;
                arrayOfHair[1] = 0;
                arrayOfHair[2] = 0;
                arrayOfHair[3] = 0;
                arrayOfHair[4] = 0;
                arrayOfHair[5] = 0;
                arrayOfHair[6] = 0;
                arrayOfHair[7] = 0;
                arrayOfHair[8] = 0;
                arrayOfHair[9] = 0;
                arrayOfHair[10] = 0;
                arrayOfTops[0] = 1;
                arrayOfTops[1] = 0;
                arrayOfTops[2] = 0;
                arrayOfTops[3] = 0;
                arrayOfTops[4] = 0;
                arrayOfTops[5] = 0;
                arrayOfTops[6] = 0;
                arrayOfTops[7] = 0;
                arrayOfTops[8] = 0;
                arrayOfTops[9] = 0;
                arrayOfTops[10] = 0;
                arrayOfTops[11] = 0;
                arrayOfTops[12] = 0;
                arrayOfTops[13] = 0;
                arrayOfTops[14] = 0;
                arrayOfTops[15] = 0;
                arrayOfTops[16] = 0;
                arrayOfTops[17] = 0;
                arrayOfBottoms[0] = 1;
                arrayOfBottoms[1] = 0;
                arrayOfBottoms[2] = 0;
                arrayOfBottoms[3] = 0;
                arrayOfBottoms[4] = 0;
                arrayOfBottoms[5] = 0;
                arrayOfBottoms[6] = 0;
                arrayOfBottoms[7] = 0;
                arrayOfBottoms[8] = 0;
                arrayOfBottoms[9] = 0;
                arrayOfBottoms[10] = 0;
                arrayOfBottoms[11] = 0;
                arrayOfBottoms[12] = 0;
                arrayOfBottoms[13] = 0;
                arrayOfBottoms[14] = 0;
                arrayOfBoots[0] = 1;
                arrayOfBoots[1] = 0;
                arrayOfBoots[2] = 0;
                arrayOfBoots[3] = 0;
                arrayOfBoots[4] = 0;
                arrayOfBoots[5] = 0;
                arrayOfBoots[6] = 0;
                arrayOfBoots[7] = 0;
                arrayOfBoots[8] = 0;
                arrayOfBoots[9] = 0;
                arrayOfBoots[10] = 0;
                arrayOfBalls[0] = 1;
                arrayOfBalls[1] = 0;
                arrayOfBalls[2] = 0;
                arrayOfBalls[3] = 0;
                arrayOfBalls[4] = 0;
                arrayOfBalls[5] = 0;
                arrayOfBalls[6] = 0;
                arrayOfBalls[7] = 0;
                arrayOfBalls[8] = 0;
                arrayOfColorPelo[0] = 1;
                arrayOfColorPelo[1] = 0;
                arrayOfColorPelo[2] = 0;
                arrayOfColorPelo[3] = 0;
                arrayOfColorPelo[4] = 0;
                arrayOfColorPelo[5] = 0;
                arrayOfColorPelo[6] = 0;
                arrayOfColorPelo[7] = 0;
                PlayerPrefsX.SetIntArray("SkinsArray", arrayOfSkins);
                PlayerPrefsX.SetIntArray("HairArray2", arrayOfHair);
                PlayerPrefsX.SetIntArray("TopsArray", arrayOfTops);
                PlayerPrefsX.SetIntArray("BottomsArray", arrayOfBottoms);
                PlayerPrefsX.SetIntArray("BootsArray", arrayOfBoots);
                PlayerPrefsX.SetIntArray("BallsArray", arrayOfBalls);
                PlayerPrefsX.SetIntArray("ColorsArray2", arrayOfColorPelo);

                PlayerPrefs.SetInt("skinActual2", 0);
                ropaActual = PlayerPrefs.GetInt("ropaActual", 0);
                PlayerPrefs.SetInt("hairActual2", 0);
                PlayerPrefs.SetInt("topActual2", 0);
                PlayerPrefs.SetInt("bottomActual2", 0);
                PlayerPrefs.SetInt("bootsActual2", 0);
                PlayerPrefs.SetInt("ballActual2", 0);
            }
            else
            {
                // ColorPrimero set but ColorSegundo still 0: stored skins, tops, bottoms, boots
                // and balls are kept. HairArray2 is rewritten with only hair 0 owned, ColorsArray2
                // is saved all zeros (colour 0 is granted back below), and all selections return
                // to 0.
                arrayOfSkins = PlayerPrefsX.GetIntArray("SkinsArray");
                arrayOfHair[0] = 1;
                PlayerPrefsX.SetIntArray("HairArray2", arrayOfHair);
                arrayOfTops = PlayerPrefsX.GetIntArray("TopsArray");
                arrayOfBottoms = PlayerPrefsX.GetIntArray("BottomsArray");
                arrayOfBoots = PlayerPrefsX.GetIntArray("BootsArray");
                arrayOfBalls = PlayerPrefsX.GetIntArray("BallsArray");
                PlayerPrefsX.SetIntArray("ColorsArray2", arrayOfColorPelo);
                PlayerPrefs.SetInt("skinActual2", 0);
                ropaActual = PlayerPrefs.GetInt("ropaActual2", 0);
                PlayerPrefs.SetInt("hairActual2", 0);
                PlayerPrefs.SetInt("topActual2", 0);
                PlayerPrefs.SetInt("bottomActual2", 0);
                PlayerPrefs.SetInt("bootsActual2", 0);
                PlayerPrefs.SetInt("ballActual2", 0);
            }
        }
        // Loads each saved selection (default 0). The numX copies set here are overwritten by the
        // arrow handlers before they are read.
        skinActual = PlayerPrefs.GetInt("skinActual2", 0);
        numSkin = skinActual + 1;
        Debug.Log("SKINACTUALVA: " + skinActual);
        hairActual = PlayerPrefs.GetInt("hairActual2", 0);
        Debug.Log("HA" + hairActual);
        ropaActual = PlayerPrefs.GetInt("ropaActual2", 0);
        colorActual = PlayerPrefs.GetInt("colorActual2", 0);
        topActual = PlayerPrefs.GetInt("topActual2", 0);
        numTop = topActual + 1;
        bottomActual = PlayerPrefs.GetInt("bottomActual2", 0);
        numBottom = bottomActual + 1;
        bootsActual = PlayerPrefs.GetInt("bootsActual2", 0);
        numBoots = bootsActual + 1;
        ballActual = PlayerPrefs.GetInt("ballActual2", 0);
        numBalls = ballActual + 1;
        // An empty array is treated as nothing stored under that key. It is rebuilt with only
        // index 0 owned, saved, and read back so the field holds what storage now has.
        if (arrayOfSkins.Length == 0)
        {
            arrayOfSkins = new int[4];
            for (int i = 0; i < arrayOfSkins.Length; i++)
            {
                arrayOfSkins[i] = 0;
            }
            arrayOfSkins[0] = 1; //está comprado
            PlayerPrefsX.SetIntArray("SkinsArray", arrayOfSkins);
            arrayOfSkins = PlayerPrefsX.GetIntArray("SkinsArray");
            for (int i = 0; i < arrayOfSkins.Length; i++)
            {
                Debug.Log("arrayskins" + arrayOfSkins[i]);
            }
        }
        if (arrayOfRopa.Length == 0)
        {
            arrayOfRopa = new int[15];
            for (int i = 0; i < arrayOfRopa.Length; i++)
            {
                arrayOfRopa[i] = 0;
            }
            arrayOfRopa[0] = 1; //está comprado
            PlayerPrefsX.SetIntArray("RopaArray", arrayOfRopa);
            arrayOfRopa = PlayerPrefsX.GetIntArray("RopaArray");
        }
        if (arrayOfHair.Length == 0)
        {
            arrayOfHair = new int[11];
            for (int i = 0; i < arrayOfHair.Length; i++)
            {
                arrayOfHair[i] = 0;
            }
            arrayOfHair[0] = 1; //está comprado
            PlayerPrefsX.SetIntArray("HairArray2", arrayOfHair);
            arrayOfHair = PlayerPrefsX.GetIntArray("HairArray2");
        }
        if (arrayOfColorPelo.Length == 0)
        {
            arrayOfColorPelo = new int[8];
            for (int i = 0; i < arrayOfColorPelo.Length; i++)
            {
                arrayOfColorPelo[i] = 0;
            }
            arrayOfColorPelo[0] = 1; //está comprado
            PlayerPrefsX.SetIntArray("ColorsArray2", arrayOfColorPelo);
            arrayOfColorPelo = PlayerPrefsX.GetIntArray("ColorsArray2");
            for (int i = 0; i < arrayOfColorPelo.Length; i++)
            {
                Debug.Log("holi" + i);
            }
        }
        if (arrayOfTops.Length == 0)
        {
            arrayOfTops = new int[18];
            for (int i = 0; i < arrayOfTops.Length; i++)
            {
                arrayOfTops[i] = 0;
            }
            arrayOfTops[0] = 1; //está comprado
            PlayerPrefsX.SetIntArray("TopsArray", arrayOfTops);
            arrayOfTops = PlayerPrefsX.GetIntArray("TopsArray");
        }
        // Re-reads every array from storage so the fields match what was saved above, whichever
        // branch ran.
        arrayOfSkins = PlayerPrefsX.GetIntArray("SkinsArray");
        Debug.Log("HA: " + hairActual);
        arrayOfHair = PlayerPrefsX.GetIntArray("HairArray2");
        arrayOfRopa = PlayerPrefsX.GetIntArray("RopaArray");
        arrayOfTops = PlayerPrefsX.GetIntArray("TopsArray");
        arrayOfBottoms = PlayerPrefsX.GetIntArray("BottomsArray");
        arrayOfBoots = PlayerPrefsX.GetIntArray("BootsArray");
        arrayOfBalls = PlayerPrefsX.GetIntArray("BallsArray");
        arrayOfColorPelo = PlayerPrefsX.GetIntArray("ColorsArray2");
        for (int i = 0; i < arrayOfColorPelo.Length; i++)
        {
            Debug.Log("hola" + i);
        }
        // One-time colour seed: only black owned. Setting ColorSegundo to 1 stops both this block
        // and the first-run branch above from repeating.
        if (PlayerPrefs.GetInt("ColorSegundo") == 0)
        {
            Debug.Log("PRIMERA VEZ");
            arrayOfColorPelo[0] = 1; //está comprado
            arrayOfColorPelo[1] = 0;
            arrayOfColorPelo[2] = 0;
            arrayOfColorPelo[3] = 0;
            arrayOfColorPelo[4] = 0;
            arrayOfColorPelo[5] = 0;
            arrayOfColorPelo[6] = 0;
            arrayOfColorPelo[7] = 0;
            PlayerPrefs.SetInt("ColorSegundo", 1);
            PlayerPrefsX.SetIntArray("ColorsArray2", arrayOfColorPelo);
        }
        arrayOfColorPelo = PlayerPrefsX.GetIntArray("ColorsArray2");
        for (int i = 0; i < arrayOfColorPelo.Length; i++)
        {
            Debug.Log("hola" + i);
        }
        for (int i = 0; i < arrayOfColorPelo.Length; i++)
        {
            Debug.Log("array:" + arrayOfColorPelo[i]);
        }
        // Each owned colour writes itself to colorActual2 and calls ElegirBoton. Later blocks
        // overwrite earlier ones, so the highest owned index sets the final tint and itemTemporal.
        // Example: [0,0,0,1,0,0,0,0] shows buy on colours 0-2 and 4-7 and equip on rojo, stores
        // colorActual2 = 3, and tints the hair red.
        if (arrayOfColorPelo[0] == 0)
        {
            comprarColorNegro.SetActive(true);
            equiparColorNegro.SetActive(false);
        }
        else if (arrayOfColorPelo[0] == 1)
        {
            PlayerPrefs.SetInt("colorActual2", 0);
            comprarColorNegro.SetActive(false);
            equiparColorNegro.SetActive(true);
            ElegirBoton(0);
        }
        if (arrayOfColorPelo[1] == 0)
        {
            comprarColorVerde.SetActive(true);
            equiparColorVerde.SetActive(false);
        }
        else if (arrayOfColorPelo[1] == 1)
        {
            PlayerPrefs.SetInt("colorActual2", 1);
            comprarColorVerde.SetActive(false);
            equiparColorVerde.SetActive(true);
            ElegirBoton(1);
        }

        if (arrayOfColorPelo[2] == 0)
        {
            comprarColorAmarillo.SetActive(true);
            equiparColorAmarillo.SetActive(false);
        }
        else if (arrayOfColorPelo[2] == 1)
        {
            PlayerPrefs.SetInt("colorActual2", 2);
            comprarColorAmarillo.SetActive(false);
            equiparColorAmarillo.SetActive(true);
            ElegirBoton(2);
        }
        if (arrayOfColorPelo[3] == 0)
        {
            comprarColorRojo.SetActive(true);
            equiparColorRojo.SetActive(false);
        }
        else if (arrayOfColorPelo[3] == 1)
        {
            PlayerPrefs.SetInt("colorActual2", 3);
            comprarColorRojo.SetActive(false);
            equiparColorRojo.SetActive(true);
            ElegirBoton(3);
        }
        if (arrayOfColorPelo[4] == 0)
        {
            comprarColorAzul.SetActive(true);
            equiparColorAzul.SetActive(false);
        }
        else if (arrayOfColorPelo[4] == 1)
        {
            PlayerPrefs.SetInt("colorActual2", 4);
            comprarColorAzul.SetActive(false);
            equiparColorAzul.SetActive(true);
            ElegirBoton(4);
        }
        if (arrayOfColorPelo[5] == 0)
        {
            comprarColorCastaño.SetActive(true);
            equiparColorCastaño.SetActive(false);
        }
        else if (arrayOfColorPelo[5] == 1)
        {
            PlayerPrefs.SetInt("colorActual2", 5);
            comprarColorCastaño.SetActive(false);
            equiparColorCastaño.SetActive(true);
            ElegirBoton(5);
        }
        if (arrayOfColorPelo[6] == 0)
        {
            comprarColorNaranja.SetActive(true);
            equiparColorNaranja.SetActive(false);
        }
        else if (arrayOfColorPelo[6] == 1)
        {
            PlayerPrefs.SetInt("colorActual2", 6);
            comprarColorNaranja.SetActive(false);
            equiparColorNaranja.SetActive(true);
            ElegirBoton(6);
        }
        if (arrayOfColorPelo[7] == 0)
        {
            comprarColorBlanco.SetActive(true);
            equiparColorBlanco.SetActive(false);
        }
        else if (arrayOfColorPelo[7] == 1)
        {
            PlayerPrefs.SetInt("colorActual2", 7);
            comprarColorBlanco.SetActive(false);
            equiparColorBlanco.SetActive(true);
            ElegirBoton(7);
        }


        Debug.Log("SKIN ACTUAL" + skinActual);
        for (int i = 0; i < arrayOfSkins.Length; i++)
        {
            Debug.Log("ARRAY OF SKINS" + arrayOfSkins[i]);
        }
        // compruebaEquipado corrects each selection to an owned item and applies the materials.
        // The checks after it use those corrected *Actual fields to choose equip or buy for each
        // category.
        compruebaEquipado();
        if (arrayOfHair[hairActual] == 1)
        {
            equiparPelo.SetActive(true);
        }
        else
        {
            comprarPelo.SetActive(true);
        }
        if (arrayOfSkins[skinActual] == 1)
        {
            equipar.SetActive(true);
        }
        else
        {
            comprar.SetActive(true);
        }
        if (arrayOfTops[topActual] == 1)
        {
            equiparTops.SetActive(true);
        }
        else
        {
            comprarTops.SetActive(true);
        }
        if (arrayOfBottoms[bottomActual] == 1)
        {
            equiparBottom.SetActive(true);
        }
        else
        {
            comprarBottom.SetActive(true);
        }
        if (arrayOfBoots[bootsActual] == 1)
        {
            equiparBoots.SetActive(true);
        }
        else
        {
            comprarBoots.SetActive(true);
        }
        if (arrayOfBalls[ballActual] == 1)
        {
            equiparBalls.SetActive(true);
        }
        else
        {
            comprarBalls.SetActive(true);
        }


        Debug.Log("Skins array;" + arrayOfSkins.Length);
        compruebaArrays();

        // Volume preference defaults to 1. A stored 0 mutes all audio through the global
        // AudioListener volume.
        if (PlayerPrefs.GetInt("volume", 1) == 0)
        {
            AudioListener.volume = 0;
        }
    }
    /// <summary>
    /// Saves the balance at once and refreshes the coin label. Every purchase calls it right after
    /// deducting, so the saved balance matches what is shown.
    /// </summary>
    void actualizaMonedas()
    {
        PlayerPrefs.SetInt("monedasTotales", monedasTotales);
        monedasTotalesText.text = "" + monedasTotales;
    }

    /// <summary>
    /// Builds the fixed price tables. Index 0 is free for skins, hair, tops, bottoms, boots and
    /// balls. Tops, bottoms, boots and balls start at 200 and add 100 per index (tops[5] = 600);
    /// hair adds 1000 per index (hair[3] = 3000); every shirt costs 1200 and every colour 200.
    /// </summary>
    void setPrecios()
    {
        arrayPreciosSkins = new int[4];
        arrayPreciosRopa = new int[15];
        arrayPreciosHair = new int[11];
        arrayPreciosColorPelo = new int[8];
        arrayOfPreciosTops = new int[18];
        arrayOfPreciosBottoms = new int[15];
        arrayOfPreciosBoots = new int[11];
        arrayOfPreciosBalls = new int[9];
        for (int i = 0; i < 4; i++)
        {
            arrayPreciosSkins[i] = 0;
        }
        for (int i = 0; i < 15; i++)
        {
            arrayPreciosRopa[i] = 0;
        }
        for (int i = 0; i < 11; i++)
        {
            arrayPreciosHair[i] = 0;
        }
        for (int i = 0; i < 5; i++)
        {
            arrayPreciosColorPelo[i] = 0;
        }

        arrayPreciosSkins[0] = 0;
        arrayPreciosSkins[1] = 800;
        arrayPreciosSkins[2] = 900;
        arrayPreciosSkins[3] = 1000;

        arrayPreciosRopa[0] = 1200;
        arrayPreciosRopa[1] = 1200;
        arrayPreciosRopa[2] = 1200;
        arrayPreciosRopa[3] = 1200;
        arrayPreciosRopa[4] = 1200;
        arrayPreciosRopa[5] = 1200;
        arrayPreciosRopa[6] = 1200;
        arrayPreciosRopa[7] = 1200;
        arrayPreciosRopa[8] = 1200;
        arrayPreciosRopa[9] = 1200;
        arrayPreciosRopa[10] = 1200;
        arrayPreciosRopa[11] = 1200;
        arrayPreciosRopa[12] = 1200;
        arrayPreciosRopa[13] = 1200;
        arrayPreciosRopa[14] = 1200;

        arrayPreciosHair[0] = 0;
        arrayPreciosHair[1] = 1000;
        arrayPreciosHair[2] = 2000;
        arrayPreciosHair[3] = 3000;
        arrayPreciosHair[4] = 4000;
        arrayPreciosHair[5] = 5000;
        arrayPreciosHair[6] = 6000;
        arrayPreciosHair[7] = 7000;
        arrayPreciosHair[8] = 8000;
        arrayPreciosHair[9] = 9000;
        arrayPreciosHair[10] = 10000;

        arrayOfPreciosTops[0] = 0;
        arrayOfPreciosTops[1] = 200;
        arrayOfPreciosTops[2] = 300;
        arrayOfPreciosTops[3] = 400;
        arrayOfPreciosTops[4] = 500;
        arrayOfPreciosTops[5] = 600;
        arrayOfPreciosTops[6] = 700;
        arrayOfPreciosTops[7] = 800;
        arrayOfPreciosTops[8] = 900;
        arrayOfPreciosTops[9] = 1000;
        arrayOfPreciosTops[10] = 1100;
        arrayOfPreciosTops[11] = 1200;
        arrayOfPreciosTops[12] = 1300;
        arrayOfPreciosTops[13] = 1400;
        arrayOfPreciosTops[14] = 1500;
        arrayOfPreciosTops[15] = 1600;
        arrayOfPreciosTops[16] = 1700;
        arrayOfPreciosTops[17] = 1800;

        arrayOfPreciosBottoms[0] = 0;
        arrayOfPreciosBottoms[1] = 200;
        arrayOfPreciosBottoms[2] = 300;
        arrayOfPreciosBottoms[3] = 400;
        arrayOfPreciosBottoms[4] = 500;
        arrayOfPreciosBottoms[5] = 600;
        arrayOfPreciosBottoms[6] = 700;
        arrayOfPreciosBottoms[7] = 800;
        arrayOfPreciosBottoms[8] = 900;
        arrayOfPreciosBottoms[9] = 1000;
        arrayOfPreciosBottoms[10] = 1100;
        arrayOfPreciosBottoms[11] = 1200;
        arrayOfPreciosBottoms[12] = 1300;
        arrayOfPreciosBottoms[13] = 1400;
        arrayOfPreciosBottoms[14] = 1500;
        arrayPreciosColorPelo[0] = 200;
        arrayPreciosColorPelo[1] = 200;
        arrayPreciosColorPelo[2] = 200;
        arrayPreciosColorPelo[3] = 200;
        arrayPreciosColorPelo[4] = 200;
        arrayPreciosColorPelo[5] = 200;
        arrayPreciosColorPelo[6] = 200;
        arrayPreciosColorPelo[7] = 200;
        arrayOfPreciosBoots[0] = 0;
        arrayOfPreciosBoots[1] = 200;
        arrayOfPreciosBoots[2] = 300;
        arrayOfPreciosBoots[3] = 400;
        arrayOfPreciosBoots[4] = 500;
        arrayOfPreciosBoots[5] = 600;
        arrayOfPreciosBoots[6] = 700;
        arrayOfPreciosBoots[7] = 800;
        arrayOfPreciosBoots[8] = 900;
        arrayOfPreciosBoots[9] = 1000;
        arrayOfPreciosBoots[10] = 1100;
        arrayOfPreciosBalls[0] = 0;
        arrayOfPreciosBalls[1] = 200;
        arrayOfPreciosBalls[2] = 300;
        arrayOfPreciosBalls[3] = 400;
        arrayOfPreciosBalls[4] = 500;
        arrayOfPreciosBalls[5] = 600;
        arrayOfPreciosBalls[6] = 700;
        arrayOfPreciosBalls[7] = 800;
        arrayOfPreciosBalls[8] = 900;
    }
    /// <summary>
    /// Tints the ten styled hair meshes with colour numBoton. Reading .material on a renderer gives
    /// it its own material instance, so the shared material asset is not changed. Valid range is 0
    /// to 7: a larger value matches no case and then fails on the array index below.
    /// </summary>
    public void ElegirBoton(int numBoton)
    {
        switch (numBoton)
        {
            case 0:
                pelo1.GetComponent<SkinnedMeshRenderer>().material.color = colorhexadecimalnegro;
                pelo2.GetComponent<SkinnedMeshRenderer>().material.color = colorhexadecimalnegro;
                pelo3.GetComponent<SkinnedMeshRenderer>().material.color = colorhexadecimalnegro;
                pelo4.GetComponent<SkinnedMeshRenderer>().material.color = colorhexadecimalnegro;
                pelo5.GetComponent<SkinnedMeshRenderer>().material.color = colorhexadecimalnegro;
                pelo6.GetComponent<SkinnedMeshRenderer>().material.color = colorhexadecimalnegro;
                pelo7.GetComponent<SkinnedMeshRenderer>().material.color = colorhexadecimalnegro;
                pelo8.GetComponent<SkinnedMeshRenderer>().material.color = colorhexadecimalnegro;
                pelo9.GetComponent<SkinnedMeshRenderer>().material.color = colorhexadecimalnegro;
                pelo10.GetComponent<SkinnedMeshRenderer>().material.color = colorhexadecimalnegro;
                break;
            case 1:
                pelo1.GetComponent<SkinnedMeshRenderer>().material.color = colorhexadecimalverde;
                pelo2.GetComponent<SkinnedMeshRenderer>().material.color = colorhexadecimalverde;
                pelo3.GetComponent<SkinnedMeshRenderer>().material.color = colorhexadecimalverde;
                pelo4.GetComponent<SkinnedMeshRenderer>().material.color = colorhexadecimalverde;
                pelo5.GetComponent<SkinnedMeshRenderer>().material.color = colorhexadecimalverde;
                pelo6.GetComponent<SkinnedMeshRenderer>().material.color = colorhexadecimalverde;
                pelo7.GetComponent<SkinnedMeshRenderer>().material.color = colorhexadecimalverde;
                pelo8.GetComponent<SkinnedMeshRenderer>().material.color = colorhexadecimalverde;
                pelo9.GetComponent<SkinnedMeshRenderer>().material.color = colorhexadecimalverde;
                pelo10.GetComponent<SkinnedMeshRenderer>().material.color = colorhexadecimalverde;
                break;
            case 2:
                pelo1.GetComponent<SkinnedMeshRenderer>().material.color = colorhexadecimalamarillo;
                pelo2.GetComponent<SkinnedMeshRenderer>().material.color = colorhexadecimalamarillo;
                pelo3.GetComponent<SkinnedMeshRenderer>().material.color = colorhexadecimalamarillo;
                pelo4.GetComponent<SkinnedMeshRenderer>().material.color = colorhexadecimalamarillo;
                pelo5.GetComponent<SkinnedMeshRenderer>().material.color = colorhexadecimalamarillo;
                pelo6.GetComponent<SkinnedMeshRenderer>().material.color = colorhexadecimalamarillo;
                pelo7.GetComponent<SkinnedMeshRenderer>().material.color = colorhexadecimalamarillo;
                pelo8.GetComponent<SkinnedMeshRenderer>().material.color = colorhexadecimalamarillo;
                pelo9.GetComponent<SkinnedMeshRenderer>().material.color = colorhexadecimalamarillo;
                pelo10.GetComponent<SkinnedMeshRenderer>().material.color = colorhexadecimalamarillo;
                break;
            case 3:
                pelo1.GetComponent<SkinnedMeshRenderer>().material.color = colorhexadecimalrojo;
                pelo2.GetComponent<SkinnedMeshRenderer>().material.color = colorhexadecimalrojo;
                pelo3.GetComponent<SkinnedMeshRenderer>().material.color = colorhexadecimalrojo;
                pelo4.GetComponent<SkinnedMeshRenderer>().material.color = colorhexadecimalrojo;
                pelo5.GetComponent<SkinnedMeshRenderer>().material.color = colorhexadecimalrojo;
                pelo6.GetComponent<SkinnedMeshRenderer>().material.color = colorhexadecimalrojo;
                pelo7.GetComponent<SkinnedMeshRenderer>().material.color = colorhexadecimalrojo;
                pelo8.GetComponent<SkinnedMeshRenderer>().material.color = colorhexadecimalrojo;
                pelo9.GetComponent<SkinnedMeshRenderer>().material.color = colorhexadecimalrojo;
                pelo10.GetComponent<SkinnedMeshRenderer>().material.color = colorhexadecimalrojo;
                break;
            case 4:
                pelo1.GetComponent<SkinnedMeshRenderer>().material.color = colorhexadecimalazul;
                pelo2.GetComponent<SkinnedMeshRenderer>().material.color = colorhexadecimalazul;
                pelo3.GetComponent<SkinnedMeshRenderer>().material.color = colorhexadecimalazul;
                pelo4.GetComponent<SkinnedMeshRenderer>().material.color = colorhexadecimalazul;
                pelo5.GetComponent<SkinnedMeshRenderer>().material.color = colorhexadecimalazul;
                pelo6.GetComponent<SkinnedMeshRenderer>().material.color = colorhexadecimalazul;
                pelo7.GetComponent<SkinnedMeshRenderer>().material.color = colorhexadecimalazul;
                pelo8.GetComponent<SkinnedMeshRenderer>().material.color = colorhexadecimalazul;
                pelo9.GetComponent<SkinnedMeshRenderer>().material.color = colorhexadecimalazul;
                pelo10.GetComponent<SkinnedMeshRenderer>().material.color = colorhexadecimalazul;
                break;
            case 5:
                pelo1.GetComponent<SkinnedMeshRenderer>().material.color = colorhexadecimalcastaño;
                pelo2.GetComponent<SkinnedMeshRenderer>().material.color = colorhexadecimalcastaño;
                pelo3.GetComponent<SkinnedMeshRenderer>().material.color = colorhexadecimalcastaño;
                pelo4.GetComponent<SkinnedMeshRenderer>().material.color = colorhexadecimalcastaño;
                pelo5.GetComponent<SkinnedMeshRenderer>().material.color = colorhexadecimalcastaño;
                pelo6.GetComponent<SkinnedMeshRenderer>().material.color = colorhexadecimalcastaño;
                pelo7.GetComponent<SkinnedMeshRenderer>().material.color = colorhexadecimalcastaño;
                pelo8.GetComponent<SkinnedMeshRenderer>().material.color = colorhexadecimalcastaño;
                pelo9.GetComponent<SkinnedMeshRenderer>().material.color = colorhexadecimalcastaño;
                pelo10.GetComponent<SkinnedMeshRenderer>().material.color = colorhexadecimalcastaño;
                break;
            case 6:
                pelo1.GetComponent<SkinnedMeshRenderer>().material.color = colorhexadecimalnaranja;
                pelo2.GetComponent<SkinnedMeshRenderer>().material.color = colorhexadecimalnaranja;
                pelo3.GetComponent<SkinnedMeshRenderer>().material.color = colorhexadecimalnaranja;
                pelo4.GetComponent<SkinnedMeshRenderer>().material.color = colorhexadecimalnaranja;
                pelo5.GetComponent<SkinnedMeshRenderer>().material.color = colorhexadecimalnaranja;
                pelo6.GetComponent<SkinnedMeshRenderer>().material.color = colorhexadecimalnaranja;
                pelo7.GetComponent<SkinnedMeshRenderer>().material.color = colorhexadecimalnaranja;
                pelo8.GetComponent<SkinnedMeshRenderer>().material.color = colorhexadecimalnaranja;
                pelo9.GetComponent<SkinnedMeshRenderer>().material.color = colorhexadecimalnaranja;
                pelo10.GetComponent<SkinnedMeshRenderer>().material.color = colorhexadecimalnaranja;
                break;
            case 7:
                pelo1.GetComponent<SkinnedMeshRenderer>().material.color = colorhexadecimalblanco;
                pelo2.GetComponent<SkinnedMeshRenderer>().material.color = colorhexadecimalblanco;
                pelo3.GetComponent<SkinnedMeshRenderer>().material.color = colorhexadecimalblanco;
                pelo4.GetComponent<SkinnedMeshRenderer>().material.color = colorhexadecimalblanco;
                pelo5.GetComponent<SkinnedMeshRenderer>().material.color = colorhexadecimalblanco;
                pelo6.GetComponent<SkinnedMeshRenderer>().material.color = colorhexadecimalblanco;
                pelo7.GetComponent<SkinnedMeshRenderer>().material.color = colorhexadecimalblanco;
                pelo8.GetComponent<SkinnedMeshRenderer>().material.color = colorhexadecimalblanco;
                pelo9.GetComponent<SkinnedMeshRenderer>().material.color = colorhexadecimalblanco;
                pelo10.GetComponent<SkinnedMeshRenderer>().material.color = colorhexadecimalblanco;
                break;
        }
        // Remembers the colour index. For owned colours 0 through 4 it also shows the equip
        // button; other indices change only the tint and itemTemporal.
        itemTemporal = numBoton;
        if (arrayOfColorPelo[numBoton] == 1)
        {
            if (numBoton == 0)
            {
                comprarColorNegro.SetActive(false);
                equiparColorNegro.SetActive(true);
            }
            if (numBoton == 1)
            {
                comprarColorVerde.SetActive(false);
                equiparColorVerde.SetActive(true);
            }
            if (numBoton == 2)
            {
                comprarColorAmarillo.SetActive(false);
                equiparColorAmarillo.SetActive(true);
            }
            if (numBoton == 3)
            {
                comprarColorRojo.SetActive(false);
                equiparColorRojo.SetActive(true);
            }
            if (numBoton == 4)
            {
                comprarColorAzul.SetActive(false);
                equiparColorAzul.SetActive(true);
            }
        }
    }
    /// <summary>
    /// Leaves for the Selector scene only when all six equip buttons are active, meaning every
    /// category is showing an owned item. Otherwise it opens the warning panel. Example: previewing
    /// unowned top 4 hides equiparTops, so the panel opens. 'active' reads the object's own active
    /// flag.
    /// </summary>
    public void Salir()
    {
        Debug.Log(hairActual);
        if (equiparPelo.active && equipar.active && equiparTops.active && equiparBottom.active && equiparBoots.active && equiparBalls.active)
        {
            SceneManager.LoadScene("Selector");
        }
        else
        {
            CanvasProhibido.SetActive(true);
        }
    }
    /// <summary>
    /// Closes the warning panel opened by Salir.
    /// </summary>
    public void ok ()
    {
        CanvasProhibido.SetActive(false);
    }
    IEnumerator Desactivar()
    {

        yield return new WaitForSeconds(5);
        prohibido.SetActive(false);
    }
    void compruebaArrays()
    {
        for (int i = 0; i < arrayOfSkins.Length; i++)
        {
            int element = arrayOfSkins[i];
            for (int j = 0; j < arrayOfRopa.Length; j++)
            {
                int element2 = arrayOfRopa[j];
            }
            for (int k = 0; k < arrayOfHair.Length; k++)
            {
                int element3 = arrayOfHair[k];
            }
        }
    }
    /// <summary>
    /// Escape goes to the Splash scene without the ownership check that Salir makes.
    /// </summary>
    void Update()
    {
        if (Input.GetKey("escape"))
        {
            SceneManager.LoadScene("Splash");
        }
    }
    /// <summary>
    /// Resets all three tabs to their off state. It ends with compruebaEquipado, so switching tabs
    /// puts any unowned preview back to the last owned item in every category.
    /// </summary>
    void desactivaBarras()
    {
        Sprite sprcuerpo = Resources.Load<Sprite>("cuerpo_off");
        botSkin.image.sprite = sprcuerpo;
        Sprite sprpelo = Resources.Load<Sprite>("pelo_off");
        bothair.image.sprite = sprpelo;
        Sprite sprropa = Resources.Load<Sprite>("ropa_off");
        botRopa.image.sprite = sprropa;
        barraSkins.SetActive(false);
        barraPelos.SetActive(false);
        barraCamisetas.SetActive(false);

        compruebaEquipado();
    }
    /// <summary>
    /// Hides all eleven hair objects so the caller can enable just one.
    /// </summary>
    void desactivaPelos()
    {
        pelo1.SetActive(false);
        pelo2.SetActive(false);
        pelo3.SetActive(false);
        pelo4.SetActive(false);
        pelocalvo.SetActive(false);
        pelo5.SetActive(false);
        pelo6.SetActive(false);
        pelo7.SetActive(false);
        pelo8.SetActive(false);
        pelo9.SetActive(false);
        pelo10.SetActive(false);
    }
    /// <summary>
    /// Opens the skins tab: desactivaBarras first clears the other tabs and reverts previews, then
    /// this tab's panel and "on" icon are shown.
    /// </summary>
    public void botonSkinsPulsado()
    {
        desactivaBarras();
        barraSkins.SetActive(true);
        Sprite sprcuerpo = Resources.Load<Sprite>("cuerpo_on");
        botSkin.image.sprite = sprcuerpo;
    }
    public void botonPelosPulsado()
    {
        desactivaBarras();
        barraPelos.SetActive(true);
        Sprite sprpelo = Resources.Load<Sprite>("pelo_on");
        bothair.image.sprite = sprpelo;
    }
    /// <summary>
    /// Same as the other tab handlers, and also scrolls the shirt list back to its start.
    /// </summary>
    public void botonCamisteasPulsado()
    {
        desactivaBarras();
        barraCamisetas.SetActive(true);
        sb.value = 0;
        Sprite sprropa = Resources.Load<Sprite>("ropa_on");
        botRopa.image.sprite = sprropa;
    }

    /// <summary>
    /// Buys the skin at itemTemporal if the balance covers its price; if it does not, nothing
    /// changes. On success it plays the sound, swaps to equip, deducts and saves the coins, applies
    /// the material, marks the skin owned and saves SkinsArray.
    /// </summary>
    public void ComprarSkins()
    {
        if (monedasTotales >= arrayPreciosSkins[itemTemporal])
        {
            AudioManager.instance.Copas_Play();
            comprar.SetActive(false);
            equipar.SetActive(true);
            monedasTotales -= arrayPreciosSkins[itemTemporal];
            actualizaMonedas();
            Skin.GetComponent<Renderer>().material = skinMaterials[itemTemporal];
            arrayOfSkins[itemTemporal] = 1; //está comprado;
            PlayerPrefsX.SetIntArray("SkinsArray", arrayOfSkins);
        }
    }
    /// <summary>
    /// Buys the top at topActual. Example: 1000 coins and topActual 3 (price 400) leave 600 coins
    /// and TopsArray[3] = 1. With fewer coins than the price nothing happens.
    /// </summary>
    public void ComprarTops()
    {
        if (monedasTotales >= arrayOfPreciosTops[topActual])
        {
            AudioManager.instance.Copas_Play();
            comprarTops.SetActive(false);
            equiparTops.SetActive(true);
            monedasTotales -= arrayOfPreciosTops[topActual];
            actualizaMonedas();
            Top.GetComponent<Renderer>().material = TopsMateriales[topActual];
            arrayOfTops[topActual] = 1; //está comprado;
            PlayerPrefsX.SetIntArray("TopsArray", arrayOfTops);
        }
    }
    /// <summary>
    /// Buys the ball at ballActual with the same check-deduct-mark-save steps, showing the bought
    /// sprite on the Ball image.
    /// </summary>
    public void ComprarBalls()
    {
        if (monedasTotales >= arrayOfPreciosBalls[ballActual])
        {
            AudioManager.instance.Copas_Play();
            comprarBalls.SetActive(false);
            equiparBalls.SetActive(true);
            monedasTotales -= arrayOfPreciosBalls[ballActual];
            actualizaMonedas();
            Ball.sprite = BallsMateriales[ballActual];
            arrayOfBalls[ballActual] = 1; //está comprado;
            PlayerPrefsX.SetIntArray("BallsArray", arrayOfBalls);
        }
    }
    /// <summary>
    /// Buys the bottom at bottomActual; skipped entirely when the balance is below the price.
    /// </summary>
    public void ComprarBottoms()
    {
        if (monedasTotales >= arrayOfPreciosBottoms[bottomActual])
        {
            AudioManager.instance.Copas_Play();
            comprarBottom.SetActive(false);
            equiparBottom.SetActive(true);
            monedasTotales -= arrayOfPreciosBottoms[bottomActual];
            actualizaMonedas();
            Bottom.GetComponent<Renderer>().material = BottomsMateriales[bottomActual];
            arrayOfBottoms[bottomActual] = 1; //está comprado;
            PlayerPrefsX.SetIntArray("BottomsArray", arrayOfBottoms);
        }
    }
    /// <summary>
    /// Buys the boots at bootsActual, following the same steps as the other purchases.
    /// </summary>
    public void ComprarBoots()
    {
        if (monedasTotales >= arrayOfPreciosBoots[bootsActual])
        {
            AudioManager.instance.Copas_Play();
            comprarBoots.SetActive(false);
            equiparBoots.SetActive(true);
            monedasTotales -= arrayOfPreciosBoots[bootsActual];
            actualizaMonedas();
            Boots.GetComponent<Renderer>().material = BootsMateriales[bootsActual];
            arrayOfBoots[bootsActual] = 1; //está comprado;
            PlayerPrefsX.SetIntArray("BootsArray", arrayOfBoots);
        }
    }
    /// <summary>
    /// Buys the hair style at hairActual. No model change is needed because the arrow handlers
    /// already show the previewed style.
    /// </summary>
    public void CompraPelo()
    {
        if (monedasTotales >= arrayPreciosHair[hairActual])
        {
            AudioManager.instance.Copas_Play();
            comprarPelo.SetActive(false);
            equiparPelo.SetActive(true);
            monedasTotales -= arrayPreciosHair[hairActual];
            actualizaMonedas();
            arrayOfHair[hairActual] = 1; //está comprado;
            PlayerPrefsX.SetIntArray("HairArray2", arrayOfHair);
        }
    }
    /// <summary>
    /// Buys colour numColor for 200. The loop sets only that entry to 1 and clears all the others,
    /// so ColorsArray2 holds at most one owned colour and earlier purchases go back to buy.
    /// Example: owning black and buying 4 gives [0,0,0,0,1,0,0,0], and black shows its buy button
    /// again.
    /// </summary>
    public void ComprarColores(int numColor)
    {
        if (monedasTotales >= arrayPreciosColorPelo[numColor])
        {
            AudioManager.instance.Copas_Play();
            monedasTotales -= arrayPreciosColorPelo[numColor];
            actualizaMonedas();
            for (int i = 0; i < arrayOfColorPelo.Length; i++)
            {
                if (i == numColor)
                {
                    arrayOfColorPelo[i] = 1; //está comprado;
                    if (numColor == 0)
                    {
                        Debug.Log("Color 0");
                        comprarColorNegro.SetActive(false);
                        equiparColorNegro.SetActive(true);
                        ElegirBoton(0);
                    }
                    if (numColor == 1)
                    {
                        Debug.Log("Color 1");
                        comprarColorVerde.SetActive(false);
                        equiparColorVerde.SetActive(true);
                        ElegirBoton(1);
                        Debug.Log("tela");
                    }
                    if (numColor == 2)
                    {
                        Debug.Log("Color 2");
                        comprarColorAmarillo.SetActive(false);
                        equiparColorAmarillo.SetActive(true);
                        ElegirBoton(2);
                    }
                    if (numColor == 3)
                    {
                        Debug.Log("Color 3");
                        comprarColorRojo.SetActive(false);
                        equiparColorRojo.SetActive(true);
                        ElegirBoton(3);
                    }
                    if (numColor == 4)
                    {
                        Debug.Log("Color 4");
                        comprarColorAzul.SetActive(false);
                        equiparColorAzul.SetActive(true);
                        ElegirBoton(4);
                    }
                    if (numColor == 5)
                    {
                        Debug.Log("Color 5");
                        comprarColorCastaño.SetActive(false);
                        equiparColorCastaño.SetActive(true);
                        ElegirBoton(5);
                    }
                    if (numColor == 6)
                    {
                        Debug.Log("Color 6");
                        comprarColorNaranja.SetActive(false);
                        equiparColorNaranja.SetActive(true);
                        ElegirBoton(6);
                    }
                    if (numColor == 7)
                    {
                        Debug.Log("Color 5");
                        comprarColorBlanco.SetActive(false);
                        equiparColorBlanco.SetActive(true);
                        ElegirBoton(7);
                    }
                }
                else
                {
                    arrayOfColorPelo[i] = 0;
                }
            }


            for (int i = 0; i < arrayOfColorPelo.Length; i++)
            {
                Debug.Log("array " + i + " : " + arrayOfColorPelo[i]);
            }
            // Any colour cleared by the loop above switches back to its buy button before the
            // array is saved.
            if (arrayOfColorPelo[0] == 0)
            {
                Debug.Log("El color 0 está cero");
                comprarColorNegro.SetActive(true);
                equiparColorNegro.SetActive(false);
            }
            if (arrayOfColorPelo[1] == 0)
            {
                Debug.Log("El color 1 está cero");
                comprarColorVerde.SetActive(true);
                equiparColorVerde.SetActive(false);
            }
            if (arrayOfColorPelo[2] == 0)
            {
                comprarColorAmarillo.SetActive(true);
                equiparColorAmarillo.SetActive(false);
            }
            if (arrayOfColorPelo[3] == 0)
            {
                comprarColorRojo.SetActive(true);
                equiparColorRojo.SetActive(false);
            }
            if (arrayOfColorPelo[4] == 0)
            {
                comprarColorAzul.SetActive(true);
                equiparColorAzul.SetActive(false);
            }
            if (arrayOfColorPelo[5] == 0)
            {
                comprarColorCastaño.SetActive(true);
                equiparColorCastaño.SetActive(false);
            }
            if (arrayOfColorPelo[6] == 0)
            {
                comprarColorNaranja.SetActive(true);
                equiparColorNaranja.SetActive(false);
            }
            if (arrayOfColorPelo[7] == 0)
            {
                comprarColorBlanco.SetActive(true);
                equiparColorBlanco.SetActive(false);
            }
            PlayerPrefsX.SetIntArray("ColorsArray2", arrayOfColorPelo);
        }

    }
    /// <summary>
    /// Same purchase as ComprarSkins, followed by equiparPulsado.
    /// </summary>
    public void comprarPulsado()
    {
        if (monedasTotales >= arrayPreciosSkins[itemTemporal])
        {
            AudioManager.instance.Copas_Play();
            comprar.SetActive(false);
            equipar.SetActive(true);
            monedasTotales -= arrayPreciosSkins[itemTemporal];
            actualizaMonedas();
            Skin.GetComponent<Renderer>().material = skinMaterials[itemTemporal];
            arrayOfSkins[itemTemporal] = 1; //está comprado;
            PlayerPrefsX.SetIntArray("SkinsArray", arrayOfSkins);
            compruebaArrays();
            equiparPulsado();
        }
    }
    /// <summary>
    /// Resolves the saved selection in each category to an owned item. If the saved index is owned,
    /// it is also stored as the category's "antiguo2" fallback; if not, the fallback is used (0
    /// when it was never stored). Example: topActual2 = 5 unowned and topantiguo2 = 2 gives
    /// topActual 2, camisetajugar 2, top material 2, and price label 300.
    /// </summary>
    public void compruebaEquipado()
    {
        Debug.Log("COMPRUEBA EQUIPADO");
        // Hides every hair object first; the switch at the end enables only the resolved style.
        desactivaPelos();
        skinActual = PlayerPrefs.GetInt("skinActual2", 0);
        if (arrayOfSkins[skinActual] == 1)
        {
            PlayerPrefs.SetInt("skinantiguo2", skinActual);
            numeropreciopiel = arrayPreciosSkins[skinActual];
            preciopiel.text = numeropreciopiel.ToString();
        }
        else
        {
            skinActual = PlayerPrefs.GetInt("skinantiguo2");
            Debug.Log("**NO ESTÁ COMPRADO");
            numeropreciopiel = arrayPreciosSkins[skinActual];
            preciopiel.text = numeropreciopiel.ToString();
        }
        Debug.Log("SKINNNNNN ACT:" + skinActual);

        // The resolved, owned index for each category is written under a key ending in "jugar".
        PlayerPrefs.SetInt("pieljugar", skinActual);
        hairActual = PlayerPrefs.GetInt("hairActual2", 0);
        if (arrayOfHair[hairActual] == 1)
        {
            PlayerPrefs.SetInt("hairantiguo2", hairActual);
            numeropreciopelo = arrayPreciosHair[hairActual];
            preciopelo.text = numeropreciopelo.ToString();
        }
        else
        {
            hairActual = PlayerPrefs.GetInt("hairantiguo2");
            numeropreciopelo = arrayPreciosHair[hairActual];
            preciopelo.text = numeropreciopelo.ToString();
            Debug.Log("NO ESTÁ COMPRADO");
        }
        PlayerPrefs.SetInt("pelojugar", hairActual);
        topActual = PlayerPrefs.GetInt("topActual2", 0);
        if (arrayOfTops[topActual] == 1)
        {
            PlayerPrefs.SetInt("topantiguo2", topActual);
            numeropreciotop = arrayOfPreciosTops[topActual];
            preciotop.text = numeropreciotop.ToString();
        }
        else
        {
            topActual = PlayerPrefs.GetInt("topantiguo2");
            Debug.Log("NO ESTÁ COMPRADO");
            numeropreciotop = arrayOfPreciosTops[topActual];
            preciotop.text = numeropreciotop.ToString();
        }
        PlayerPrefs.SetInt("camisetajugar", topActual);
        bottomActual = PlayerPrefs.GetInt("bottomActual2", 0);
        if (arrayOfBottoms[bottomActual] == 1)
        {
            PlayerPrefs.SetInt("bottomantiguo2", bottomActual);
            numeropreciobottom = arrayOfPreciosBottoms[bottomActual];
            preciobottom.text = numeropreciobottom.ToString();
        }
        else
        {
            bottomActual = PlayerPrefs.GetInt("bottomantiguo2");
            Debug.Log("NO ESTÁ COMPRADO");
            numeropreciobottom = arrayOfPreciosBottoms[bottomActual];
            preciobottom.text = numeropreciobottom.ToString();
        }
        PlayerPrefs.SetInt("pantalonjugar", bottomActual);
        bootsActual = PlayerPrefs.GetInt("bootsActual2", 0);
        if (arrayOfBoots[bootsActual] == 1)
        {
            PlayerPrefs.SetInt("bootsantiguo2", bootsActual);
            numeroprecioboots = arrayOfPreciosBottoms[bootsActual];
            precioboots.text = numeroprecioboots.ToString();
        }
        else
        {
            bootsActual = PlayerPrefs.GetInt("bootsantiguo2");
            Debug.Log("NO ESTÁ COMPRADO");
            numeroprecioboots = arrayOfPreciosBottoms[bootsActual];
            precioboots.text = numeroprecioboots.ToString();
        }
        PlayerPrefs.SetInt("botasjugar", bootsActual);
        ballActual = PlayerPrefs.GetInt("ballActual2", 0);
        if (arrayOfBalls[ballActual] == 1)
        {
            PlayerPrefs.SetInt("ballantiguo2", ballActual);
            numeroprecioball = arrayOfPreciosBalls[ballActual];
            precioball.text = numeroprecioball.ToString();
        }
        else
        {
            ballActual = PlayerPrefs.GetInt("ballantiguo2");
            Debug.Log("NO ESTÁ COMPRADO");
            numeroprecioball = arrayOfPreciosBalls[ballActual];
            precioball.text = numeroprecioball.ToString();
        }
        PlayerPrefs.SetInt("balonjugar", ballActual);
        ropaActual = PlayerPrefs.GetInt("ropaActual2", 0);
        // Materials and the ball sprite are applied only after every fallback, so the model shows
        // owned items only.
        Skin.GetComponent<Renderer>().material = skinMaterials[skinActual];
        Top.GetComponent<Renderer>().material = TopsMateriales[topActual];
        Bottom.GetComponent<Renderer>().material = BottomsMateriales[bottomActual];
        Boots.GetComponent<Renderer>().material = BootsMateriales[bootsActual];
        Ball.sprite = BallsMateriales[ballActual];
        // Enables the resolved style using the hair index mapping (index 1 is pelocalvo).
        switch (hairActual)
        {
            case 0:
                pelo1.SetActive(true);
                break;
            case 1:
                pelocalvo.SetActive(true);
                break;
            case 2:
                pelo2.SetActive(true);
                break;
            case 3:
                pelo3.SetActive(true);
                break;
            case 4:
                pelo4.SetActive(true);
                break;
            case 5:
                pelo5.SetActive(true);
                break;
            case 6:
                pelo6.SetActive(true);
                break;
            case 7:
                pelo7.SetActive(true);
                break;
            case 8:
                pelo8.SetActive(true);
                break;
            case 9:
                pelo9.SetActive(true);
                break;
            case 10:
                pelo10.SetActive(true);
                break;
        }
        Debug.Log(hairActual);
        // Only the hair key is rewritten with the resolved value. The other "Actual2" keys keep
        // the previewed index while their fields now hold the fallback, and the next arrow press
        // steps from the field.
        PlayerPrefs.SetInt("hairActual2", hairActual);
    }
    /// <summary>
    /// Shows the marker child (child index 1) on the button of the current skin, hair and clothes
    /// in each of three button groups, and hides it on the rest. The button arrays must be at
    /// least as long as the ownership arrays.
    /// </summary>
    public void equiparPulsado()
    {
        for (int i = 0; i < arrayOfSkins.Length; i++)
        {
            buttonsSkins[i].transform.GetChild(1).gameObject.SetActive(false);
        }
        buttonsSkins[skinActual].transform.GetChild(1).gameObject.SetActive(true);
        // Saves the skin selection along with the marker, so the equipped skin survives a scene
        // reload.
        PlayerPrefs.SetInt("skinActual2", skinActual);
        for (int i = 0; i < arrayOfHair.Length; i++)
        {
            buttonsOfHair[i].transform.GetChild(1).gameObject.SetActive(false);
        }
        buttonsOfHair[hairActual].transform.GetChild(1).gameObject.SetActive(true);
        PlayerPrefs.SetInt("hairActual2", hairActual);
        Debug.Log("¿pasas por aqui?");
        for (int i = 0; i < arrayOfRopa.Length; i++)
        {
            buttonsRopa[i].transform.GetChild(1).gameObject.SetActive(false);
        }
        // ropaActual comes from the last camisetaPulsado call, or from "ropaActual2" as loaded in
        // Start or compruebaEquipado.
        buttonsRopa[ropaActual].transform.GetChild(1).gameObject.SetActive(true);
        PlayerPrefs.SetInt("ropaActual2", ropaActual);
    }

    /// <summary>
    /// Steps the skin forward through 0 to 3, wrapping 3 to 0, and previews its material. Buy is
    /// shown unless the skin is owned. The index is saved right away even when not owned;
    /// compruebaEquipado later falls back if it is never bought. Example: skin 1 goes to 2, the
    /// label shows 900 and itemTemporal becomes 2.
    /// </summary>
    public void skinPulsado()
    {
        numSkin = skinActual;
        Debug.Log(numSkin);
        if (numSkin == 3)
        {
            numSkin = 0;
        }
        else
        {
            numSkin++;
        }

        Debug.Log("ADELANTE: " + numSkin);
        comprar.SetActive(true);
        equipar.SetActive(false);

        Skin.GetComponent<Renderer>().material = skinMaterials[numSkin];
        itemTemporal = numSkin;
        if (arrayOfSkins[numSkin] == 1)
        {
            comprar.SetActive(false);
            equipar.SetActive(true);
        }
        PlayerPrefs.SetInt("skinActual2", numSkin);
        skinActual = PlayerPrefs.GetInt("skinActual2");
        numeropreciopiel = arrayPreciosSkins[skinActual];
        preciopiel.text = numeropreciopiel.ToString();
    }
    /// <summary>
    /// Steps the top forward through 0 to 17, wrapping 17 to 0. It previews the material, picks buy
    /// or equip from TopsArray, saves topActual2 and shows the price (top 4 shows 500).
    /// </summary>
    public void TopPulsado()
    {
        numTop = topActual;
        Debug.Log(numTop);
        if (numTop == 17)
        {
            numTop = 0;
        }
        else
        {
            numTop++;
        }
        Debug.Log("ADELANTE: " + numTop);
        comprarTops.SetActive(true);
        equiparTops.SetActive(false);
        Top.GetComponent<Renderer>().material = TopsMateriales[numTop];
        itemTemporal = numTop;
        if (arrayOfTops[numTop] == 1)
        {
            comprarTops.SetActive(false);
            equiparTops.SetActive(true);
        }
        PlayerPrefs.SetInt("topActual2", numTop);
        topActual = PlayerPrefs.GetInt("topActual2");
        numeropreciotop = arrayOfPreciosTops[topActual];
        preciotop.text = numeropreciotop.ToString();
    }
    /// <summary>
    /// Steps the ball forward through 0 to 8, wrapping 8 to 0. It previews the sprite, picks buy or
    /// equip, saves ballActual2 and shows the price.
    /// </summary>
    public void BallsPulsado()
    {
        numBalls = ballActual;
        Debug.Log(numTop);
        if (numBalls == 8)
        {
            numBalls = 0;
        }
        else
        {
            numBalls++;
        }
        Debug.Log("ADELANTE: " + numBalls);
        comprarBalls.SetActive(true);
        equiparBalls.SetActive(false);
        Ball.sprite = BallsMateriales[numBalls];
        itemTemporal = numBalls;
        if (arrayOfBalls[numBalls] == 1)
        {
            comprarBalls.SetActive(false);
            equiparBalls.SetActive(true);
        }
        PlayerPrefs.SetInt("ballActual2", numBalls);
        ballActual = PlayerPrefs.GetInt("ballActual2");
        numeroprecioball = arrayOfPreciosBalls[ballActual];
        precioball.text = numeroprecioball.ToString();
    }

    /// <summary>
    /// Steps the ball backward, wrapping 0 to 8; everything else matches BallsPulsado.
    /// </summary>
    public void BallsPulsadoAtras()
    {
        numBalls = ballActual;
        Debug.Log(numTop);
        if (numBalls == 0)
        {
            numBalls = 8;
        }
        else
        {
            numBalls--;
        }
        Debug.Log("ATRÁS: " + numBalls);
        comprarBalls.SetActive(true);
        equiparBalls.SetActive(false);
        Ball.sprite = BallsMateriales[numBalls];
        itemTemporal = numBalls;
        if (arrayOfBalls[numBalls] == 1)
        {
            comprarBalls.SetActive(false);
            equiparBalls.SetActive(true);
        }
        PlayerPrefs.SetInt("ballActual2", numBalls);
        ballActual = PlayerPrefs.GetInt("ballActual2");
        numeroprecioball = arrayOfPreciosBalls[ballActual];
        precioball.text = numeroprecioball.ToString();
    }
    /// <summary>
    /// Steps the bottom forward through 0 to 14, wrapping 14 to 0. It previews the material, picks
    /// buy or equip from BottomsArray and saves bottomActual2 before updating the label.
    /// </summary>
    public void BottomPulsado()
    {
        numBottom = bottomActual;

        if (numBottom == 14)
        {
            numBottom = 0;
        }
        else
        {
            numBottom++;
        }
        Debug.Log("ADELANTE: " + numBottom);
        comprarBottom.SetActive(true);
        equiparBottom.SetActive(false);
        Bottom.GetComponent<Renderer>().material = BottomsMateriales[numBottom];
        itemTemporal = numBottom;
        if (arrayOfBottoms[numBottom] == 1)
        {
            comprarBottom.SetActive(false);
            equiparBottom.SetActive(true);
        }
        PlayerPrefs.SetInt("bottomActual2", numBottom);
        bottomActual = PlayerPrefs.GetInt("bottomActual2");
        numeropreciobottom = arrayOfPreciosBottoms[bottomActual];
        preciobottom.text = numeropreciobottom.ToString();
    }
    /// <summary>
    /// Steps the boots forward through 0 to 10, wrapping 10 to 0. It previews the material, picks
    /// buy or equip from BootsArray and saves bootsActual2.
    /// </summary>
    public void BootsPulsado()
    {
        numBoots = bootsActual;

        if (numBoots == 10)
        {
            numBoots = 0;
        }
        else
        {
            numBoots++;
        }
        Debug.Log("ADELANTE: " + numBoots);
        comprarBoots.SetActive(true);
        equiparBoots.SetActive(false);
        Boots.GetComponent<Renderer>().material = BootsMateriales[numBoots];
        itemTemporal = numBoots;
        if (arrayOfBoots[numBoots] == 1)
        {
            comprarBoots.SetActive(false);
            equiparBoots.SetActive(true);
        }
        PlayerPrefs.SetInt("bootsActual2", numBoots);
        bootsActual = PlayerPrefs.GetInt("bootsActual2");
        numeroprecioboots = arrayOfPreciosBottoms[bootsActual];
        precioboots.text = numeroprecioboots.ToString();
    }
    /// <summary>
    /// Steps the boots backward, wrapping 0 to 10; the rest matches BootsPulsado.
    /// </summary>
    public void BootsPulsadoAtras()
    {
        numBoots = bootsActual;

        if (numBoots == 0)
        {
            numBoots = 10;
        }
        else
        {
            numBoots--;
        }
        Debug.Log("ATRÁS: " + numBoots);
        comprarBoots.SetActive(true);
        equiparBoots.SetActive(false);
        Boots.GetComponent<Renderer>().material = BootsMateriales[numBoots];
        itemTemporal = numBoots;
        if (arrayOfBoots[numBoots] == 1)
        {
            comprarBoots.SetActive(false);
            equiparBoots.SetActive(true);
        }
        PlayerPrefs.SetInt("bootsActual2", numBoots);
        bootsActual = PlayerPrefs.GetInt("bootsActual2");
        numeroprecioboots = arrayOfPreciosBottoms[bootsActual];
        precioboots.text = numeroprecioboots.ToString();
    }
    /// <summary>
    /// Steps the bottom backward, wrapping 0 to 14; the rest matches BottomPulsado.
    /// </summary>
    public void BottomAtras()
    {
        numBottom = bottomActual;

        if (numBottom == 0)
        {
            numBottom = 14;
        }
        else
        {
            numBottom--;
        }
        Debug.Log("ATRAS: " + numBottom);
        comprarBottom.SetActive(true);
        equiparBottom.SetActive(false);
        Bottom.GetComponent<Renderer>().material = BottomsMateriales[numBottom];
        itemTemporal = numBottom;
        if (arrayOfBottoms[numBottom] == 1)
        {
            comprarBottom.SetActive(false);
            equiparBottom.SetActive(true);
        }
        PlayerPrefs.SetInt("bottomActual2", numBottom);
        bottomActual = PlayerPrefs.GetInt("bottomActual2");
        numeropreciobottom = arrayOfPreciosBottoms[bottomActual];
        preciobottom.text = numeropreciobottom.ToString();
    }
    /// <summary>
    /// Steps the top backward, wrapping 0 to 17. Example: top 0 goes to 17, shows top material 17
    /// and a price of 1800.
    /// </summary>
    public void TopAtras()
    {
        numTop = topActual;
        if (numTop == 0)
        {
            numTop = 17;
        }
        else
        {
            numTop--;
        }
        comprarTops.SetActive(true);
        equiparTops.SetActive(false);
        Top.GetComponent<Renderer>().material = TopsMateriales[numTop];
        itemTemporal = numTop;
        if (arrayOfTops[numTop] == 1)
        {
            comprarTops.SetActive(false);
            equiparTops.SetActive(true);
        }
        Debug.Log("ATRÁS : " + numTop);
        PlayerPrefs.SetInt("topActual2", numTop);
        topActual = PlayerPrefs.GetInt("topActual2");
        numeropreciotop = arrayOfPreciosTops[topActual];
        preciotop.text = numeropreciotop.ToString();
    }

    /// <summary>
    /// Steps the skin backward, wrapping 0 to 3, and sets itemTemporal so a following ComprarSkins
    /// charges for this skin.
    /// </summary>
    public void skinPulsadoAtras()
    {
        numSkin = skinActual;
        if (numSkin == 0)
        {
            numSkin = 3;
        }
        else
        {
            numSkin--;
        }
        comprar.SetActive(true);
        equipar.SetActive(false);
        Skin.GetComponent<Renderer>().material = skinMaterials[numSkin];
        itemTemporal = numSkin;
        if (arrayOfSkins[numSkin] == 1)
        {
            comprar.SetActive(false);
            equipar.SetActive(true);
        }
        Debug.Log("ATRÁS : " + numSkin);
        PlayerPrefs.SetInt("skinActual2", numSkin);
        skinActual = PlayerPrefs.GetInt("skinActual2");
        numeropreciopiel = arrayPreciosSkins[skinActual];
        preciopiel.text = numeropreciopiel.ToString();
    }

    /// <summary>
    /// Selects a shirt directly by the button's index, not by stepping. It uses the skin buy/equip
    /// pair and sets ropaActual, which is saved only when equiparPulsado runs.
    /// </summary>
    public void camisetaPulsado(int numCamiseta)
    {
        comprar.SetActive(true);
        equipar.SetActive(false);

        Camiseta.GetComponent<Renderer>().material = ropaMaterials[numCamiseta];
        itemTemporal = numCamiseta;
        ropaActual = numCamiseta;
        if (arrayOfRopa[numCamiseta] == 1)
        {
            comprar.SetActive(false);
            equipar.SetActive(true);
        }
    }
    /// <summary>
    /// Steps the hair forward through 0 to 10, wrapping 10 to 0. It hides every style, enables the
    /// one for the new index, picks buy or equip from HairArray2, saves hairActual2 and shows its
    /// price. Example: index 10 goes to 0, shows pelo1, and the price is 0.
    /// </summary>
    public void peloPulsado()
    {
        numPelo = hairActual;
        if (numPelo == 10)
        {

            numPelo = 0;
        }
        else
        {
            Debug.Log("container2");
            numPelo++;
        }
        comprarPelo.SetActive(true);
        equiparPelo.SetActive(false);
        desactivaPelos();
        Debug.Log("NP2: " + numPelo);
        switch (numPelo)
        {
            case 0:
                Debug.Log("pelo 0");
                pelo1.SetActive(true);
                break;
            case 1:
                Debug.Log("pelo1");
                pelocalvo.SetActive(true);
                break;
            case 2:
                Debug.Log("pelo2");
                pelo2.SetActive(true);
                break;
            case 3:
                Debug.Log("pelo3");
                pelo3.SetActive(true);
                break;
            case 4:
                Debug.Log("pelo4");
                pelo4.SetActive(true);
                Debug.Log("numPelo");
                break;
            case 5:
                pelo5.SetActive(true);
                break;
            case 6:
                pelo6.SetActive(true);
                break;
            case 7:
                pelo7.SetActive(true);
                break;
            case 8:
                pelo8.SetActive(true);
                break;
            case 9:
                pelo9.SetActive(true);
                break;
            case 10:
                pelo10.SetActive(true);
                break;
        }
        itemTemporal = numPelo;
        Debug.Log(numPelo);
        if (arrayOfHair[numPelo] == 1)
        {
            Debug.Log("aqui estoy");
            comprarPelo.SetActive(false);
            equiparPelo.SetActive(true);
        }
        Debug.Log("cambiando pelo" + numPelo);
        PlayerPrefs.SetInt("hairActual2", numPelo);
        hairActual = PlayerPrefs.GetInt("hairActual2");
        numeropreciopelo = arrayPreciosHair[hairActual];
        preciopelo.text = numeropreciopelo.ToString();
    }
    /// <summary>
    /// Steps the hair backward, wrapping 0 to 10 (pelo10); the rest matches peloPulsado. Example:
    /// index 2 goes to 1, which shows pelocalvo at price 1000.
    /// </summary>
    public void peloPulsadoAtrás()
    {
        numPelo = hairActual;
        if (numPelo == 0)
        {


            numPelo = 10;
        }
        else
        {
            Debug.Log("resto");
            numPelo--;
        }

        Debug.Log("PELO ATRÁS: " + numPelo);
        comprarPelo.SetActive(true);
        equiparPelo.SetActive(false);
        desactivaPelos();
        switch (numPelo)
        {
            case 0:
                Debug.Log("pel 0");
                pelo1.SetActive(true);
                break;
            case 1:
                Debug.Log("pelo1");
                pelocalvo.SetActive(true);
                break;
            case 2:
                Debug.Log("pelo2");
                pelo2.SetActive(true);
                break;
            case 3:
                Debug.Log("pelo3");
                pelo3.SetActive(true);
                break;
            case 4:
                Debug.Log("pelo4");
                pelo4.SetActive(true);
                break;
            case 5:
                pelo5.SetActive(true);
                break;
            case 6:
                pelo6.SetActive(true);
                break;
            case 7:
                pelo7.SetActive(true);
                break;
            case 8:
                pelo8.SetActive(true);
                break;
            case 9:
                pelo9.SetActive(true);
                break;
            case 10:
                pelo10.SetActive(true);
                break;
        }
        itemTemporal = numPelo;
        if (arrayOfHair[numPelo] == 1)
        {
            Debug.Log("aqui estoy");
            comprarPelo.SetActive(false);
            equiparPelo.SetActive(true);
        }
        Debug.Log("cambiando pelo" + hairActual);
        PlayerPrefs.SetInt("hairActual2", numPelo);
        hairActual = PlayerPrefs.GetInt("hairActual2");
        numeropreciopelo = arrayPreciosHair[hairActual];
        preciopelo.text = numeropreciopelo.ToString();
    }

    /// <summary>
    /// Loads the MenuNiveles scene without the ownership check that Salir makes.
    /// </summary>
    public void volver()
    {
        SceneManager.LoadScene("MenuNiveles");
    }
}
