/*
 * Keeps one persistent set of music and sound-effect sources that every scene reaches through the
 * static instance. The two music tracks are switched so only one is started at a time, and each
 * effect method simply plays its own source.
 */
using UnityEngine;

public class AudioManager : MonoBehaviour
{

    #region "Audio"
    public static AudioManager instance;
    public AudioSource musicaJuego;
    public AudioSource musicaMenu;
    public AudioSource menuClick;
    public AudioSource shopError;
    public AudioSource shopMonedas;

    public AudioSource gameChutar;
    public AudioSource gameFallo;
    public AudioSource gamePalo;
    public AudioSource gameAcierto_Gol;

    public AudioSource Copas;


    void Awake()
    {
        if (instance == null)
            instance = this;
        else
        {
            // A second copy, such as the one in a reloaded scene, removes itself so the first
            // keeps playing; the return skips DontDestroyOnLoad for the destroyed object.
            Destroy(gameObject);
            return;
        }

        DontDestroyOnLoad(gameObject);
    }
    #endregion

    void Start()
    {
        musicaMenu_Play();
    }

    public void menuClick_Play()
    {
        menuClick.Play();
    }

    public void musicaJuego_Play()
    {
        // Skipping when already playing keeps the track from restarting each time a scene calls
        // this.
        if (!musicaJuego.isPlaying)
        {

            musicaMenu.Stop();
            musicaJuego.Play();
        }
    }

    public void musicaMenu_Play()
    {
        if (!musicaMenu.isPlaying)
        {
            musicaJuego.Stop();
            musicaMenu.Play();
        }
    }

    public void shopError_Play()
    {
        shopError.Play();
    }

    public void shopMonedas_Play()
    {
        shopMonedas.Play();
    }

    public void gameChutar_Play()
    {
        gameChutar.Play();
    }




    public void gameFallo_Play()
    {
        gameFallo.Play();
    }

    public void gamePalo_Play()
    {
        gamePalo.Play();
    }

    public void gameAcierto_Gol_Play()
    {
        gameAcierto_Gol.Play();
    }

    public void Copas_Play()
    {
        Copas.Play();
    }

}
