/*
 * Dresses a character model once when the scene starts, using selections saved in PlayerPrefs.
 * When the "ColorSegundo" key reads 0 (absent or stored as 0), it shows a fixed default look built
 * from element 0 of each material array. Otherwise it reads ownership flag arrays through
 * PlayerPrefsX and, for each category, checks the saved current choice against them, falling back
 * to an earlier saved choice when the flag is not 1. The resolved indices are written back under
 * "...jugar" keys and then used to pick materials, enable one hair object and tint the hair
 * meshes.
 */
using UnityEngine;

public class GameScriptPersonajes : MonoBehaviour
{
    /// <summary>
    /// Hair variants; Start deactivates all eleven hair objects and then enables at most one, so
    /// every one of these references must be assigned or SetActive throws.
    /// </summary>
    public GameObject pelo1;
    public GameObject pelo2;
    public GameObject pelo3;
    public GameObject pelo4;
    /// <summary>
    /// Enabled for hair index 1 in the switch below, and the only hair object the colour blocks
    /// never tint.
    /// </summary>
    public GameObject pelocalvo;
    public GameObject pelo5;
    public GameObject pelo6;
    public GameObject pelo7;
    public GameObject pelo8;
    public GameObject pelo9;
    public GameObject pelo10;



    /// <summary>
    /// Objects whose Renderer receives a material chosen by index from the matching array below.
    /// </summary>
    public GameObject Skin;
    public GameObject Top;
    public GameObject Boots;
    public GameObject Bottom;

    /// <summary>
    /// Each array is indexed by a saved selection, so it needs an element at every index that
    /// selection can hold; the default branch needs at least element 0.
    /// </summary>
    public Material[] skinMaterials;
    public Material[] TopsMateriales;
    public Material[] BottomsMateriales;
    public Material[] BootsMateriales;

    /// <summary>
    /// Hair tint colours, filled in Start rather than at declaration and applied to the hair
    /// meshes' material colour.
    /// </summary>
    private Color colorhexadecimalamarillo;
    private Color colorhexadecimalrojo;
    private Color colorhexadecimalverde;
    private Color colorhexadecimalazul;
    private Color colorhexadecimalnegro;
    private Color colorhexadecimalcastaño;
    private Color colorhexadecimalnaranja;
    private Color colorhexadecimalblanco;



