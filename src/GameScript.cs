/*
 * Sets up a play scene when it starts, and handles the scene's back, restart and pause buttons.
 * Start reads the active scene's name. In "GameScene" and "escena2" it gives each spectator under
 * the crowd object a random one of three animations; in any other scene it hides the crowd. It
 * then uses the PlayerPrefs value "variable" to show the boy (1) or the girl (2) model and dress
 * it from stored cosmetic choices. The scene name that Start caches is what volver later uses to
 * pick a menu, so volver relies on Start having run.
 */
using System;
using UnityEngine;
using UnityEngine.SceneManagement;
/// <summary>
/// Scene controller whose public fields are Inspector references. Start uses them without null
/// checks, so every object Start reaches for the chosen model and scene must be assigned. That
/// includes the crowd, the model roots, all hair objects, the five renderer objects and the
/// material arrays.
/// </summary>
public class GameScript : MonoBehaviour
{
   
    /// <summary>
    /// Pause menu panel. PausaPulsado decides whether to open or close the pause only from this
    /// panel's activeSelf, so the panel has to start hidden for the first press to pause.
    /// </summary>
    public GameObject panelPausa;
    /// <summary>
    /// Overlay that PausaPulsado shows and hides in step with panelPausa.
    /// </summary>
    public GameObject imagenBloqueo;
    /// <summary>
    /// Level number read from the PlayerPrefs key "nivel" in Start. It defaults to 1 when the key
    /// is missing, and in this class it is only written to the log.
    /// </summary>
    private int nivel_actual;
    /// <summary>
    /// Last random animation number drawn for a spectator, always 1, 2 or 3 after the draw in
    /// Start.
    /// </summary>
    private int auxRnd;
    /// <summary>
    /// Object that PausaPulsado switches off while the pause panel is open and back on when the
    /// panel closes, so it is always in the opposite state to the panel after a press.
    /// </summary>
    public GameObject BallAi;
    private GameObject[] publicoHijos;
    //Colores pelo
    public GameObject pelo1, pelo2, pelo3, pelo4, pelocalvo, pelo5, pelo6, pelo7, pelo8, pelo9,pelo10;

    //variables de personalizacion

    public GameObject Skin, Top, Boots, Ball, Bottom;

    /// <summary>
    /// Skin materials, indexed by the resolved skin index. The default look uses index 0, so the
    /// array needs at least one element. The stored-choice path needs an element at every skin
    /// index that PlayerPrefs can hold.
    /// </summary>
    public Material[] skinMaterials;
    public Material[] ropaMaterials;
    /// <summary>
    /// Tops, bottoms, boots and balls are indexed the same way as skinMaterials, by the resolved
    /// indexes from PlayerPrefs. Each array therefore needs an entry at index 0 and at every index
    /// that can be stored for its category, or assigning the material throws.
    /// </summary>
    public Material[] TopsMateriales;
    public Material[] BottomsMateriales;
    public Material[] BootsMateriales;
    public Material[] BallsMateriales;

    /// <summary>
    /// Boy and girl model roots. Exactly one is enabled when "variable" is 1 or 2. For any other
    /// value Start touches neither, and both keep the state the scene gives them.
    /// </summary>
    public GameObject chico, chica;

    //colores
    Color colorhexadecimalamarillo, colorhexadecimalrojo, colorhexadecimalverde, colorhexadecimalazul, colorhexadecimalnegro,colorhexadecimalcastaño, colorhexadecimalnaranja, colorhexadecimalblanco;

    /// <summary>
    /// Crowd parent. In the two crowd scenes each direct child needs an Animator with states named
    /// "PublicoAnimation1" to "PublicoAnimation3", because Start plays one of them on every child.
    /// </summary>
    public GameObject publico;

