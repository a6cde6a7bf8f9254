/*
 * Drives a menu scene that switches to menu music, shows the saved coin total and loads other
 * scenes from its buttons.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class ElegirJuego : MonoBehaviour
{
    private int monedasTotales;
    public Text monedasTotalesText;

    // Start is called before the first frame update
    void Start()
    {
        // Calling the sources directly, rather than musicaMenu_Play, restarts the menu track even
        // if it is already playing.
        AudioManager.instance.musicaJuego.Stop();
        AudioManager.instance.musicaMenu.Play();

        monedasTotales = PlayerPrefs.GetInt("monedasTotales", 0);
        monedasTotalesText.text = monedasTotales.ToString();

    }

    // Update is called once per frame
    void Update()
    {

    }

    public void volver()
    {
        SceneManager.LoadScene("ElegirPersonaje");
    }

    public void shop()
    {
        SceneManager.LoadScene("InazumaStore");
    }

    public void Cargar1Fail()
    {
        int numero = 1;
        // Fixes the saved level at 1 before loading escena2.
        PlayerPrefs.SetInt("nivel", numero);
        Debug.Log("Nivel a cargar" + numero);
        SceneManager.LoadScene("escena2");
    }


    public void CargarNiveles()
    {
        SceneManager.LoadScene("MenuNiveles");
    }
}
