/*
 * Restores the character's saved look once, in Start: it shows at most one hair mesh and gives the
 * skin, top, bottom and boot renderers materials picked from the inspector arrays by index. When
 * the "ColorPrimero" preference is 0 it applies a fixed default look. Otherwise it reads per-item
 * ownership arrays and the current selections from PlayerPrefs, and falls back to the last
 * remembered choice for any item not marked as owned. It then saves the resolved indices and tints
 * every hair mesh from the "ColorsArray" flags. Preferences saved later take effect only when the
 * object starts again.
 */
using UnityEngine;
using UnityEngine.UI;

public class GameScriptPersonajes2 : MonoBehaviour
{

    /// <summary>
    /// Hair meshes. Start deactivates all eleven (pelo1 to pelo10 plus pelocalvo) and then
    /// activates at most one of them.
    /// </summary>
    public GameObject pelo1;
    public GameObject pelo2;
    public GameObject pelo3;
    public GameObject pelo4;

    /// <summary>
    /// Shown for hair index 1. Unlike pelo1 to pelo10, it is never recoloured by the hair tint
    /// steps, so it keeps its material's own colour.
    /// </summary>
    public GameObject pelocalvo;
    public GameObject pelo5;
    public GameObject pelo6;
    public GameObject pelo7;
    public GameObject pelo8;
    public GameObject pelo9;
    public GameObject pelo10;
    /// <summary>
    /// Objects whose Renderer receives the chosen skin, top, boots and bottom materials.
    /// </summary>
    public GameObject Skin;
    public GameObject Top;
    public GameObject Boots;
    public GameObject Bottom;

    /// <summary>
    /// Material lists indexed by the saved selection indices. Every index used must lie inside its
    /// array's bounds, or the assignment in Start throws IndexOutOfRangeException.
    /// </summary>
    public Material[] skinMaterials;
    public Material[] TopsMateriales;
    public Material[] BottomsMateriales;
    public Material[] BootsMateriales;
    /// <summary>
    /// Hair tint colours. They are filled in at the top of Start and only read after that point.
    /// </summary>
    private Color colorhexadecimalamarillo;
    private Color colorhexadecimalrojo;
    private Color colorhexadecimalverde;
    private Color colorhexadecimalazul;
    private Color colorhexadecimalnegro;
    private Color colorhexadecimalcastaño;
    private Color colorhexadecimalnaranja;
    private Color colorhexadecimalblanco;



