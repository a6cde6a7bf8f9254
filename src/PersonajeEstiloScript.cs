/*
 * Applies the saved character look. Start calls compruebaEquipado once, and being public it can be
 * called again after the preferences change. It hides the four hair objects, reads skinActual,
 * hairActual and ropaActual (each defaulting to 0), assigns the skin and shirt materials by index,
 * and then shows at most one hair object.
 */
using UnityEngine;

public class PersonajeEstiloScript : MonoBehaviour
{
    public GameObject pelo1;
    public GameObject pelo2;
    public GameObject pelo3;
    public GameObject pelo4;
    public GameObject Skin;
    public GameObject Camiseta;
    public Material[] skinMaterials;
    public Material[] ropaMaterials;

    // Start is called before the first frame update
    void Start()
    {
        compruebaEquipado();
    }

    public void compruebaEquipado()
    {
        pelo1.SetActive(false);
        pelo2.SetActive(false);
        pelo3.SetActive(false);
        pelo4.SetActive(false);

        int skinequipado = PlayerPrefs.GetInt("skinActual", 0);
        int hairequipado = PlayerPrefs.GetInt("hairActual", 0);
        int ropaequipada = PlayerPrefs.GetInt("ropaActual", 0);
        // The stored indices are used directly, so each must lie within its material array; index
        // 0 also requires a non-empty array.
        Skin.GetComponent<Renderer>().material = skinMaterials[skinequipado];
        Camiseta.GetComponent<Renderer>().material = ropaMaterials[ropaequipada];
        // Values 0, 2, 3 and 4 map to pelo1 through pelo4. Value 1, and any other value, leaves
        // all four hidden.
        switch (hairequipado)
        {
            case 0:
                pelo1.SetActive(true);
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
            case 1:
            default:
                break;
        }
    }
}
