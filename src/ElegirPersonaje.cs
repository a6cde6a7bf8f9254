using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class ElegirPersonaje : MonoBehaviour
{

    public GameObject Chica;
    public GameObject Chico;

    bool chico;
    bool chica;

    public Button BtnGato;
    public Button BtnPerro;

    // Start is called before the first frame update
    void Start()
    {
        // Menu music restarts from the beginning on entering this scene.
        AudioManager.instance.musicaJuego.Stop();
        AudioManager.instance.musicaMenu.Play();
    }

    // Update is called once per frame
    void Update()
    {
        // Writes the choice every frame while a flag is set; the button press has saved it already,
        // before the scene load.
        elegirpersonaje();
    }

    public void home()
    {
        SceneManager.LoadScene("Splash");
    }
    
    /// <summary>
    /// Saves 2 for the girl at the press, so the choice is stored before LoadScene completes,
    /// whichever runs first in that frame, this press or Update.
    /// </summary>
    public void chicafuncion()
    {
        chica = true;
        chico = false;
        elegirpersonaje();
        SceneManager.LoadScene("Selector");

    }

    public void chicofuncion()
    {
        chico = true;
        chica = false;
        elegirpersonaje();
        SceneManager.LoadScene("Selector");

    }

    void elegirpersonaje()
    {
        if (chico == true)
        {
            PlayerPrefs.SetInt("variable", 1);
            Debug.Log(PlayerPrefs.GetInt("variable"));
        }

        if (chica == true)
        {
            PlayerPrefs.SetInt("variable", 2);
            Debug.Log(PlayerPrefs.GetInt("variable"));
        }
    }

    public void IrMenu()
    {
        SceneManager.LoadScene("Selector");

    }

}