    /// <summary>
    /// Runs once before the first frame, so the model is dressed before it is drawn, and reads
    /// PlayerPrefs only at this point.
    /// </summary>
    void Start()
    {





        // Color32 converts implicitly to Color by dividing each byte by 255; for example 0x1D is
        // 29, giving about 0.114 per channel, with alpha 255 becoming 1.
        colorhexadecimalnegro = new Color32(0x1D, 0x1D, 0x1D, 255);
        colorhexadecimalamarillo = new Color32(0xDC, 0xEC, 0x53, 255);
        colorhexadecimalrojo = new Color32(0xFF, 0x2D, 0x28, 255);
        colorhexadecimalverde = new Color32(0x7E, 0xff, 0x28, 255);
        colorhexadecimalazul = new Color32(0x40, 0x98, 0xFF, 255);
        colorhexadecimalcastaño = new Color32(0x9D, 0x77, 0x4B, 255);
        colorhexadecimalnaranja = new Color32(0xFF, 0x80, 0x00, 255);
        colorhexadecimalblanco = new Color32(0xF5, 0xF5, 0xDC, 255);


        int colorPrimero = PlayerPrefs.GetInt("ColorPrimero", 0);
        Debug.Log("EO" + colorPrimero);

        int colorSegundo = PlayerPrefs.GetInt("ColorSegundo", 0);
        Debug.Log("EO" + colorSegundo);

        // GetInt with no default returns 0 for a missing key, so a key that was never saved takes
        // this default branch just like a stored 0.
        if (PlayerPrefs.GetInt("ColorSegundo") == 0)
        {


            Debug.Log("pase por aqui");



            // Default look: only pelo1 is visible and every other hair object, pelocalvo included,
            // is hidden.
            pelo1.SetActive(true);
            pelo2.SetActive(false);
            pelo3.SetActive(false);
            pelo4.SetActive(false);
            pelo5.SetActive(false);
            pelo6.SetActive(false);
            pelo7.SetActive(false);
            pelo8.SetActive(false);
            pelo9.SetActive(false);
            pelo10.SetActive(false);
            pelocalvo.SetActive(false);
            // Reading .material on a renderer gives that renderer its own material instance, so
            // this tint affects pelo1 only.
            pelo1.GetComponent<SkinnedMeshRenderer>().material.color = colorhexadecimalnegro;




            // Each array must hold at least one element here, whatever the saved selections are.
            Skin.GetComponent<Renderer>().material = skinMaterials[0];

            Top.GetComponent<Renderer>().material = TopsMateriales[0];

            Bottom.GetComponent<Renderer>().material = BottomsMateriales[0];

            Boots.GetComponent<Renderer>().material = BootsMateriales[0];

            // This branch writes only "pieljugar"; the hair, top, bottom, boots and ball
            // "...jugar" keys keep whatever values they held before.
            PlayerPrefs.SetInt("pieljugar", 0);
        }
        else
        {





            // Hide every hair object first so that the switch below leaves exactly one visible, or
            // none when the hair index falls outside 0 to 10.
            pelo1.SetActive(false);
            pelo2.SetActive(false);
            pelo3.SetActive(false);
            pelo4.SetActive(false);
            pelo5.SetActive(false);
            pelo6.SetActive(false);
            pelo7.SetActive(false);
            pelo8.SetActive(false);
            pelo9.SetActive(false);
            pelo10.SetActive(false);
            pelocalvo.SetActive(false);

            // Ownership flag arrays, one entry per item, where a value of 1 counts as owned; each
            // saved current index must be within its array's length.
            int[] Skins = PlayerPrefsX.GetIntArray("SkinsArray");
            int[] Hair = PlayerPrefsX.GetIntArray("HairArray2");
            int[] Tops = PlayerPrefsX.GetIntArray("TopsArray");
            int[] Bottoms = PlayerPrefsX.GetIntArray("BottomsArray");
            int[] Boot = PlayerPrefsX.GetIntArray("BootsArray");
            int[] Ball = PlayerPrefsX.GetIntArray("BallsArray");


            // If the saved skin is owned it becomes the new fallback; if not, the stored fallback
            // is used instead without being checked itself. Example: skinActual2 = 3, Skins[3] =
            // 0, skinantiguo2 = 1, so skinactual becomes 1.
            int skinactual = PlayerPrefs.GetInt("skinActual2", 0);
            if (Skins[skinactual] == 1)
            {
                PlayerPrefs.SetInt("skinantiguo2", skinactual);
            }
            else
            {
                skinactual = PlayerPrefs.GetInt("skinantiguo2");
                Debug.Log("**NO ESTÁ COMPRADO");
            }
            Debug.Log("SKINNNNNN ACT:" + skinactual);
            // Stores the resolved skin, not the requested one, so in the example above "pieljugar"
            // becomes 1.
            PlayerPrefs.SetInt("pieljugar", skinactual);





            // Hair follows the same owned-or-fallback rule as skin; the check uses "HairArray2",
            // and its resolved index also drives the switch below.
            int hairactual = PlayerPrefs.GetInt("hairActual2", 0);
            if (Hair[hairactual] == 1)
            {
                PlayerPrefs.SetInt("hairantiguo2", hairactual);
            }
            else
            {
                hairactual = PlayerPrefs.GetInt("hairantiguo2");
                Debug.Log("NO ESTÁ COMPRADO");
            }
            PlayerPrefs.SetInt("pelojugar", hairactual);


            // Top selection, resolved by the same owned-or-fallback rule and used below to index
            // TopsMateriales.
            int topactual = PlayerPrefs.GetInt("topActual2", 0);
            if (Tops[topactual] == 1)
            {
                PlayerPrefs.SetInt("topantiguo2", topactual);
            }
            else
            {
                topactual = PlayerPrefs.GetInt("topantiguo2");
                Debug.Log("NO ESTÁ COMPRADO");

            }
            PlayerPrefs.SetInt("camisetajugar", topactual);



            // Bottom selection, resolved the same way and used to index BottomsMateriales.
            int bottomactual = PlayerPrefs.GetInt("bottomActual2", 0);
            if (Bottoms[bottomactual] == 1)
            {
                PlayerPrefs.SetInt("bottomantiguo2", bottomactual);
            }
            else
            {
                bottomactual = PlayerPrefs.GetInt("bottomantiguo2");
                Debug.Log("NO ESTÁ COMPRADO");

            }
            PlayerPrefs.SetInt("pantalonjugar", bottomactual);


            // Boots selection, resolved the same way and used to index BootsMateriales.
            int bootsactual = PlayerPrefs.GetInt("bootsActual2", 0);
            if (Boot[bootsactual] == 1)
            {
                PlayerPrefs.SetInt("bootsantiguo2", bootsactual);
            }
            else
            {
                bootsactual = PlayerPrefs.GetInt("bootsantiguo2");
                Debug.Log("NO ESTÁ COMPRADO");

            }
            PlayerPrefs.SetInt("botasjugar", bootsactual);

            // Ball selection is resolved and saved under "balonjugar", but no object here uses it.
            int ballsactual = PlayerPrefs.GetInt("ballActual2", 0);
            if (Ball[ballsactual] == 1)
            {
                PlayerPrefs.SetInt("ballantiguo2", ballsactual);
            }
            else
            {
                ballsactual = PlayerPrefs.GetInt("ballantiguo2");
                Debug.Log("NO ESTÁ COMPRADO");

            }
            PlayerPrefs.SetInt("balonjugar", ballsactual);





            // Each resolved index selects from its own array; a fallback index must also fit that
            // array's length.
            Skin.GetComponent<Renderer>().material = skinMaterials[skinactual];


            Top.GetComponent<Renderer>().material = TopsMateriales[topactual];


            Bottom.GetComponent<Renderer>().material = BottomsMateriales[bottomactual];


            Boots.GetComponent<Renderer>().material = BootsMateriales[bootsactual];




            // Index 1 maps to pelocalvo, which shifts the rest: 0 shows pelo1 and 2 through 10
            // show pelo2 through pelo10. Any other value leaves all hair hidden.
            switch (hairactual)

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
            Debug.Log("PELOOOOOOOOO" + hairactual);



            // Colours are applied to all ten pelo objects, active or not, so the tint is already
            // in place on whichever one is shown. Colores needs at least eight elements, since
            // indices 0 to 7 are read.
            int[] Colores = PlayerPrefsX.GetIntArray("ColorsArray2");
            if (Colores[0] != 0 && Colores[0] == 1)
            {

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




            }


            // Each flag block recolours all ten meshes, so when several flags are 1 the later
            // block wins; for example, with flags 1 and 4 both set, the hair ends as
            // colorhexadecimalazul.
            if (Colores[1] != 0 && Colores[1] == 1)
            {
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

            }

            // Flag 2 tints with colorhexadecimalamarillo, overriding flags 0 and 1 when it is set.
            if (Colores[2] != 0 && Colores[2] == 1)
            {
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

            }
            // Flag 3 applies colorhexadecimalrojo, overriding any earlier set flag.
            if (Colores[3] != 0 && Colores[3] == 1)
            {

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
            }
            // Flag 4 applies colorhexadecimalazul.
            if (Colores[4] != 0 && Colores[4] == 1)
            {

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
            }
            // Flag 5 applies colorhexadecimalcastaño.
            if (Colores[5] != 0 && Colores[5] == 1)
            {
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

            }

            // Flag 6 applies colorhexadecimalnaranja.
            if (Colores[6] != 0 && Colores[6] == 1)
            {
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
            }

            // Last check, so when flag 7 is set colorhexadecimalblanco is the final colour. If no
            // flag is 1, the hair keeps its material's existing colour.
            if (Colores[7] != 0 && Colores[7] == 1)
            {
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
            }
        }

        
       
    }
}