    void Start()
    {

        // Color32 channels run from 0 to 255 and convert implicitly to Color's 0 to 1 range, so 29
        // becomes about 0.114 and 255 becomes 1.
        colorhexadecimalnegro = new Color32(29, 29, 29, 255);
        colorhexadecimalamarillo = new Color32(220, 236, 83, 255);
        colorhexadecimalrojo = new Color32(255, 45, 40, 255);
        colorhexadecimalverde = new Color32(126, 255, 40, 255);
        colorhexadecimalazul = new Color32(64, 152, 255, 255);
        colorhexadecimalcastaño = new Color32(157, 119, 75, 255);
        colorhexadecimalnaranja = new Color32(255, 128, 0, 255);
        colorhexadecimalblanco = new Color32(245, 245, 220, 255);

        // GetInt also returns 0 for a missing key, so a run where "ColorPrimero" was never saved
        // takes the default-look branch.
        int colorPrimero = PlayerPrefs.GetInt("ColorPrimero", 0);

        Debug.Log("EO" + colorPrimero);
        if (PlayerPrefs.GetInt("ColorPrimero") == 0)
        {
            Debug.Log("pase por aqui");
            // Default look: only pelo1 is visible, tinted with colorhexadecimalnegro, and the top,
            // bottom and boots slots all use element 0.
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
            // pieljugar is forced to 0 and then read back, so skinMaterials[0] is always used
            // here. The SetInt after the assignments writes the same value again.
            PlayerPrefs.SetInt("pieljugar", 0);

            int pielJugar = PlayerPrefs.GetInt("pieljugar");

            // Setting material.color through the renderer changes that renderer's own material
            // instance, so other objects using the same material asset keep their colour.
            pelo1.GetComponent<SkinnedMeshRenderer>().material.color = colorhexadecimalnegro;
            Skin.GetComponent<Renderer>().material = skinMaterials[pielJugar];
            Top.GetComponent<Renderer>().material = TopsMateriales[0];
            Bottom.GetComponent<Renderer>().material = BottomsMateriales[0];
            Boots.GetComponent<Renderer>().material = BootsMateriales[0];
            PlayerPrefs.SetInt("pieljugar", 0);
        }
        else
        {
            // All hair meshes are hidden first, so the switch below enables a single one. A hair
            // index the switch doesn't match leaves no hair visible.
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

            int[] skinsArrayRecibido;
            int[] pelosArrayRecibido;
            int[] topsArrayRecibido;
            int[] bottomsArrayRecibido;
            int[] botasArrayRecibido;
            int[] ballsArrayRecibido;
            // Each array is read as an ownership list: an element equal to 1 means the item at
            // that index may be used. Each array must be long enough for the selection index read
            // for it below.
            skinsArrayRecibido = PlayerPrefsX.GetIntArray("SkinsArray");
            pelosArrayRecibido = PlayerPrefsX.GetIntArray("HairArray");
            topsArrayRecibido = PlayerPrefsX.GetIntArray("TopsArray");
            bottomsArrayRecibido = PlayerPrefsX.GetIntArray("BottomsArray");
            botasArrayRecibido = PlayerPrefsX.GetIntArray("BootsArray");
            ballsArrayRecibido = PlayerPrefsX.GetIntArray("BallsArray");
            // The same resolution runs for skin, hair, top, bottom, boots and ball. Read the
            // current selection (default 0); if it is owned, store it under the *antiguo key as
            // the last good choice; otherwise replace it with that stored value. Example:
            // skinActual is 4, SkinsArray[4] is 0 and skinantiguo is 2, so skin 2 is used and
            // skinantiguo stays 2.
            int actualSkin = PlayerPrefs.GetInt("skinActual", 0);
            if (skinsArrayRecibido[actualSkin] == 1)
            {
                PlayerPrefs.SetInt("skinantiguo", actualSkin);
            }
            else
            {
                // The *antiguo reads have no default, so a missing key yields 0. The fallback
                // value is not itself checked against the ownership array.
                actualSkin = PlayerPrefs.GetInt("skinantiguo");
                Debug.Log("**NO ESTÁ COMPRADO");
            }
            Debug.Log("SKINNNNNN ACT:" + actualSkin);
            // The resolved index is saved under a separate *jugar key; the *Actual selection key
            // is not rewritten.
            PlayerPrefs.SetInt("pieljugar", actualSkin);
            int actualHair = PlayerPrefs.GetInt("hairActual", 0);
            if (pelosArrayRecibido[actualHair] == 1)
            {
                PlayerPrefs.SetInt("hairantiguo", actualHair);
            }
            else
            {
                actualHair = PlayerPrefs.GetInt("hairantiguo");
                Debug.Log("NO ESTÁ COMPRADO");
            }
            // pelojugar gets the same resolved hair index that drives the switch further down.
            PlayerPrefs.SetInt("pelojugar", actualHair);
            int actualTop = PlayerPrefs.GetInt("topActual", 0);
            if (topsArrayRecibido[actualTop] == 1)
            {
                PlayerPrefs.SetInt("topantiguo", actualTop);
            }
            else
            {
                actualTop = PlayerPrefs.GetInt("topantiguo");
                Debug.Log("NO ESTÁ COMPRADO");
            }
            PlayerPrefs.SetInt("camisetajugar", actualTop);
            int actualBottom = PlayerPrefs.GetInt("bottomActual", 0);
            if (bottomsArrayRecibido[actualBottom] == 1)
            {
                PlayerPrefs.SetInt("bottomantiguo", actualBottom);
            }
            else
            {
                actualBottom = PlayerPrefs.GetInt("bottomantiguo");
                Debug.Log("NO ESTÁ COMPRADO");
            }
            PlayerPrefs.SetInt("pantalonjugar", actualBottom);
            int actualBoots = PlayerPrefs.GetInt("bootsActual", 0);
            if (botasArrayRecibido[actualBoots] == 1)
            {
                PlayerPrefs.SetInt("bootsantiguo", actualBoots);
            }
            else
            {
                actualBoots = PlayerPrefs.GetInt("bootsantiguo");
                Debug.Log("NO ESTÁ COMPRADO");
            }
            PlayerPrefs.SetInt("botasjugar", actualBoots);
            // The ball index is resolved and saved like the others, but this class shows no ball.
            int actualBall = PlayerPrefs.GetInt("ballActual", 0);
            if (ballsArrayRecibido[actualBall] == 1)
            {
                PlayerPrefs.SetInt("ballantiguo", actualBall);
            }
            else
            {
                actualBall = PlayerPrefs.GetInt("ballantiguo");
                Debug.Log("NO ESTÁ COMPRADO");
            }
            PlayerPrefs.SetInt("balonjugar", actualBall);
            //Skins

            Skin.GetComponent<Renderer>().material = skinMaterials[actualSkin];
            // The materials come from the resolved indices, so an unowned selection never reaches
            // the renderers.
            Top.GetComponent<Renderer>().material = TopsMateriales[actualTop];
            Bottom.GetComponent<Renderer>().material = BottomsMateriales[actualBottom];
            Boots.GetComponent<Renderer>().material = BootsMateriales[actualBoots];


            // The hair mapping is offset: 0 shows pelo1, 1 shows pelocalvo, and 2 to 10 show pelo2
            // to pelo10. Any other value matches no case.
            switch (actualHair)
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


            Debug.Log(actualHair);
            int[] colorsArrayRecibido;

            // ColorsArray is read as eight tint flags. Indices 0 to 7 select
            // colorhexadecimalnegro, verde, amarillo, rojo, azul, castaño, naranja and blanco in
            // that order, so the array needs at least eight elements.
            colorsArrayRecibido = PlayerPrefsX.GetIntArray("ColorsArray");

            // Each block paints all ten pelo meshes, hidden or not, so whichever one is active
            // carries the tint. A flag counts only when it equals exactly 1.
            if ((colorsArrayRecibido[0] != 0) && (colorsArrayRecibido[0] == 1))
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
            // The checks are independent and run in order, so when several flags are 1 the later
            // one wins. For example, with flags 1 and 4 both set, the hair ends up
            // colorhexadecimalazul. With no flag set, the hair keeps its material's colour.
            if ((colorsArrayRecibido[1] != 0) && (colorsArrayRecibido[1] == 1))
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
            if ((colorsArrayRecibido[2] != 0) && (colorsArrayRecibido[2] == 1))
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
            if ((colorsArrayRecibido[3] != 0) && (colorsArrayRecibido[3] == 1))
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
            if ((colorsArrayRecibido[4] != 0) && (colorsArrayRecibido[4] == 1))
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
            if ((colorsArrayRecibido[5] != 0) && (colorsArrayRecibido[5] == 1))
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
            if ((colorsArrayRecibido[6] != 0) && (colorsArrayRecibido[6] == 1))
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
            // This is the last check, so a flag at index 7 overrides any tint applied before it.
            if ((colorsArrayRecibido[7] != 0) && (colorsArrayRecibido[7] == 1))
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
