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
        // Writes the choice every frame while a flag is set; the scene load after a button press
        // ends this, so the save is expected before the new scene appears.
        elegirpersonaje();
    }

    public void home()
    {
        SceneManager.LoadScene("Splash");
    }
    
    /// <summary>
    /// Flags are read by Update, which saves 2 for the girl; LoadScene completes later, leaving a
    /// frame for that.
    /// </summary>
    public void chicafuncion()
    {
        chica = true;
        chico = false;
        SceneManager.LoadScene("Selector");

    }

    public void chicofuncion()
    {
        chico = true;
        chica = false;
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