    /// <summary>
    /// Active scene name, cached by Start and compared later by volver. It stays null until Start
    /// runs.
    /// </summary>
    private string namescene;
    /// <summary>
    /// Runs once before the first frame. The steps are, in order: build the colours, set up or hide
    /// the crowd, then dress the selected model. There is no early return, so an exception in the
    /// crowd loop also leaves the model undressed.
    /// </summary>
    void Start() 
    {


        Scene scene = SceneManager.GetActiveScene();
        // The second argument is the value used when "nivel" has never been saved, so a new
        // install reports level 1.
        nivel_actual = PlayerPrefs.GetInt("nivel", 1);
        Debug.Log("NIVEL ACTUAL" +nivel_actual);
        // The eight hair tones are built as Color32 with full alpha and converted implicitly to
        // Color, which maps each byte from 0..255 onto 0..1. For example 255 becomes 1.0 and 128
        // becomes about 0.502.
        colorhexadecimalnegro = new Color32(29, 29, 29, 255);
        colorhexadecimalamarillo = new Color32(220, 236, 83, 255);
        colorhexadecimalrojo = new Color32(255, 45, 40, 255);
        colorhexadecimalverde = new Color32(126, 255, 40, 255);
        colorhexadecimalazul = new Color32(64, 152, 255, 255);
        colorhexadecimalcastaño = new Color32(157, 119, 75,255);
        colorhexadecimalnaranja = new Color32(255, 128, 0, 255);
        colorhexadecimalblanco = new Color32(245, 245, 220, 255);

        // Cached here because volver compares against it when a button is pressed, after Start has
        // finished.
        namescene = scene.name;

        

        Debug.Log("namescene: " + namescene);

        // Only these two exact scene names animate the crowd; the comparison is case-sensitive.
        // Any other scene deactivates the whole crowd parent instead.
        if (namescene == "GameScene" || namescene == "escena2")
        {
            // childCount counts direct children only, so spectators nested deeper under a child
            // get no animation from this loop.
            for (int i = 0; i< publico.transform.childCount; i++)
            {

                // The integer overload of Random.Range excludes its upper bound, so this yields 1,
                // 2 or 3. For example a draw of 2 plays "PublicoAnimation2". Each child gets its
                // own draw, so neighbouring spectators usually move differently.
                auxRnd = UnityEngine.Random.Range(1, 4);
                Debug.Log(auxRnd);
                // Animator.Play switches to the named state at once. The state name is built by
                // appending the drawn number, so the Animator must contain all three names.
                publico.transform.GetChild(i).GetComponent<Animator>().Play("PublicoAnimation"+auxRnd);
            }
        }
        else
        {
            Debug.Log("hola");
            // Deactivating the parent hides every spectator under it in one call.
            publico.SetActive(false);
        }
        // Without a default argument, GetInt returns 0 for a missing key. A value of 0, or any
        // value other than 1 and 2, skips both branches, so no model is toggled and no cosmetics
        // are applied.
        int variable = PlayerPrefs.GetInt("variable");
        if (variable == 1)
        {
            // Boy branch: the boy is shown and the girl hidden before any cosmetics are applied.
            chico.SetActive(true);
            chica.SetActive(false);
            // "ColorPrimero" chooses between the fixed default look (0, including when the key is
            // missing) and the stored choices (any other value). The local copy is only logged;
            // the test below reads the key again.
            int colorPrimero = PlayerPrefs.GetInt("ColorPrimero", 0);
            Debug.Log("EO" + colorPrimero);
            //variables de personalizacion
            if (PlayerPrefs.GetInt("ColorPrimero") == 0)
            {
                Debug.Log("pase por aqui");
                // Default look: pelo1 is the only one of pelo1 to pelo9 left active. pelo10 and
                // pelocalvo are not touched here, so they keep whatever state the scene gives
                // them.
                pelo1.SetActive(true);
                pelo2.SetActive(false);
                pelo3.SetActive(false);
                pelo4.SetActive(false);
                pelo5.SetActive(false);
                pelo6.SetActive(false);
                pelo7.SetActive(false);
                pelo8.SetActive(false);
                pelo9.SetActive(false);
                // The key is set to 0 and read straight back, so pielJugar is always 0 here and
                // the skin gets skinMaterials[0]. The key is written again with the same 0 after
                // the materials.
                PlayerPrefs.SetInt("pieljugar", 0);
                int pielJugar = PlayerPrefs.GetInt("pieljugar");
                // Only pelo1 is recoloured in the default look, with the black tone built at the
                // top of Start.
                pelo1.GetComponent<SkinnedMeshRenderer>().material.color = colorhexadecimalnegro;
                Skin.GetComponent<Renderer>().material = skinMaterials[pielJugar];
                // Every item category falls back to its first material in the default look.
                Top.GetComponent<Renderer>().material = TopsMateriales[0];
                Bottom.GetComponent<Renderer>().material = BottomsMateriales[0];
                Boots.GetComponent<Renderer>().material = BootsMateriales[0];
                Ball.GetComponent<Renderer>().material = BallsMateriales[0];
                PlayerPrefs.SetInt("pieljugar", 0);

            }

            else
            {
                                // All eleven hair objects, including pelo10 and pelocalvo, are
                                // switched off first. The switch below then turns on exactly one,
                                // or none when the hair index has no matching case.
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
                // Ownership arrays loaded through PlayerPrefsX, one entry per item, where a value
                // of 1 marks the item as usable. The boy reads "HairArray". The girl branch reads
                // "HairArray2", while the skins, tops, bottoms, boots and balls arrays are shared
                // by both characters.
                int[] intListSkins = PlayerPrefsX.GetIntArray("SkinsArray");
                int[] intListPelo = PlayerPrefsX.GetIntArray("HairArray");
                int[] intListTops = PlayerPrefsX.GetIntArray("TopsArray");
                int[] intListBottoms = PlayerPrefsX.GetIntArray("BottomsArray");
                int[] intListBoots = PlayerPrefsX.GetIntArray("BootsArray");
                int[] intListBalls = PlayerPrefsX.GetIntArray("BallsArray");


                // Each category follows the same resolve step. The stored choice (default 0) is
                // kept if its ownership entry is 1, and is then remembered under the matching
                // "antiguo" key. Otherwise the last remembered choice (default 0) replaces it.
                // Example: skinActual is 3, SkinsArray[3] is 0 and skinantiguo is 1, so skin 1 is
                // used.
                int skinactual = PlayerPrefs.GetInt("skinActual",0);
                // The stored index has to lie inside the ownership array. If it does not, an
                // IndexOutOfRangeException ends Start before any material or hair is applied.
                if (intListSkins[skinactual] == 1)
                {
                    PlayerPrefs.SetInt("skinantiguo", skinactual);
                }
                else
                {
                    // The fallback index is used as it stands; it is not looked up in the
                    // ownership array again.
                    skinactual = PlayerPrefs.GetInt("skinantiguo");
                    Debug.Log("**NO ESTÁ COMPRADO");
                }
                Debug.Log("SKINNNNNN ACT:" + skinactual);
                // The resolved index is written under "pieljugar", the same key the default look
                // sets to 0, so it always holds the skin actually applied.
                PlayerPrefs.SetInt("pieljugar", skinactual);
                // Hair follows the same resolve step with "hairActual" and "hairantiguo". Its
                // result goes to "pelojugar" and also drives the switch that picks the hair mesh
                // below.
                int hairactual = PlayerPrefs.GetInt("hairActual", 0);
                if (intListPelo[hairactual] == 1){
                    PlayerPrefs.SetInt("hairantiguo", hairactual);
                
                }
                else{
                    hairactual = PlayerPrefs.GetInt("hairantiguo");
                    Debug.Log("NO ESTÁ COMPRADO");
                }
                PlayerPrefs.SetInt("pelojugar", hairactual);

                // Tops resolve through "topActual" and "topantiguo" into "camisetajugar".
                int topactual = PlayerPrefs.GetInt("topActual", 0);
                if (intListTops[topactual] == 1){
                    PlayerPrefs.SetInt("topantiguo", topactual);
                }
                else{
                    topactual = PlayerPrefs.GetInt("topantiguo");
                    Debug.Log("NO ESTÁ COMPRADO");
                }
                PlayerPrefs.SetInt("camisetajugar", topactual);

                // Bottoms resolve through "bottomActual" and "bottomantiguo" into "pantalonjugar".
                int bottomactual = PlayerPrefs.GetInt("bottomActual", 0);
                if (intListBottoms[bottomactual] == 1)
                {
                    PlayerPrefs.SetInt("bottomantiguo", bottomactual);
                }
                else{
                    bottomactual = PlayerPrefs.GetInt("bottomantiguo");
                    Debug.Log("NO ESTÁ COMPRADO");
                }
                PlayerPrefs.SetInt("pantalonjugar", bottomactual);

                // Boots resolve through "bootsActual" and "bootsantiguo" into "botasjugar".
                int bootsactual = PlayerPrefs.GetInt("bootsActual", 0);
                if (intListBoots[bootsactual] == 1){
                    PlayerPrefs.SetInt("bootsantiguo", bootsactual);
                }
                else
                {
                    bootsactual = PlayerPrefs.GetInt("bootsantiguo");
                    Debug.Log("NO ESTÁ COMPRADO");
                }
                PlayerPrefs.SetInt("botasjugar", bootsactual);

                // Balls resolve through "ballActual" and "ballantiguo" into "balonjugar".
                int ballsactual = PlayerPrefs.GetInt("ballActual", 0);
                if (intListBalls[ballsactual] == 1){
                PlayerPrefs.SetInt("ballantiguo", ballsactual);
                }
                else{
                 ballsactual = PlayerPrefs.GetInt("ballantiguo");
                 Debug.Log("NO ESTÁ COMPRADO");
                }
                PlayerPrefs.SetInt("balonjugar", ballsactual);

                


                // Materials are assigned only after all six indexes are resolved. Each index must
                // be inside its material array: a resolved top index of 4, for instance, needs
                // TopsMateriales to have at least five entries.
                Skin.GetComponent<Renderer>().material = skinMaterials[skinactual];
                Top.GetComponent<Renderer>().material = TopsMateriales[topactual];
                Bottom.GetComponent<Renderer>().material = BottomsMateriales[bottomactual];
                Boots.GetComponent<Renderer>().material = BootsMateriales[bootsactual];
                Ball.GetComponent<Renderer>().material = BallsMateriales[ballsactual];
                // Hair index mapping: 0 shows pelo1, 1 shows pelocalvo, and 2 to 10 show pelo2 to
                // pelo10. Any other value shows no hair, because every hair object was switched
                // off above.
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
                
                Debug.Log(hairactual);
                //Cambio de color pelo
                int[] intListColors = PlayerPrefsX.GetIntArray("ColorsArray");
                

                // ColorsArray entries 0 to 7 select black, green, yellow, red, blue, brown, orange
                // and white, and the array needs at least eight entries. The checks run in that
                // order, and each entry equal to 1 recolours all ten hair meshes, so the last one
                // set wins. For example [0,1,0,0,0,0,0,1] ends white. If no entry is 1, the meshes
                // keep their material colour. pelocalvo is never recoloured.
                if (intListColors[0] != 0 && intListColors[0] == 1)
                {
                    // Reading Renderer.material gives each renderer its own material instance, so
                    // recolouring one hair mesh leaves the shared material asset and the other
                    // renderers alone.
                    pelo1.GetComponent<SkinnedMeshRenderer>().material.color = colorhexadecimalnegro   ;
                    pelo2.GetComponent<SkinnedMeshRenderer>().material.color = colorhexadecimalnegro   ;
                    pelo3.GetComponent<SkinnedMeshRenderer>().material.color = colorhexadecimalnegro   ;
                    pelo4.GetComponent<SkinnedMeshRenderer>().material.color = colorhexadecimalnegro   ;
                   
                    pelo5.GetComponent<SkinnedMeshRenderer>().material.color = colorhexadecimalnegro;
                    pelo6.GetComponent<SkinnedMeshRenderer>().material.color = colorhexadecimalnegro;
                    pelo7.GetComponent<SkinnedMeshRenderer>().material.color = colorhexadecimalnegro;
                    pelo8.GetComponent<SkinnedMeshRenderer>().material.color = colorhexadecimalnegro;
                    pelo9.GetComponent<SkinnedMeshRenderer>().material.color = colorhexadecimalnegro;
                    pelo10.GetComponent<SkinnedMeshRenderer>().material.color = colorhexadecimalnegro;
                }
                // Green overrides black when both entries are 1, because this check runs later.
                if (intListColors[1] != 0 && intListColors[1] == 1)
                {
                     pelo1.GetComponent<SkinnedMeshRenderer>().material.color = colorhexadecimalverde    ;
                     pelo2.GetComponent<SkinnedMeshRenderer>().material.color = colorhexadecimalverde   ;
                     pelo3.GetComponent<SkinnedMeshRenderer>().material.color = colorhexadecimalverde   ;
                     pelo4.GetComponent<SkinnedMeshRenderer>().material.color = colorhexadecimalverde;
                     pelo5.GetComponent<SkinnedMeshRenderer>().material.color = colorhexadecimalverde;
                    pelo6.GetComponent<SkinnedMeshRenderer>().material.color = colorhexadecimalverde;
                    pelo7.GetComponent<SkinnedMeshRenderer>().material.color = colorhexadecimalverde;
                    pelo8.GetComponent<SkinnedMeshRenderer>().material.color = colorhexadecimalverde;
                    pelo9.GetComponent<SkinnedMeshRenderer>().material.color = colorhexadecimalverde;
                    pelo10.GetComponent<SkinnedMeshRenderer>().material.color = colorhexadecimalverde;

                }
                if (intListColors[2] != 0 && intListColors[2] == 1)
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
                if (intListColors[3] != 0 && intListColors[3] == 1)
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

                // Blue is applied after red, so blue wins when both entries are 1.
                if (intListColors[4] != 0 && intListColors[4] == 1)
                {
                     pelo1.GetComponent<SkinnedMeshRenderer>().material.color = colorhexadecimalazul   ;
                     pelo2.GetComponent<SkinnedMeshRenderer>().material.color = colorhexadecimalazul   ;
                     pelo3.GetComponent<SkinnedMeshRenderer>().material.color = colorhexadecimalazul   ;
                     pelo4.GetComponent<SkinnedMeshRenderer>().material.color = colorhexadecimalazul   ;
                   
                     pelo5.GetComponent<SkinnedMeshRenderer>().material.color = colorhexadecimalazul;
                    pelo6.GetComponent<SkinnedMeshRenderer>().material.color = colorhexadecimalazul;
                    pelo7.GetComponent<SkinnedMeshRenderer>().material.color = colorhexadecimalazul;
                    pelo8.GetComponent<SkinnedMeshRenderer>().material.color = colorhexadecimalazul;
                    pelo9.GetComponent<SkinnedMeshRenderer>().material.color = colorhexadecimalazul;
                    pelo10.GetComponent<SkinnedMeshRenderer>().material.color = colorhexadecimalazul;
                }
                    
                if (intListColors[5] != 0 && intListColors[5] == 1)
                {
                    
                        pelo1.GetComponent<SkinnedMeshRenderer>().material.color = colorhexadecimalcastaño   ;
                        pelo2.GetComponent<SkinnedMeshRenderer>().material.color = colorhexadecimalcastaño   ;
                        pelo3.GetComponent<SkinnedMeshRenderer>().material.color = colorhexadecimalcastaño   ;
                        pelo4.GetComponent<SkinnedMeshRenderer>().material.color = colorhexadecimalcastaño   ;
                       
                        pelo5.GetComponent<SkinnedMeshRenderer>().material.color = colorhexadecimalcastaño;
                    pelo6.GetComponent<SkinnedMeshRenderer>().material.color = colorhexadecimalcastaño;
                    pelo7.GetComponent<SkinnedMeshRenderer>().material.color = colorhexadecimalcastaño;
                    pelo8.GetComponent<SkinnedMeshRenderer>().material.color = colorhexadecimalcastaño;
                    pelo9.GetComponent<SkinnedMeshRenderer>().material.color = colorhexadecimalcastaño;
                    pelo10.GetComponent<SkinnedMeshRenderer>().material.color = colorhexadecimalcastaño;
                }
                if (intListColors[6] != 0 && intListColors[6] == 1)
                {

                    

                        pelo1.GetComponent<SkinnedMeshRenderer>().material.color = colorhexadecimalnaranja   ;
                        pelo2.GetComponent<SkinnedMeshRenderer>().material.color = colorhexadecimalnaranja   ;
                        pelo3.GetComponent<SkinnedMeshRenderer>().material.color = colorhexadecimalnaranja   ;
                        pelo4.GetComponent<SkinnedMeshRenderer>().material.color = colorhexadecimalnaranja   ;
                       
                        pelo5.GetComponent<SkinnedMeshRenderer>().material.color = colorhexadecimalnaranja;
                    pelo6.GetComponent<SkinnedMeshRenderer>().material.color = colorhexadecimalnaranja;
                    pelo7.GetComponent<SkinnedMeshRenderer>().material.color = colorhexadecimalnaranja;
                    pelo8.GetComponent<SkinnedMeshRenderer>().material.color = colorhexadecimalnaranja;
                    pelo9.GetComponent<SkinnedMeshRenderer>().material.color = colorhexadecimalnaranja;
                    pelo10.GetComponent<SkinnedMeshRenderer>().material.color = colorhexadecimalnaranja;
                }
                // White is the last check, so it overrides any earlier colour whose entry is also
                // 1.
                if (intListColors[7] != 0 && intListColors[7] == 1)
                {
                    
                        pelo1.GetComponent<SkinnedMeshRenderer>().material.color =  colorhexadecimalblanco  ;
                        pelo2.GetComponent<SkinnedMeshRenderer>().material.color =  colorhexadecimalblanco  ;
                        pelo3.GetComponent<SkinnedMeshRenderer>().material.color =  colorhexadecimalblanco  ;
                        pelo4.GetComponent<SkinnedMeshRenderer>().material.color =  colorhexadecimalblanco  ;
                       
                        pelo5.GetComponent<SkinnedMeshRenderer>().material.color =  colorhexadecimalblanco ;
                        pelo6.GetComponent<SkinnedMeshRenderer>().material.color =  colorhexadecimalblanco ;
                        pelo7.GetComponent<SkinnedMeshRenderer>().material.color =  colorhexadecimalblanco ;
                        pelo8.GetComponent<SkinnedMeshRenderer>().material.color =  colorhexadecimalblanco ;
                        pelo9.GetComponent<SkinnedMeshRenderer>().material.color =  colorhexadecimalblanco ;
                        pelo10.GetComponent<SkinnedMeshRenderer>().material.color = colorhexadecimalblanco ;
                }
            }
        }
        else if (variable == 2)
        {
            // Girl branch: same steps as the boy's, but every choice and fallback key ends in "2",
            // so the two characters keep separate selections. The resolved indexes still go to the
            // same shared "pieljugar", "pelojugar", "camisetajugar", "pantalonjugar", "botasjugar"
            // and "balonjugar" keys.
            chica.SetActive(true);
            chico.SetActive(false);
            // "ColorSegundo" plays the role of "ColorPrimero" for the girl: 0, or a missing key,
            // selects the default look. The local copy is only logged.
            int colorSegundo = PlayerPrefs.GetInt("ColorSegundo", 0);
            Debug.Log("EO" + colorSegundo);
            //variables de personalizacion
            if (PlayerPrefs.GetInt("ColorSegundo") == 0)
            {
                Debug.Log("pase por aqui");
                // Default look for the girl: only pelo1 of pelo1 to pelo9 is shown, and pelo10 and
                // pelocalvo keep their scene state.
                pelo1.SetActive(true);
                pelo2.SetActive(false);
                pelo3.SetActive(false);
                pelo4.SetActive(false);
                pelo5.SetActive(false);
                pelo6.SetActive(false);
                pelo7.SetActive(false);
                pelo8.SetActive(false);
                pelo9.SetActive(false);

                pelo1.GetComponent<SkinnedMeshRenderer>().material.color = colorhexadecimalnegro;
                // Unlike the boy's default look, the skin uses index 0 directly, and "pieljugar"
                // is written only once, after the materials.
                Skin.GetComponent<Renderer>().material = skinMaterials[0];
                Top.GetComponent<Renderer>().material = TopsMateriales[0];
                Bottom.GetComponent<Renderer>().material = BottomsMateriales[0];
                Boots.GetComponent<Renderer>().material = BootsMateriales[0];
                Ball.GetComponent<Renderer>().material = BallsMateriales[0];
                PlayerPrefs.SetInt("pieljugar", 0);

            }
            else
            {
                                // All hair objects are switched off first, so the switch below
                                // leaves at most one active.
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

                // Only the hair ownership array is separate for the girl ("HairArray2"); the other
                // five arrays are the ones the boy uses.
                int[] intListSkins = PlayerPrefsX.GetIntArray("SkinsArray");
                int[] intListPelo = PlayerPrefsX.GetIntArray("HairArray2");
                int[] intListTops = PlayerPrefsX.GetIntArray("TopsArray");
                int[] intListBottoms = PlayerPrefsX.GetIntArray("BottomsArray");
                int[] intListBoots = PlayerPrefsX.GetIntArray("BootsArray");
                int[] intListBalls = PlayerPrefsX.GetIntArray("BallsArray");


                // Skin resolves through "skinActual2" and "skinantiguo2". As in the boy branch, an
                // index outside SkinsArray throws before anything is applied.
                int skinactual = PlayerPrefs.GetInt("skinActual2", 0);
                if (intListSkins[skinactual] == 1)
                {
                    PlayerPrefs.SetInt("skinantiguo2", skinactual);
                }
                else
                {
                    skinactual = PlayerPrefs.GetInt("skinantiguo2");
                    Debug.Log("**NO ESTÁ COMPRADO");
                }
                Debug.Log("SKINNNNNN ACT:" + skinactual);
                PlayerPrefs.SetInt("pieljugar", skinactual);
                // Hair resolves through "hairActual2" and "hairantiguo2", and is checked against
                // "HairArray2".
                int hairactual = PlayerPrefs.GetInt("hairActual2", 0);
                if (intListPelo[hairactual] == 1)
                {
                    PlayerPrefs.SetInt("hairantiguo2", hairactual);

                }
                else
                {
                    hairactual = PlayerPrefs.GetInt("hairantiguo2");
                    Debug.Log("NO ESTÁ COMPRADO");
                }
                PlayerPrefs.SetInt("pelojugar", hairactual);

                // Tops resolve through "topActual2" and "topantiguo2".
                int topactual = PlayerPrefs.GetInt("topActual2", 0);
                if (intListTops[topactual] == 1)
                {
                    PlayerPrefs.SetInt("topantiguo2", topactual);
                }
                else
                {
                    topactual = PlayerPrefs.GetInt("topantiguo2");
                    Debug.Log("NO ESTÁ COMPRADO");
                }
                PlayerPrefs.SetInt("camisetajugar", topactual);

                // Bottoms resolve through "bottomActual2" and "bottomantiguo2".
                int bottomactual = PlayerPrefs.GetInt("bottomActual2", 0);
                if (intListBottoms[bottomactual] == 1)
                {
                    PlayerPrefs.SetInt("bottomantiguo2", bottomactual);
                }
                else
                {
                    bottomactual = PlayerPrefs.GetInt("bottomantiguo2");
                    Debug.Log("NO ESTÁ COMPRADO");
                }
                PlayerPrefs.SetInt("pantalonjugar", bottomactual);

                // Boots resolve through "bootsActual2" and "bootsantiguo2".
                int bootsactual = PlayerPrefs.GetInt("bootsActual2", 0);
                if (intListBoots[bootsactual] == 1)
                {
                    PlayerPrefs.SetInt("bootsantiguo2", bootsactual);
                }
                else
                {
                    bootsactual = PlayerPrefs.GetInt("bootsantiguo2");
                    Debug.Log("NO ESTÁ COMPRADO");
                }
                PlayerPrefs.SetInt("botasjugar", bootsactual);

                // Balls resolve through "ballActual2" and "ballantiguo2".
                int ballsactual = PlayerPrefs.GetInt("ballActual2", 0);
                if (intListBalls[ballsactual] == 1)
                {
                    PlayerPrefs.SetInt("ballantiguo2", ballsactual);
                }
                else
                {
                    ballsactual = PlayerPrefs.GetInt("ballantiguo2");
                    Debug.Log("NO ESTÁ COMPRADO");
                }
                PlayerPrefs.SetInt("balonjugar", ballsactual);




                // The material arrays are shared with the boy, so the girl's resolved indexes must
                // also fit these arrays.
                Skin.GetComponent<Renderer>().material = skinMaterials[skinactual];
                Top.GetComponent<Renderer>().material = TopsMateriales[topactual];
                Bottom.GetComponent<Renderer>().material = BottomsMateriales[bottomactual];
                Boots.GetComponent<Renderer>().material = BootsMateriales[bootsactual];
                Ball.GetComponent<Renderer>().material = BallsMateriales[ballsactual];
                // Same index-to-mesh mapping as the boy: 1 is pelocalvo, and 0 and 2 to 10 are the
                // pelo objects.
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

                Debug.Log(hairactual);
                //Cambio de color pelo
                int[] intListColors = PlayerPrefsX.GetIntArray("ColorsArray2");


                // The girl reads "ColorsArray2", with the same colour order and the same rule that
                // the last entry equal to 1 wins.
                if (intListColors[0] != 0 && intListColors[0] == 1)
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
                if (intListColors[1] != 0 && intListColors[1] == 1)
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
                if (intListColors[2] != 0 && intListColors[2] == 1)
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
                if (intListColors[3] != 0 && intListColors[3] == 1)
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

                if (intListColors[4] != 0 && intListColors[4] == 1)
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

                if (intListColors[5] != 0 && intListColors[5] == 1)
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
                if (intListColors[6] != 0 && intListColors[6] == 1)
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
                // White is checked last, so it overrides any other colour flag that is also set.
                if (intListColors[7] != 0 && intListColors[7] == 1)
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

    
    /// <summary>
    /// Back button. It plays the click, then leaves the scene by name. Only "GameScene" returns to
    /// "MenuNiveles"; every other name, including "escena2" or null when Start has not run, goes to
    /// "Selector".
    /// </summary>
    public void volver()
    {
        // Relies on AudioManager.instance being set before any button is pressed.
        AudioManager.instance.menuClick_Play();
        if (namescene == "GameScene")
        {
            SceneManager.LoadScene("MenuNiveles");
        }
        else
        {
            SceneManager.LoadScene("Selector");

        }
    }

    /// <summary>
    /// Loads "escena2" whatever the current scene is. Unlike the other two handlers, it plays no
    /// click sound.
    /// </summary>
    public void restart1tiro()
    {
        
        SceneManager.LoadScene("escena2");
    }

    /// <summary>
    /// Pause toggle. It plays the click, then flips three objects together: panel and overlay on
    /// with BallAi off, or the reverse. This pause only changes the active state of these three
    /// objects.
    /// </summary>
    public void PausaPulsado()
    {
        AudioManager.instance.menuClick_Play();
        // An open panel means the game is paused, so this press resumes by hiding the panel and
        // overlay and reactivating BallAi.
        if (panelPausa.activeSelf == true)
        {
            panelPausa.SetActive(false);
            imagenBloqueo.SetActive(false);
            BallAi.SetActive(true);
           
        }
        else
        {
            // A hidden panel means play is running, so this press shows the panel and overlay and
            // deactivates BallAi.
            panelPausa.SetActive(true);
            imagenBloqueo.SetActive(true);
            BallAi.SetActive(false);

        }
    }
}
