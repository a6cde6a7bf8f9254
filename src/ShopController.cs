/*
 * Runs a shop screen in Unity where the player browses and buys character items: skins,
 * hairstyles, hair colours, tops, bottoms, boots and balls. Ownership for each category is an int
 * array of 0/1 flags kept in PlayerPrefs through PlayerPrefsX, and the current pick of each
 * category is an index stored under a key of the same name as its field. Browse methods wrap the
 * index, preview the item, show that category's buy or equip object depending on ownership, and
 * store the new index at once. Buy methods compare the coin balance with a price table built by
 * setPrecios, deduct the price and persist both coins and ownership. compruebaEquipado swaps any
 * unowned current pick for the last owned one, applies the materials and hairstyle, and writes the
 * final picks under separate "...jugar" keys. Start must build the price and ownership arrays
 * before it calls compruebaEquipado, which reads both.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class ShopController : MonoBehaviour
{
    //CANVAS DE PROHIBIDO
    public GameObject CanvasProhibido;
    /// <summary>
    /// Item panels for the three tabs; desactivaBarras hides all three and each tab method then
    /// shows only its own.
    /// </summary>
    public GameObject barraSkins;
    public GameObject barraPelos;
    public GameObject barraCamisetas;
    /// <summary>
    /// Scrollbar of the shirts panel; botonCamisteasPulsado sets it back to 0 each time that tab
    /// opens.
    /// </summary>
    public Scrollbar sb;
    /// <summary>
    /// Scratch indices for the browse methods. Each browse first copies the matching ...Actual
    /// field, then steps it, so the values Start gives them only last until the first browse.
    /// </summary>
    private int numSkin;
    private int numTop;
    private int numBottom;
    private int numBalls;
    private int numPelo;
    private int numBoots;


    /// <summary>
    /// Hair colours, built in Start from 0–255 Color32 components. ElegirBoton picks them by index:
    /// 0 negro, 1 verde, 2 amarillo, 3 rojo, 4 azul, 5 castaño, 6 naranja, 7 blanco, the same order
    /// as arrayOfColorPelo and the comprar/equiparColor objects.
    /// </summary>
    Color colorhexadecimalamarillo;
    Color colorhexadecimalrojo;
    Color colorhexadecimalverde;
    Color colorhexadecimalazul;
    Color colorhexadecimalnegro;
    Color colorhexadecimalcastaño;
    Color colorhexadecimalnaranja;
    Color colorhexadecimalblanco;

    private int primeravez;
    private int primeravezpiel;
    private int primeravezcolor;

    int[] arrayColoresActuales;




    /// <summary>
    /// Hidden by the Desactivar coroutine five seconds after that coroutine starts.
    /// </summary>
    public GameObject prohibido;
    //PELO
    public GameObject pelo1;
    /// <summary>
    /// Hairstyle meshes. A hair index maps as 0 → pelo1, 1 → pelocalvo, 2 → pelo2, and so on up to
    /// 10 → pelo10, so any index n of 2 or more shows pelo n. Hair colour is painted only on
    /// pelo1–pelo10.
    /// </summary>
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


    //PARTES DEL CUERPO
    public GameObject Skin;
    /// <summary>
    /// Body parts whose Renderer material is swapped for the previewed or equipped item of their
    /// category.
    /// </summary>
    public GameObject Top;
    public GameObject Boots;
    public GameObject Bottom;
    public GameObject Camiseta;

    //MATERIALES

    public Material[] skinMaterials;
    /// <summary>
    /// Material tables, indexed by the same item index as the matching ownership and price arrays.
    /// Each needs at least as many entries as its category: skins 4, ropa 15, tops 18, bottoms 15,
    /// boots 11.
    /// </summary>
    public Material[] ropaMaterials;
    public Material[] TopsMateriales;
    public Material[] BottomsMateriales;
    public Material[] BootsMateriales;
    /// <summary>
    /// Nine ball sprites, one per ball index 0–8, shown on the Ball image rather than on a 3D
    /// renderer.
    /// </summary>
    public Sprite[] BallsMaterials;
    public Image Ball;




    // ARRAYS NECESARIOS


    int[] arrayOfSkins;
    /// <summary>
    /// Ownership flags per category: 1 owned, 0 not owned. They are saved under SkinsArray,
    /// RopaArray, HairArray, ColorsArray, TopsArray, BottomsArray, BootsArray and BallsArray. Index
    /// 0 of each is owned by default. After a colour purchase, arrayOfColorPelo has exactly one
    /// entry set to 1.
    /// </summary>
    int[] arrayOfRopa;
    int[] arrayOfHair;
    int[] arrayOfColorPelo;

    /// <summary>
    /// Price tables with the same lengths as the ownership arrays. setPrecios rebuilds them on
    /// every Start and they are never saved.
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

    //BOTONES INCOMPLETOS
    public Button[] buttonsSkins;
    /// <summary>
    /// Item buttons for equiparPulsado. Child 1 of each button's transform is the selected marker,
    /// so every button needs at least two children.
    /// </summary>
    public Button[] buttonsRopa;
    public Button[] buttonsOfHair;
    /// <summary>
    /// Tab buttons whose sprite switches between the "_on" and "_off" sprites loaded from
    /// Resources.
    /// </summary>
    public Button botSkin;
    public Button botRopa;
    public Button bothair;

    //Variables Num
    private int skinActual;
    /// <summary>
    /// Current index per category, mirrored in PlayerPrefs under the same name. The browse methods
    /// write the key first and then read it back into the field.
    /// </summary>
    private int hairActual;
    private int ropaActual;
    private int topActual;
    private int colorActual;
    private int bottomActual;
    private int bootsActual;
    private int ballActual;
    /// <summary>
    /// Holds the last browsed or chosen index, whatever its category. comprarPulsado uses it as a
    /// skin index, so it must be 0–3 when that method runs.
    /// </summary>
    private int itemTemporal;

    //variables monedas
    int monedasTotales;
    /// <summary>
    /// The coin balance is in monedasTotales. actualizaMonedas saves it and updates this label
    /// together, and every change to the balance in this class goes through it.
    /// </summary>
    public Text monedasTotalesText;

    //variables Compra
    public GameObject comprar;
    /// <summary>
    /// Buy/equip object pairs, one pair per category; skins and the ropa shirts share
    /// comprar/equipar. For the item on display, the code shows the buy object when it is unowned
    /// and the equip object when it is owned. Salir reads the equip objects to decide whether the
    /// player may leave.
    /// </summary>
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

    /// <summary>
    /// Buy/equip pairs for tops, bottoms, boots and balls, set the same way by their browse and buy
    /// methods.
    /// </summary>
    public GameObject comprarTops;
    public GameObject equiparTops;
    public GameObject comprarBottom;
    public GameObject equiparBottom;
    public GameObject comprarBoots;
    public GameObject equiparBoots;
    public GameObject comprarBalls;
    public GameObject equiparBalls;

    //variables Texto
    public Text[] preciosRopa;
    /// <summary>
    /// compruebaArrays hides preciosSkin[i] for each owned skin i. The other two label arrays are
    /// not read in this class.
    /// </summary>
    public Text[] preciosPelo;
    public Text[] preciosSkin;
    //sonidos
    public AudioSource click;
    public AudioSource compra;
    public AudioSource error;

    //chico
    public GameObject chico;

    //chica
    public GameObject chica;

    //Canvas
    public GameObject canvas;
    //CanvasChica
    public GameObject canvaschica;

    //visualizacion
    public Text preciopelo;
    /// <summary>
    /// Price labels for the item currently shown in each category, refreshed by every browse and by
    /// compruebaEquipado.
    /// </summary>
    public Text preciopiel;
    public Text preciotop;
    public Text preciobottom;
    public Text precioball;
    public Text precioboots;

    //Numeros auxiliares de los precios
    private int numeropreciopelo;
    /// <summary>
    /// Last price written to the matching label; always assigned just before that label's text.
    /// </summary>
    private int numeropreciopiel;
    private int numeropreciotop;
    private int numeropreciobottom;
    private int numeroprecioball;
    private int numeroprecioboots;


    /// <summary>
    /// Start order matters. It picks the model and canvas, builds colours and price tables,
    /// initialises or loads the ownership arrays, sets the colour buttons, and then calls
    /// compruebaEquipado, which indexes both price and ownership arrays. Only after that does it
    /// show one object of each buy/equip pair.
    /// </summary>
    void Start()
    {


        // Swaps the shared AudioManager music from the game track to the menu track.
        AudioManager.instance.musicaJuego.Stop();
        AudioManager.instance.musicaMenu.Play();

        // The saved "variable" picks the model and canvas: 1 shows chico with canvas, 2 shows
        // chica with canvaschica. Any other value, including 0 when the key is missing, leaves
        // both as set in the scene.
        int variable = PlayerPrefs.GetInt("variable");
        if(variable == 1)
        {
            //CHICO
            chico.SetActive(true);
            chica.SetActive(false);
            //CANVAS
            canvaschica.SetActive(false);
            canvas.SetActive(true);
        }
        else if(variable == 2)
        {
            chica.SetActive(true);
            chico.SetActive(false);
            //CANVAS
            canvaschica.SetActive(true);
            canvas.SetActive(false);
            

        }
        colorhexadecimalnegro = new Color32(29, 29, 29, 255);
        colorhexadecimalamarillo = new Color32(220, 236, 83, 255);
        colorhexadecimalrojo = new Color32(255, 45, 40, 255);
        colorhexadecimalverde = new Color32(126, 255, 40, 255);
        colorhexadecimalazul = new Color32(64, 152, 255, 255);
        colorhexadecimalcastaño = new Color32(157, 119, 75, 255);
        colorhexadecimalnaranja = new Color32(255, 128, 0, 255);
        colorhexadecimalblanco = new Color32(245,245,220, 255);


        //HORMIGA CONFIRMACION COMPRAR/EQUIPAR

         //SKINS
        comprar.SetActive(false);
        // Every buy/equip pair starts hidden so that only one object of each pair is turned on
        // further down, once ownership is known.
        equipar.SetActive(false);

        //PELO
        comprarPelo.SetActive(false);
        equiparPelo.SetActive(false);

        //COLOR

        comprarColorNegro.SetActive(false);
        // The black equip object starts visible; the colour ownership check below sets the final
        // state.
        equiparColorNegro.SetActive(true);

        //TOPS
        comprarTops.SetActive(false);
        equiparTops.SetActive(false);

        //BOTTOMS
        comprarBottom.SetActive(false);
        equiparBottom.SetActive(false);

        //BOOTS
        comprarBoots.SetActive(false);
        equiparBoots.SetActive(false);

        //BALLS
        comprarBalls.SetActive(false);
        equiparBalls.SetActive(false);

        

        // Defaults to 0 coins when the key has never been saved.
        monedasTotales = PlayerPrefs.GetInt("monedasTotales", 0);
        actualizaMonedas();

        // Must run before compruebaEquipado, which reads arrayPreciosSkins, arrayPreciosHair and
        // the other price tables to fill the labels.
        setPrecios();


        //SKINS
        arrayOfSkins = new int[4];
        //ROPA
        arrayOfRopa = PlayerPrefsX.GetIntArray("RopaArray");
        //PELO
        arrayOfHair = new int[11];
        //COLORPELO
        arrayOfColorPelo = new int[8];

        //TOPS
        arrayOfTops = new int[18];
        //BOTTOMS
        arrayOfBottoms = new int[15];
        //BOOTS
        arrayOfBoots = new int[11];
        //BALLS
        arrayOfBalls = new int[9];

        //PARA QUE ME SALGA SIN HABER COMPRADO
        Debug.Log("PLAYER: " + PlayerPrefs.GetInt("ColorPrimero"));
        // First-visit set-up, taken while ColorPrimero is 0, for instance when the key is missing.
        // If ColorSegundo is also 0, every category is reset so that only index 0 is owned.
        // Otherwise saved skins, tops, bottoms, boots and balls are kept and only hair and colour
        // are reset. The arrays allocated above fix the category sizes: 4 skins, 11 hair, 8
        // colours, 18 tops, 15 bottoms, 11 boots, 9 balls.
        if (PlayerPrefs.GetInt("ColorPrimero") == 0)
        {
            if (PlayerPrefs.GetInt("ColorSegundo") == 0)
            {
                //SKINS
       

                arrayOfSkins[0] = 1;
                arrayOfSkins[1] = 0;
                arrayOfSkins[2] = 0;
                arrayOfSkins[3] = 0;

                //HAIRS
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



                //TOPS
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

                //BOTTOMS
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

                //BOOTSARRAY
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

                //BallsArray
                arrayOfBalls[0] = 1;
                arrayOfBalls[1] = 0;
                arrayOfBalls[2] = 0;
                arrayOfBalls[3] = 0;
                arrayOfBalls[4] = 0;
                arrayOfBalls[5] = 0;
                arrayOfBalls[6] = 0;
                arrayOfBalls[7] = 0;
                arrayOfBalls[8] = 0;

                //COLOR
                arrayOfColorPelo[0] = 1;
                arrayOfColorPelo[1] = 0;
                arrayOfColorPelo[2] = 0;
                arrayOfColorPelo[3] = 0;
                arrayOfColorPelo[4] = 0;
                arrayOfColorPelo[5] = 0;
                arrayOfColorPelo[6] = 0;
                arrayOfColorPelo[7] = 0;




                // Saves the defaults so that the reload of every array further down returns them.
                PlayerPrefsX.SetIntArray("SkinsArray", arrayOfSkins);
                PlayerPrefsX.SetIntArray("HairArray", arrayOfHair);
                PlayerPrefsX.SetIntArray("TopsArray", arrayOfTops);
                PlayerPrefsX.SetIntArray("BottomsArray", arrayOfBottoms);
                PlayerPrefsX.SetIntArray("BootsArray", arrayOfBoots);
                PlayerPrefsX.SetIntArray("BallsArray", arrayOfBalls);
                PlayerPrefsX.SetIntArray("ColorsArray", arrayOfColorPelo);


                // Every current pick goes back to the first item. ropaActual is only read, so the
                // saved shirt choice stays.
                PlayerPrefs.SetInt("skinActual", 0);
                ropaActual = PlayerPrefs.GetInt("ropaActual", 0);
                PlayerPrefs.SetInt("hairActual", 0);
                PlayerPrefs.SetInt("topActual", 0);
                PlayerPrefs.SetInt("bottomActual", 0);
                PlayerPrefs.SetInt("bootsActual", 0);
                PlayerPrefs.SetInt("ballActual", 0);

            }
            else
            {





                // Saved-progress branch: the ownership of skins, tops, bottoms, boots and balls
                // comes from storage, but hair and colour ownership are rewritten so that only
                // index 0 is owned, even if other entries had been bought.
                Debug.Log("ENTROOOOOOOO");
                //HAIRS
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

                //COLOR
                arrayOfColorPelo[0] = 1;
                arrayOfColorPelo[1] = 0;
                arrayOfColorPelo[2] = 0;
                arrayOfColorPelo[3] = 0;
                arrayOfColorPelo[4] = 0;
                arrayOfColorPelo[5] = 0;
                arrayOfColorPelo[6] = 0;
                arrayOfColorPelo[7] = 0;

                // If SkinsArray or TopsArray was never saved, these reads return an empty array,
                // and the empty-array guards below then fill in a default.
                arrayOfSkins = PlayerPrefsX.GetIntArray("SkinsArray");

                //HAIR
                PlayerPrefsX.SetIntArray("HairArray", arrayOfHair);

                //TOPS
                arrayOfTops = PlayerPrefsX.GetIntArray("TopsArray");

                //BOTTOMS
                arrayOfBottoms = PlayerPrefsX.GetIntArray("BottomsArray");

                //BOOTS
                arrayOfBoots = PlayerPrefsX.GetIntArray("BootsArray");

                //BALLS
                arrayOfBalls = PlayerPrefsX.GetIntArray("BallsArray");

                //COLOR
                PlayerPrefsX.SetIntArray("ColorsArray", arrayOfColorPelo);



                // Current picks are reset to the first item here as well, the same as in the
                // full-reset branch.
                PlayerPrefs.SetInt("skinActual", 0);
                ropaActual = PlayerPrefs.GetInt("ropaActual", 0);
                PlayerPrefs.SetInt("hairActual", 0);
                PlayerPrefs.SetInt("topActual", 0);
                PlayerPrefs.SetInt("bottomActual", 0);
                PlayerPrefs.SetInt("bootsActual", 0);
                PlayerPrefs.SetInt("ballActual", 0);
            }

        }
       

        
        // Reloads the current picks. The numX values set here are replaced by the first browse in
        // each category.
        skinActual = PlayerPrefs.GetInt("skinActual", 0);
        numSkin = skinActual + 1;
        hairActual = PlayerPrefs.GetInt("hairActual", 0);
        Debug.Log("HA" + hairActual);
        ropaActual = PlayerPrefs.GetInt("ropaActual", 0);
        colorActual = PlayerPrefs.GetInt("colorActual", 0);
        topActual = PlayerPrefs.GetInt("topActual", 0);
        numTop = topActual + 1;
        bottomActual = PlayerPrefs.GetInt("bottomActual", 0);
        numBottom = bottomActual + 1;
        bootsActual = PlayerPrefs.GetInt("bootsActual", 0);
        numBoots = bootsActual + 1;
        ballActual = PlayerPrefs.GetInt("ballActual", 0);
        numBalls = ballActual + 1;
       
        


        // A zero-length array means nothing was saved for that category. A default with only index
        // 0 owned is saved and read back. Bottoms, boots and balls have no such guard, so they
        // rely on having been saved on an earlier visit or in the first-visit branch.
        if (arrayOfSkins.Length == 0)
        {
            int[] skinArray = new int[4];
            for (int i = 0; i < skinArray.Length; i++)
            {
                skinArray[i] = 0;
            }
            skinArray[0] = 1;
            PlayerPrefsX.SetIntArray("SkinsArray", skinArray);
            arrayOfSkins = PlayerPrefsX.GetIntArray("SkinsArray");
            for (int i = 0; i < arrayOfSkins.Length; i++)
            {
                Debug.Log("arrayskins" + arrayOfSkins[i]);
            }
        }
        // arrayOfRopa comes from storage, so the default is stored the first time. Ropa ownership
        // is never changed by a purchase in this class.
        if (arrayOfRopa.Length == 0)
        {
            int[] ropaArray = new int[15];
            for (int i = 0; i < ropaArray.Length; i++)
            {
                ropaArray[i] = 0;
            }
            ropaArray[0] = 1;
            PlayerPrefsX.SetIntArray("RopaArray", ropaArray);
            arrayOfRopa = PlayerPrefsX.GetIntArray("RopaArray");
        }
        if (arrayOfHair.Length == 0)
        {
            int[] hairArray = new int[11];
            for (int i = 0; i < hairArray.Length; i++)
            {
                hairArray[i] = 0;
            }
            hairArray[0] = 1;
            PlayerPrefsX.SetIntArray("HairArray", hairArray);
            arrayOfHair = PlayerPrefsX.GetIntArray("HairArray");
        }
        if (arrayOfColorPelo.Length == 0)
        {
            int[] colorArray = new int[8];
            for (int i = 0; i < colorArray.Length; i++)
            {
                colorArray[i] = 0;
            }
            colorArray[0] = 1;
            PlayerPrefsX.SetIntArray("ColorsArray", colorArray);
            arrayOfColorPelo = PlayerPrefsX.GetIntArray("ColorsArray");
            for (int i = 0; i < arrayOfColorPelo.Length; i++)
            {
                Debug.Log("holi" + i);
            }

        }

        if (arrayOfTops.Length == 0)
        {
            int[] topsArray = new int[18];
            for (int i = 0; i < topsArray.Length; i++)
            {
                topsArray[i] = 0;
            }
            topsArray[0] = 1;
            PlayerPrefsX.SetIntArray("TopsArray", topsArray);
            arrayOfTops = PlayerPrefsX.GetIntArray("TopsArray");


        }
        // Reloads every ownership array from PlayerPrefs, so the fields hold exactly what is
        // stored before the colour buttons and compruebaEquipado read them.
        arrayOfSkins = PlayerPrefsX.GetIntArray("SkinsArray");
        Debug.Log("HA: " + hairActual);
        arrayOfHair = PlayerPrefsX.GetIntArray("HairArray");
        arrayOfRopa = PlayerPrefsX.GetIntArray("RopaArray");
        arrayOfTops = PlayerPrefsX.GetIntArray("TopsArray");
        arrayOfBottoms = PlayerPrefsX.GetIntArray("BottomsArray");
        arrayOfBoots = PlayerPrefsX.GetIntArray("BootsArray");
        arrayOfBalls = PlayerPrefsX.GetIntArray("BallsArray");
        arrayOfColorPelo = PlayerPrefsX.GetIntArray("ColorsArray");

        for (int i = 0; i < arrayOfColorPelo.Length; i++)
        {
            Debug.Log("hola" + i);
        }

        //PARA QUE SALGA EQUIPADA LA PRIMERA

        if (PlayerPrefs.GetInt("ColorPrimero") == 0)
        {
            // On the first visit, colour ownership is forced to black only. ColorPrimero is then
            // set to 1, so both this block and the first-visit branch above are skipped on later
            // visits.
            Debug.Log("PRIMERA VEZ");
            //COLOR
            arrayOfColorPelo[0] = 1;
            arrayOfColorPelo[1] = 0;
            arrayOfColorPelo[2] = 0;
            arrayOfColorPelo[3] = 0;
            arrayOfColorPelo[4] = 0;
            arrayOfColorPelo[5] = 0;
            arrayOfColorPelo[6] = 0;
            arrayOfColorPelo[7] = 0;

            PlayerPrefs.SetInt("ColorPrimero", 1);
            PlayerPrefsX.SetIntArray("ColorsArray", arrayOfColorPelo);

        }

        arrayOfColorPelo = PlayerPrefsX.GetIntArray("ColorsArray");
        for (int i = 0; i < arrayOfColorPelo.Length; i++)
        {
            Debug.Log("hola" + i);
        }

        // Each colour entry sets both its buttons and the tint: 0 shows the buy object, 1 shows
        // equip, stores colorActual and calls ElegirBoton. If more than one entry were 1, the
        // highest owned index would end up as both the tint and colorActual. Values other than 0
        // or 1 change neither object of the pair.
        for (int i = 0; i < arrayOfColorPelo.Length; i++)
        {
            Debug.Log("array:" + arrayOfColorPelo[i]);
        }
        //PARA QUE SALGA CON HORMIGA DE EQUIPAR
        if (arrayOfColorPelo[0] == 0)
        {
            comprarColorNegro.SetActive(true);
            equiparColorNegro.SetActive(false);
        }
        else if(arrayOfColorPelo[0] == 1)
        {
            // colorActual in PlayerPrefs ends up as the last owned colour index checked in this
            // chain.
            PlayerPrefs.SetInt("colorActual", 0);
            comprarColorNegro.SetActive(false);
            equiparColorNegro.SetActive(true);
            ElegirBoton(0);
           
        }
        if (arrayOfColorPelo[1] == 0)
        {
            comprarColorVerde.SetActive(true);
            equiparColorVerde.SetActive(false);
        }
        else if(arrayOfColorPelo[1] == 1)
        {
            PlayerPrefs.SetInt("colorActual", 1);
            comprarColorVerde.SetActive(false);
            equiparColorVerde.SetActive(true);
            ElegirBoton(1);
           
        }
        if (arrayOfColorPelo[2] == 0)
        {
            comprarColorAmarillo.SetActive(true);
            equiparColorAmarillo.SetActive(false);
        }
        else if(arrayOfColorPelo[2] == 1)
        {
            PlayerPrefs.SetInt("colorActual", 2);
            comprarColorAmarillo.SetActive(false);
            equiparColorAmarillo.SetActive(true);
            ElegirBoton(2);
           
        }
        if (arrayOfColorPelo[3] == 0)
        {
            comprarColorRojo.SetActive(true);
            equiparColorRojo.SetActive(false);
        }
        else if(arrayOfColorPelo[3] == 1)
        {
            PlayerPrefs.SetInt("colorActual", 3);
            comprarColorRojo.SetActive(false);
            equiparColorRojo.SetActive(true);
            ElegirBoton(3);
           
        }
        if (arrayOfColorPelo[4] == 0)
        {
            comprarColorAzul.SetActive(true);
            equiparColorAzul.SetActive(false);
        }
        else if(arrayOfColorPelo[4] == 1)
        {
            PlayerPrefs.SetInt("colorActual", 4);
            comprarColorAzul.SetActive(false);
            equiparColorAzul.SetActive(true);
            ElegirBoton(4);
           
        }
        if (arrayOfColorPelo[5] == 0)
        {
            comprarColorCastaño.SetActive(true);
            equiparColorCastaño.SetActive(false);
        }
        else if(arrayOfColorPelo[5] == 1)
        {
         
            PlayerPrefs.SetInt("colorActual", 5);
            comprarColorCastaño.SetActive(false);
            equiparColorCastaño.SetActive(true);
            ElegirBoton(5);
           
        }
        if (arrayOfColorPelo[6] == 0)
        {
            comprarColorNaranja.SetActive(true);
            equiparColorNaranja.SetActive(false);
        }
        else if(arrayOfColorPelo[6] == 1)
        {
          
            PlayerPrefs.SetInt("colorActual", 6);
            comprarColorNaranja.SetActive(false);
            equiparColorNaranja.SetActive(true);
            ElegirBoton(6);
            
        }
        if (arrayOfColorPelo[7] == 0)
        {
            comprarColorBlanco.SetActive(true);
            equiparColorBlanco.SetActive(false);
        }
        else if(arrayOfColorPelo[7] == 1)
        {
            PlayerPrefs.SetInt("colorActual", 7);
            comprarColorBlanco.SetActive(false);
            equiparColorBlanco.SetActive(true);
            ElegirBoton(7);

        }




       

        Debug.Log("SKIN ACTUAL" + skinActual);
        for (int i = 0; i < arrayOfSkins.Length; i++)
        {
            Debug.Log("ARRAY OF SKINS" + arrayOfSkins[i]);
        }

        // Replaces unowned current picks with the last owned ones, applies the materials and
        // hairstyle, and refreshes the price labels. The buy/equip checks below therefore use the
        // corrected indices.
        compruebaEquipado();



        //HAIR
        if (arrayOfHair[hairActual] == 1)
        {
            // Both objects of each pair were hidden at the top of Start, so turning on just one of
            // them leaves exactly one visible per category.
            equiparPelo.SetActive(true);
        }
        else
        {
            comprarPelo.SetActive(true);
        }


        //SKINS

        if (arrayOfSkins[skinActual] == 1)
        {
            equipar.SetActive(true);
        }
        else
        {
            comprar.SetActive(true);
        }

       //TOPS
        if (arrayOfTops[topActual] == 1)
        {
            equiparTops.SetActive(true);
        }
        else
        {
            comprarTops.SetActive(true);
        }

        //BOTTOMS

        if (arrayOfBottoms[bottomActual] == 1)
        {
            equiparBottom.SetActive(true);
        }
        else
        {
            comprarBottom.SetActive(true);
        }


        //BOOTS

        if(arrayOfBoots[bootsActual] == 1)
        {
            equiparBoots.SetActive(true);
        }
        else
        {
            comprarBoots.SetActive(true);
        }

        //BALLS
       
        if (arrayOfBalls[ballActual] == 1)
        {
            equiparBalls.SetActive(true);
        }
        else
        {
            comprarBalls.SetActive(true);
        }





        Debug.Log("Skins array;" + arrayOfSkins.Length);
        // Hides the price labels of owned skins; preciosSkin needs at least 4 entries.
        compruebaArrays();

        // The volume key defaults to 1. A stored 0 mutes all audio through AudioListener.volume.
        if (PlayerPrefs.GetInt("volume", 1) == 0)
        {
            AudioListener.volume = 0;
        }
    }
    /// <summary>
    /// Saves the balance before updating the label, so the stored value matches what is shown after
    /// every purchase.
    /// </summary>
    void actualizaMonedas()
    {
        PlayerPrefs.SetInt("monedasTotales", monedasTotales);
        monedasTotalesText.text = "" + monedasTotales;
    }

    /// <summary>
    /// Builds all price tables. They are held in memory only, so changing a price here takes effect
    /// on the next Start with no stored data to migrate.
    /// </summary>
    void setPrecios()
    {

        
        arrayPreciosSkins = new int[4];
       

        arrayPreciosRopa = new int[15];
      

        arrayPreciosHair = new int[11];
        

        arrayPreciosColorPelo = new int[8];


        //TOPS
        arrayOfPreciosTops = new int[18];

        //BOTTOMS
        arrayOfPreciosBottoms = new int[15];

        //BOOTS
        arrayOfPreciosBoots = new int[11];

        //BALLS
        arrayOfPreciosBalls = new int[9];

        for (int i=0;i<4;i++)
        {
            arrayPreciosSkins[i] = 0;
        }

        for (int i=0;i<15;i++)
        {
            arrayPreciosRopa[i] = 0;
        }

        for (int i=0;i<11;i++)
        {
            arrayPreciosHair[i] = 0;
        }

        for (int i=0;i<5;i++)
        {
            arrayPreciosColorPelo[i] = 0;
        }


        // Index 0 is free in the skin, hair, top, bottom, boot and ball tables, which matches
        // index 0 being owned by default.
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

        // Hair price is index × 1000, so hairstyle 3 costs 3000 and hairstyle 10 costs 10000.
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

        //TOPS
        arrayOfPreciosTops[0] = 0;
        // Tops, bottoms, boots and balls follow one pattern: index i ≥ 1 costs 100 × (i + 1). For
        // example, top 5 costs 600 and top 17 costs 1800.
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


        //BOTTOMS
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

        //COLOR
        arrayPreciosColorPelo[0] = 200;
        // Every hair colour, including black at index 0, costs 200.
        arrayPreciosColorPelo[1] = 200;
        arrayPreciosColorPelo[2] = 200;
        arrayPreciosColorPelo[3] = 200;
        arrayPreciosColorPelo[4] = 200;
        arrayPreciosColorPelo[5] = 200;
        arrayPreciosColorPelo[6] = 200;
        arrayPreciosColorPelo[7] = 200;

        //BOOTS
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


        //BALLS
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


    //BOTONES

    ///COLOR PELO


    public void ElegirBoton(int numBoton)
    {

        

        // Paints every pelo1–pelo10 mesh with colour numBoton. Reading Renderer.material gives
        // each renderer its own material instance, so shared materials elsewhere are untouched.
        // numBoton must be 0–7, because arrayOfColorPelo is indexed with it below without a range
        // check.
        switch (numBoton)
        {
            case 0:
                
                // Hidden hairstyles are painted too, so the tint stays the same when the player
                // switches style.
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
        // itemTemporal is shared by every category. The most recent browse or colour press decides
        // what comprarPulsado acts on.
        itemTemporal = numBoton;

        // Only an owned colour changes its buttons here. Other colours' equip objects are not
        // switched off by this method; ComprarColores and Start handle those.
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



    public void Salir()
    {
        Debug.Log(hairActual);
        // Leaves for Selector only when every category shows its equip object, meaning each
        // displayed item is owned. Hair colour is not checked. Otherwise the CanvasProhibido
        // warning is shown.
        if (equiparPelo.active==true && equipar.active==true && equiparTops.active ==true && equiparBottom.active == true && equiparBoots.active == true && equiparBalls.active==true)
        {
            SceneManager.LoadScene("Selector");
        }
        else
        {
            CanvasProhibido.SetActive(true);
        }
    }

    /// <summary>
    /// Loads Selector without the ownership check. The "...jugar" keys keep the values from the
    /// last compruebaEquipado call, which runs in Start and on every tab change.
    /// </summary>
    public void SalirDeTodosModos()
    {
        SceneManager.LoadScene("Selector");
    }
    /// <summary>
    /// Closes the warning canvas opened by Salir.
    /// </summary>
    public void ok()
    {
        CanvasProhibido.SetActive(false);
    }
    /// <summary>
    /// Coroutine: it only runs when started with StartCoroutine, waits five seconds of scaled time,
    /// then hides prohibido.
    /// </summary>
    IEnumerator Desactivar()
    {
        yield return new WaitForSeconds(5);
        prohibido.SetActive(false);
    }

    /// <summary>
    /// Only hides labels; a label is never shown again here once its skin is owned.
    /// </summary>
    void compruebaArrays()
    {

        for (int i = 0; i < arrayOfSkins.Length; i++)
        {
            if (arrayOfSkins[i] != 0)
            {
                preciosSkin[i].gameObject.SetActive(false);
            }
        }

    }
    /// <summary>
    /// GetKey is true on every frame the key is held, so holding Escape loads Splash from any
    /// screen of the shop.
    /// </summary>
    void Update()
    {
        if (Input.GetKey(KeyCode.Escape))
        {
            SceneManager.LoadScene("Splash");
        }
    }


    /// <summary>
    /// Resets all three tab sprites to their "_off" versions and hides every panel. Resources.Load
    /// returns null for a missing sprite, which would blank the button image.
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
        // Runs compruebaEquipado on every tab change, so any unowned item left on preview falls
        // back to the last owned one.
        compruebaEquipado();
    }

    /// <summary>
    /// Hides all eleven hairstyles; callers then enable the single one for the current index.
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
    /// desactivaBarras runs first because it sets every tab sprite to "_off"; only after that can
    /// this tab's sprite be set to "_on".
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


    public void botonCamisteasPulsado()
    {
        desactivaBarras();
        barraCamisetas.SetActive(true);

        // Puts the shirts list back at the start of its scroll range each time the tab opens.
        sb.value = 0.0f;

        Sprite sprropa = Resources.Load<Sprite>("ropa_on");
        botRopa.image.sprite = sprropa;
    }

    //FUNCIONES BOTONES COMPRA/EQUIPAR

    //SKINS
    public void ComprarSkins()
    {

        // Buys skinActual if the balance covers its price; otherwise nothing happens. Ownership is
        // not checked here; the buy object is only shown for unowned skins. Example: 1000 coins
        // and skin 2 at 900 leaves 100 coins and sets arrayOfSkins[2] to 1.
        if (monedasTotales >= arrayPreciosSkins[skinActual])
        {
            AudioManager.instance.Copas_Play();
            comprar.SetActive(false);
            equipar.SetActive(true);

            // The deduction is saved before the ownership array, so coins and ownership are
            // written in two separate PlayerPrefs calls.
            monedasTotales -= arrayPreciosSkins[skinActual];
            actualizaMonedas();
            Skin.GetComponent<Renderer>().material = skinMaterials[skinActual];
            arrayOfSkins[skinActual] = 1;
            PlayerPrefsX.SetIntArray("SkinsArray", arrayOfSkins);

        }

    }

    //TOPS

    public void ComprarTops()
    {
        // Same flow as ComprarSkins for topActual. Example: 700 coins and top 5 at 600 leaves 100
        // coins.
        if(monedasTotales >= arrayOfPreciosTops[topActual])
        {
            AudioManager.instance.Copas_Play();
            comprarTops.SetActive(false);
            equiparTops.SetActive(true);

            monedasTotales -= arrayOfPreciosTops[topActual];
            actualizaMonedas();
            Top.GetComponent<Renderer>().material = TopsMateriales[topActual];
            arrayOfTops[topActual] = 1;
            PlayerPrefsX.SetIntArray("TopsArray", arrayOfTops);
        }
    }


    //BALLS
    public void ComprarBalls()
    {
        // Buys ballActual and shows its sprite; the other flow matches ComprarSkins.
        if (monedasTotales >= arrayOfPreciosBalls[ballActual])
        {
            AudioManager.instance.Copas_Play();
            comprarBalls.SetActive(false);
            equiparBalls.SetActive(true);

            monedasTotales -= arrayOfPreciosBalls[ballActual];
            actualizaMonedas();
            // Balls are shown as a UI sprite, so the sprite is set instead of a material.
            Ball.sprite = BallsMaterials[ballActual];
            arrayOfBalls[ballActual] = 1;
            PlayerPrefsX.SetIntArray("BallsArray", arrayOfBalls);
        }
    }

    //BOTTOMS
    public void ComprarBottoms()
    {
        // Buys bottomActual, priced from arrayOfPreciosBottoms.
        if (monedasTotales >= arrayOfPreciosBottoms[bottomActual])
        {
            AudioManager.instance.Copas_Play();
            comprarBottom.SetActive(false);
            equiparBottom.SetActive(true);

            monedasTotales -= arrayOfPreciosBottoms[bottomActual];
            actualizaMonedas();
            Bottom.GetComponent<Renderer>().material = BottomsMateriales[bottomActual];
            arrayOfBottoms[bottomActual] = 1;
            PlayerPrefsX.SetIntArray("BottomsArray", arrayOfBottoms);
        }
    }

    //BOOTS
    public void ComprarBoots()
    {
        // Buys bootsActual, priced from arrayOfPreciosBoots.
        if (monedasTotales>=arrayOfPreciosBoots[bootsActual])
        {
            AudioManager.instance.Copas_Play();
            comprarBoots.SetActive(false);
            equiparBoots.SetActive(true);

            monedasTotales -= arrayOfPreciosBoots[bootsActual];
            actualizaMonedas();
            Boots.GetComponent<Renderer>().material = BootsMateriales[bootsActual];
            arrayOfBoots[bootsActual] = 1;
            PlayerPrefsX.SetIntArray("BootsArray", arrayOfBoots);
        }
    }
    //PELO
    public void CompraPelo()
    {
        // The hairstyle is already on display through peloPulsado, so only coins, the buttons and
        // ownership change here.
        if (monedasTotales >= arrayPreciosHair[hairActual])
        {
            AudioManager.instance.Copas_Play();
            comprarPelo.SetActive(false);
            equiparPelo.SetActive(true);

            monedasTotales -= arrayPreciosHair[hairActual];

            actualizaMonedas();

            arrayOfHair[hairActual] = 1;
            PlayerPrefsX.SetIntArray("HairArray", arrayOfHair);
        }
    }

    //HORMIGA COLOR PELO
    public void ComprarColores(int numColor)
    {
        // Buys colour numColor (0–7) and makes it the only owned colour: every other entry is set
        // to 0, so an earlier bought colour must be bought again. Example: 500 coins and colour 3
        // leaves 300 coins and the array 0,0,0,1,0,0,0,0. A shortfall changes nothing.
        if (monedasTotales >=arrayPreciosColorPelo[numColor])
        {
            AudioManager.instance.Copas_Play();
            
            monedasTotales -= arrayPreciosColorPelo[numColor];

            actualizaMonedas();

            // The chosen index gets 1, its equip object and the tint through ElegirBoton; every
            // other index is cleared.
            for (int i=0;i<arrayOfColorPelo.Length;i++)
            {
                if (i == numColor)
                {
                    arrayOfColorPelo[i] = 1;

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
                    // Clearing here is what keeps exactly one colour owned after a purchase.
                    arrayOfColorPelo[i] = 0;
                }
            }
            for (int i = 0; i < arrayOfColorPelo.Length; i++)
            {
                Debug.Log("array " + i + " : " + arrayOfColorPelo[i]);
            }
            // Shows the buy object for each colour cleared above, so only the bought colour keeps
            // its equip object.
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





            // Saves only after the loop, so the stored array always has a single 1.
            PlayerPrefsX.SetIntArray("ColorsArray", arrayOfColorPelo);
        }


    }

    /// <summary>
    /// Buys the skin at itemTemporal, then calls equiparPulsado.
    /// </summary>
    public void comprarPulsado()
    {
        

        // itemTemporal must be a skin index here. The price, material and ownership are all read
        // at that index.
        if (monedasTotales >= arrayPreciosSkins[itemTemporal])
        {
            
            AudioManager.instance.Copas_Play();
            comprar.SetActive(false);
            equipar.SetActive(true);

            monedasTotales -= arrayPreciosSkins[itemTemporal];
            actualizaMonedas();
            Skin.GetComponent<Renderer>().material = skinMaterials[itemTemporal];
            arrayOfSkins[itemTemporal] = 1;
            PlayerPrefsX.SetIntArray("SkinsArray", arrayOfSkins);
            // Hides the new skin's price label, then moves the selection markers and saves the
            // picks through equiparPulsado.
            compruebaArrays();

            equiparPulsado();
        }

    }



    /// <summary>
    /// Repeats the same step for each category: read the saved current index; if it is owned, save
    /// it as "...antiguo"; if not, use the saved "...antiguo", which defaults to 0 and so to the
    /// owned first item. Example: topActual 5 unowned with topantiguo 2 makes topActual 2,
    /// camisetajugar 2 and applies top material 2. Only hairActual is written back to its own key;
    /// the other "...Actual" keys keep the unowned index in PlayerPrefs.
    /// </summary>
    public void compruebaEquipado()
    {

        // Hides every style first, so the switch at the end shows exactly one.
        desactivaPelos();

        //SKIN
        skinActual = PlayerPrefs.GetInt("skinActual", 0);
        // The saved index is used to index the ownership array directly, so it must be below that
        // array's length.
        if (arrayOfSkins[skinActual] == 1)
        {
            PlayerPrefs.SetInt("skinantiguo", skinActual);
            numeropreciopiel = arrayPreciosSkins[skinActual];
            preciopiel.text = numeropreciopiel.ToString();
        }
        else
        {

            // Falls back to the last owned skin. This also sets the price label to that skin's
            // price.
            skinActual = PlayerPrefs.GetInt("skinantiguo");
            Debug.Log("**NO ESTÁ COMPRADO");
            numeropreciopiel = arrayPreciosSkins[skinActual];
            preciopiel.text = numeropreciopiel.ToString();

        }
        Debug.Log("SKINNNNNN ACT:" + skinActual);
        // The final skin pick goes under its own key, separate from skinActual, which browsing
        // overwrites.
        PlayerPrefs.SetInt("pieljugar", skinActual);
        hairActual = PlayerPrefs.GetInt("hairActual", 0);
        if (arrayOfHair[hairActual] == 1)
        {
            PlayerPrefs.SetInt("hairantiguo", hairActual);
            numeropreciopelo = arrayPreciosHair[hairActual];
            preciopelo.text = numeropreciopelo.ToString();

        }
        else
        {
            hairActual = PlayerPrefs.GetInt("hairantiguo");
            Debug.Log("NO ESTÁ COMPRADO");
            numeropreciopelo = arrayPreciosHair[hairActual];
            preciopelo.text = numeropreciopelo.ToString();

        }
        // Hair works like skin, and the chosen index goes under pelojugar.
        PlayerPrefs.SetInt("pelojugar", hairActual);
        //TOPS
        topActual = PlayerPrefs.GetInt("topActual", 0);
        if (arrayOfTops[topActual] == 1)
        {

            PlayerPrefs.SetInt("topantiguo", topActual);
            numeropreciotop = arrayOfPreciosTops[topActual];
            preciotop.text = numeropreciotop.ToString();
        }
        else
        {
            topActual = PlayerPrefs.GetInt("topantiguo");
            Debug.Log("NO ESTÁ COMPRADO");
            numeropreciotop = arrayOfPreciosTops[topActual];
            preciotop.text = numeropreciotop.ToString();
        }
        PlayerPrefs.SetInt("camisetajugar", topActual);

        //BOTTOMS
        bottomActual = PlayerPrefs.GetInt("bottomActual", 0);

        if (arrayOfBottoms[bottomActual] == 1)
        {

            PlayerPrefs.SetInt("bottomantiguo", bottomActual);
            numeropreciobottom = arrayOfPreciosBottoms[bottomActual];
            preciobottom.text = numeropreciobottom.ToString();
        }
        else
        {
            bottomActual = PlayerPrefs.GetInt("bottomantiguo");
            Debug.Log("NO ESTÁ COMPRADO");
            numeropreciobottom = arrayOfPreciosBottoms[bottomActual];
            preciobottom.text = numeropreciobottom.ToString();
        }
        PlayerPrefs.SetInt("pantalonjugar", bottomActual);
        //BOOTS
        bootsActual = PlayerPrefs.GetInt("bootsActual", 0);

        if (arrayOfBoots[bootsActual] == 1)
        {
            PlayerPrefs.SetInt("bootsantiguo", bootsActual);
            numeroprecioboots = arrayOfPreciosBottoms[bootsActual];
            precioboots.text = numeroprecioboots.ToString();
        }
        else
        {
            bootsActual = PlayerPrefs.GetInt("bootsantiguo");
            Debug.Log("NO ESTÁ COMPRADO");
            numeroprecioboots = arrayOfPreciosBottoms[bootsActual];
            precioboots.text = numeroprecioboots.ToString();
        }
        PlayerPrefs.SetInt("botasjugar", bootsActual);

        //BALLS
        ballActual = PlayerPrefs.GetInt("ballActual", 0);

        if (arrayOfBalls[ballActual] == 1)
        {
            PlayerPrefs.SetInt("ballantiguo", ballActual);
            numeroprecioball = arrayOfPreciosBalls[ballActual];
            precioball.text = numeroprecioball.ToString();
        }
        else
        {
            ballActual = PlayerPrefs.GetInt("ballantiguo");
            Debug.Log("NO ESTÁ COMPRADO");
            numeroprecioball = arrayOfPreciosBalls[ballActual];
            precioball.text = numeroprecioball.ToString();
        }
        PlayerPrefs.SetInt("balonjugar", ballActual);

        

        

        // Only read; the ropa shirt is not given a material here.
        ropaActual = PlayerPrefs.GetInt("ropaActual", 0);

        //SKIN

        Skin.GetComponent<Renderer>().material = skinMaterials[skinActual];

        //RESTO
        Top.GetComponent<Renderer>().material = TopsMateriales[topActual];
        Bottom.GetComponent<Renderer>().material = BottomsMateriales[bottomActual];
        Boots.GetComponent<Renderer>().material = BootsMateriales[bootsActual];
        Ball.sprite = BallsMaterials[ballActual];

        // Uses the same index-to-mesh mapping as the browse methods: 1 is pelocalvo, and any other
        // index n shows pelo n + 1 for n = 0 and pelo n for n ≥ 2.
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
        // Saves the fallback hair index, so an unowned hairstyle is not kept in PlayerPrefs after
        // this call.
        PlayerPrefs.SetInt("hairActual", hairActual);
    }

    /// <summary>
    /// Moves the selected marker (child 1 of each button) to the current skin, hair and shirt in
    /// their rows, and stores each as current. Each button array needs at least as many entries as
    /// its ownership array.
    /// </summary>
    public void equiparPulsado()
    {
      


        //SKINS

        for (int i = 0; i < arrayOfSkins.Length; i++)
        {

            // Clears the marker on every button, then enables it on the current one, so exactly
            // one marker shows per row.
            buttonsSkins[i].transform.GetChild(1).gameObject.SetActive(false);

        }
        buttonsSkins[skinActual].transform.GetChild(1).gameObject.SetActive(true);
        PlayerPrefs.SetInt("skinActual", skinActual);


        //PELOS
        for (int i = 0; i < arrayOfHair.Length; i++)
        {

            buttonsOfHair[i].transform.GetChild(1).gameObject.SetActive(false);

        }
        buttonsOfHair[hairActual].transform.GetChild(1).gameObject.SetActive(true);
        PlayerPrefs.SetInt("hairActual", hairActual);


        //TOPS
        Debug.Log("¿pasas por aqui?");

        for (int i = 0; i < arrayOfRopa.Length; i++)
        {

            buttonsRopa[i].transform.GetChild(1).gameObject.SetActive(false);

        }
        // The shirt marker follows ropaActual, which only camisetaPulsado and Start set.
        buttonsRopa[ropaActual].transform.GetChild(1).gameObject.SetActive(true);

        PlayerPrefs.SetInt("ropaActual", ropaActual);




    }

    //HORMIGAS QUE PERMITEN PASAR DE UN ARTÍCULO EN LOS ARRAYS

    public void skinPulsado()
    {

        
       // Steps forward from the current skin and wraps 3 → 0, so the four skins cycle 0,1,2,3,0.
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


        // The preview material is applied whether or not the skin is owned; compruebaEquipado puts
        // back an owned one on the next tab change.
        Skin.GetComponent<Renderer>().material = skinMaterials[numSkin];
        itemTemporal = numSkin;

        if (arrayOfSkins[numSkin] == 1)
        {
            comprar.SetActive(false);
            equipar.SetActive(true);
        }
       

        // Saved at once so the next step and compruebaEquipado start from this skin. Reading it
        // back returns the value just written.
        PlayerPrefs.SetInt("skinActual", numSkin);
        skinActual = PlayerPrefs.GetInt("skinActual");
        numeropreciopiel = arrayPreciosSkins[skinActual];
        preciopiel.text = numeropreciopiel.ToString();
       
    }

    public void TopPulsado()
    {
        numTop = topActual;
        Debug.Log(numTop);
        // Wraps 17 → 0 across the 18 tops. TopAtras steps the other way, wrapping 0 → 17.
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
       

        PlayerPrefs.SetInt("topActual", numTop);
        topActual = PlayerPrefs.GetInt("topActual");
        numeropreciotop = arrayOfPreciosTops[topActual];
        preciotop.text = numeropreciotop.ToString();
    }

    public void BallsPulsado()
    {
        numBalls = ballActual;
        Debug.Log(numBalls);
        // Wraps 8 → 0 across the nine balls.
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


        Ball.sprite = BallsMaterials[numBalls];
        itemTemporal = numBalls;

        if (arrayOfBalls[numBalls] == 1)
        {
            comprarBalls.SetActive(false);
            equiparBalls.SetActive(true);
        }
       

        PlayerPrefs.SetInt("ballActual", numBalls);
        ballActual = PlayerPrefs.GetInt("ballActual");
        numeroprecioball = arrayOfPreciosBalls[ballActual];
        precioball.text = numeroprecioball.ToString();
    }

    public void BallsPulsadoAtras()
    {
        numBalls = ballActual;
        Debug.Log(numTop);
        // Backward step, wrapping 0 → 8.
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


        Ball.sprite = BallsMaterials[numBalls];
        itemTemporal = numBalls;

        if (arrayOfBalls[numBalls] == 1)
        {
            comprarBalls.SetActive(false);
            equiparBalls.SetActive(true);
        }
        

        PlayerPrefs.SetInt("ballActual", numBalls);
        ballActual = PlayerPrefs.GetInt("ballActual");
        numeroprecioball = arrayOfPreciosBalls[ballActual];
        precioball.text = numeroprecioball.ToString();
    }
    public void BottomPulsado()
    {

        numBottom = bottomActual;


        // Wraps 14 → 0 across the 15 bottoms; BottomAtras wraps 0 → 14.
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
        

        PlayerPrefs.SetInt("bottomActual", numBottom);
        bottomActual = PlayerPrefs.GetInt("bottomActual");
        numeropreciobottom = arrayOfPreciosBottoms[bottomActual];
        preciobottom.text = numeropreciobottom.ToString();
    }

    public void BootsPulsado()
    {

        numBoots = bootsActual;


        // Wraps 10 → 0 across the 11 boots.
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
        

        PlayerPrefs.SetInt("bootsActual", numBoots);
        bootsActual = PlayerPrefs.GetInt("bootsActual");
        numeroprecioboots = arrayOfPreciosBottoms[bootsActual];
        precioboots.text = numeroprecioboots.ToString();
    }

    public void BootsPulsadoAtras()
    {

        numBoots = bootsActual;


        // Backward step, wrapping 0 → 10.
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
       

        PlayerPrefs.SetInt("bootsActual", numBoots);
        bootsActual = PlayerPrefs.GetInt("bootsActual");
        numeroprecioboots = arrayOfPreciosBottoms[bootsActual];
        precioboots.text = numeroprecioboots.ToString();
    }
    public void BottomAtras()
    {

        numBottom = bottomActual;


        // Backward step, wrapping 0 → 14.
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
      

        PlayerPrefs.SetInt("bottomActual", numBottom);
        bottomActual = PlayerPrefs.GetInt("bottomActual");
        numeropreciobottom = arrayOfPreciosBottoms[bottomActual];
        preciobottom.text = numeropreciobottom.ToString();
    }
    public void TopAtras()
    {
        numTop = topActual;



        // Backward step, wrapping 0 → 17.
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
        PlayerPrefs.SetInt("topActual", numTop);
        topActual = PlayerPrefs.GetInt("topActual");
        numeropreciotop = arrayOfPreciosTops[topActual];
        preciotop.text = numeropreciotop.ToString();
    }
    public void skinPulsadoAtras()
    {

        numSkin = skinActual;

        // Backward step, wrapping 0 → 3; the rest matches skinPulsado.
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

        PlayerPrefs.SetInt("skinActual", numSkin);
        skinActual = PlayerPrefs.GetInt("skinActual");
        numeropreciopiel = arrayPreciosSkins[skinActual];
        preciopiel.text = numeropreciopiel.ToString();
    }

    /// <summary>
    /// Picks a ropa shirt by the index passed from its button (0–14) and uses the buy/equip pair
    /// shared with skins. ropaActual changes only in memory; equiparPulsado saves it.
    /// </summary>
    public void camisetaPulsado(int numCamiseta)
    {

        comprar.SetActive(true);
        equipar.SetActive(false);

        // Shirts are indexed by the caller's value instead of stepping through a wrapped index
        // like the other categories.
        Camiseta.GetComponent<Renderer>().material = ropaMaterials[numCamiseta];
        itemTemporal = numCamiseta;
        ropaActual = numCamiseta;

        // Shows equip for an owned shirt; otherwise the buy object set at the top of the method
        // stays visible.
        if (arrayOfRopa[numCamiseta] == 1)
        {
            comprar.SetActive(false);
            equipar.SetActive(true);
        }
    }
    public void peloPulsado()
    {
        numPelo = hairActual;
        // Wraps 10 → 0 across the 11 hairstyles. Example: hairActual 1 (pelocalvo) steps to 2 and
        // shows pelo2.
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

        // Only one style may be visible, so all are hidden before the switch enables the new one.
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
        // CompraPelo buys hairActual, set below to the hairstyle now on display.
        itemTemporal = numPelo;
        Debug.Log(numPelo);
        // Shows equip only for an owned hairstyle; the buy object set above stays visible
        // otherwise.
        if (arrayOfHair[numPelo] == 1)
        {
            Debug.Log("aqui estoy");
            comprarPelo.SetActive(false);
            equiparPelo.SetActive(true);
        }
        Debug.Log("cambiando pelo" + numPelo);
        // Saves the previewed style right away, even if it is unowned; compruebaEquipado later
        // falls back to hairantiguo.
        PlayerPrefs.SetInt("hairActual", numPelo);
        hairActual = PlayerPrefs.GetInt("hairActual");
        numeropreciopelo = arrayPreciosHair[hairActual];
        preciopelo.text = numeropreciopelo.ToString();

    }

    public void peloPulsadoAtrás()
    {
        numPelo = hairActual;
        // Backward step, wrapping 0 → 10; the rest matches peloPulsado.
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
        PlayerPrefs.SetInt("hairActual", numPelo);
        hairActual = PlayerPrefs.GetInt("hairActual");
        numeropreciopelo = arrayPreciosHair[hairActual];
        preciopelo.text = numeropreciopelo.ToString();
    }
    /// <summary>
    /// Leaves for MenuNiveles without any ownership check.
    /// </summary>
    public void volver()
    {
        SceneManager.LoadScene("MenuNiveles");
    }
}
