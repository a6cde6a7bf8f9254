/*
 * Dresses the player model from saved preferences. It loads the socks, shorts and shirt materials
 * for children 0, 1 and 3 from Resources under "Paises/<pais>/", with the country defaulting to
 * "Rusia", and uses the "jugador" index to switch on one extra child.
 */
using UnityEngine;

public class JugadorMaterialScript : MonoBehaviour
{
    void Start()
    {
        int intPasada = PlayerPrefs.GetInt("jugador", 0);
        string countryPasada = PlayerPrefs.GetString("pais", "Rusia");
        // "as Material" yields null when nothing of that type is found at the path, and the null
        // is then assigned to the renderer.
        transform.GetChild(0).GetComponent<SkinnedMeshRenderer>().material = Resources.Load("Paises/" + countryPasada + "/calcetines") as Material;
        transform.GetChild(1).GetComponent<SkinnedMeshRenderer>().material = Resources.Load("Paises/" + countryPasada + "/pantalon") as Material;
        transform.GetChild(3).GetComponent<SkinnedMeshRenderer>().material = Resources.Load("Paises/" + countryPasada + "/camiseta") as Material;

        // Index 0 enables child 6, 1 enables child 5 and 2 enables child 8; any other value
        // enables nothing. The hierarchy's child order must match these positions.
        switch (intPasada)
        {
            case 0:
                transform.GetChild(6).gameObject.SetActive(true);
                break;
            case 1:
                transform.GetChild(5).gameObject.SetActive(true);
                break;
            case 2:
                transform.GetChild(8).gameObject.SetActive(true);
                break;
        }
    }
}
