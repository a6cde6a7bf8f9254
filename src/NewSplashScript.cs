/*
 * Runs a menu screen. Start restores the saved mute state from the "volume" preference, Update
 * quits the application while Escape (the Android back key) is held, and the public handlers play
 * a click and load a scene, toggle sound, or open a web page. A missing "volume" key counts as 1
 * (sound on), and Sonido keeps that key, the button sprite and AudioListener.volume in step.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class NewSplashScript : MonoBehaviour
{
    // Testeando. Poner variable pública para asignar el botón en el inspector.
    public Button botSound;

    private Sprite mySprite;

    public Sprite sonido_on;
    public Sprite sonido_off;

    // Use this for initialization
    void Start()
    {
        // Only the muted case needs work here; when the key is missing or nonzero, the button's
        // sprite and the listener volume are left as they are.
        if (PlayerPrefs.GetInt("volume", 1) == 0)
        {
            botSound.image.sprite = sonido_off;
            AudioListener.volume = 0f;
        }

    }
    // Update is called once per frame
    void Update()
    {
        /* Al presionar en el pianomovil el botón de atrás, cierra la aplicación.
         */
        if(Input.GetKey(KeyCode.Escape))
        {
            Application.Quit();
        }
    }


    public void StorePulsado()
    {
        AudioManager.instance.menuClick_Play();
        SceneManager.LoadScene("Shop_Ropa");
    }

    public void PlayPulsado()
    {
        AudioManager.instance.menuClick_Play();
        SceneManager.LoadScene("ElegirPersonaje");
    }

    public void Sonido()
    {
        // Because a missing key reads as 1, the first press on a fresh install writes 0 and mutes.
        if (PlayerPrefs.GetInt("volume", 1) == 0)
        {
            PlayerPrefs.SetInt("volume", 1);
            botSound.image.sprite = sonido_on;
            AudioListener.volume = 1f;
            Debug.Log("on");
        }
        else
        {
            PlayerPrefs.SetInt("volume", 0);
            botSound.image.sprite = sonido_off;
            AudioListener.volume = 0f;
            Debug.Log("off");
        }
        Debug.Log(PlayerPrefs.GetInt("volume"));
    }

    public void click_privacy()
    {
        Application.OpenURL("https://apps.example/p/privacy-policy.html");
    }

    public void click_rateus()
    {
        Application.OpenURL("https://itunes.apple.com/app/idYOUR_APP_ID");
    }
}
