/*
 * Runs the in-game HUD and end-of-level panel: it loads the current level, coins and per-level
 * star records from PlayerPrefs, fills the star bar as points arrive, and at game over turns the
 * points into 0 to 3 stars. Stars light one after another through delayed coroutines, each adding
 * coins, while the best star count per level, the next level and the highest reached level are
 * saved. The restart and navigation buttons reload scenes, and restart first writes the played
 * level back over the one saved at game over.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;




public class CanvasGameControl : MonoBehaviour
{

    public Button ButtonPause;
    /// <summary>
    /// Only set by the first instance to wake; a later instance leaves it unchanged.
    /// </summary>
    public static CanvasGameControl instance;

    public GameObject next;


    private int nivel_actual;
    private int bolas_restantes;

    private int bolas_totales;
    private int jugador;
    private float puntos_actuales;
    private float puntos_totales;

    public GameObject PanelFinJuego;
    public GameObject BarraPuntuacion;

    public GameObject Loading;

    public Sprite estrellaOn;
    public Sprite imgAlex;
    public Sprite imgCristiano;
    public Sprite imgLeo;

    /// <summary>
    /// Best star count per level, indexed by level minus one, so level 1 uses slot 0.
    /// </summary>
    int[] arrayOfIntsRecibido;

    private int monedasTotales;

    /// <summary>
    /// Set by GameOver_Canvas so the end panel, stars and coin awards run only once per loaded
    /// scene.
    /// </summary>
    private bool mostrado;

    void Awake()
    {
        if (instance == null)
        {
            instance = this;
        }
        nivel_actual = PlayerPrefs.GetInt("nivel", 1);
        monedasTotales = PlayerPrefs.GetInt("monedasTotales", 0);

        arrayOfIntsRecibido = new int[50];
        arrayOfIntsRecibido = PlayerPrefsX.GetIntArray("EstrellasArray");
        for (int i = 0; i < arrayOfIntsRecibido.Length; i++)
        {
            Debug.Log("arrayOfInts: " + arrayOfIntsRecibido[i]);
        }
    }

    void Start()
    {
        // The loading overlay shows unless the publicidad key holds 1, and loadingWait hides it
        // after 1.2 seconds.
        if(PlayerPrefs.GetInt("publicidad", 0) != 1)
        {
            Loading.SetActive(true);
            StartCoroutine("loadingWait");
        }
        
        // Fills the end panel's level and coin labels by child index, so the panel's hierarchy
        // order must not change.
        PanelFinJuego.transform.GetChild(0).GetChild(3).gameObject.GetComponent<Text>().text = "LEVEL " + nivel_actual;
        PanelFinJuego.transform.GetChild(1).GetChild(0).gameObject.GetComponent<Text>().text = "" + monedasTotales;

        AudioManager.instance.musicaJuego_Play();
    }

    IEnumerator loadingWait()
    {
        yield return new WaitForSeconds(1.2f);
        Loading.SetActive(false);
    }



    public void restart()
    {
        Debug.Log("Restart pulsado: " + nivel_actual);
        // GameOver_Canvas may already have saved the next level; writing the current one back
        // makes the reload replay this level.
        PlayerPrefs.SetInt("nivel", nivel_actual);
        AudioManager.instance.menuClick_Play();
        SceneManager.LoadScene(SceneManager.GetActiveScene().name, LoadSceneMode.Single);
    }

    public void restartTraining()
    {
        SceneManager.LoadScene("GameSceneTraining");
    }

    public void nextLevelPulsado()
    {
        SceneManager.LoadScene("GameScene");
        AudioManager.instance.menuClick_Play();
    }







    public void GameOver_Canvas()
    {
        if (!mostrado)
        {
            if (PlayerPrefs.GetInt("publicidad", 0) != 1)
            {
                Loading.SetActive(true);
                StartCoroutine("loadingWait");
            }
            mostrado = true;
            int numStars = getNumStars();
            string texto;

            if (nivel_actual < 10)
            {
                texto = "0" + nivel_actual + " Nivel Superado";
            }
            else
            {
                texto = nivel_actual + " Nivel Superado";
            }


            // Zero stars hides the next button; otherwise each star gets its own coroutine and the
            // stored record for this level is only raised, never lowered.
            switch (numStars)
            {
                case 0:
                   
                    next.SetActive(false);
                    break;
                case 1:
                    StartCoroutine("ShowStar1");
                    if (arrayOfIntsRecibido[nivel_actual - 1] < 1)
                    {
                        Debug.Log("arrayOfIntsRecord: " + arrayOfIntsRecibido[nivel_actual - 1]);
                        arrayOfIntsRecibido[nivel_actual - 1] = 1;
                    }

                    break;
                case 2:
                    StartCoroutine("ShowStar1");
                    StartCoroutine("ShowStar2");

                    if (arrayOfIntsRecibido[nivel_actual - 1] < 2)
                    {
                        Debug.Log("arrayOfIntsRecord: " + arrayOfIntsRecibido[nivel_actual - 1]);
                        arrayOfIntsRecibido[nivel_actual - 1] = 2;
                    }

                    break;
                case 3:
                    StartCoroutine("ShowStar1");
                    StartCoroutine("ShowStar2");
                    StartCoroutine("ShowStar3");

                    if (arrayOfIntsRecibido[nivel_actual - 1] < 3)
                    {
                        Debug.Log("arrayOfIntsRecord: " + arrayOfIntsRecibido[nivel_actual - 1]);
                        arrayOfIntsRecibido[nivel_actual - 1] = 3;
                    }

                    break;
            }

            PanelFinJuego.SetActive(true);
            AdmobController.cargarInter();
            ButtonPause.interactable = false;

            // The level advances only with at least one star and below 50: finishing level 7 with
            // 2 stars saves 8, while level 50 stays 50.
            int nextLevel = nivel_actual;
            if (nivel_actual < 50 && numStars > 0)
                nextLevel++;


            PlayerPrefs.SetInt("nivel", nextLevel);
            PlayerPrefsX.SetIntArray("EstrellasArray", arrayOfIntsRecibido);

            // nivelTotal keeps the highest level ever unlocked, so replaying an earlier level
            // never lowers it.
            if (PlayerPrefs.GetInt("nivelTotal", 1) < nextLevel)
                PlayerPrefs.SetInt("nivelTotal", nextLevel);
        }
    }

    /// <summary>
    /// Pays 50 coins per star; three stars add 150.
    /// </summary>
    private void add50Coins()
    {
        AudioManager.instance.Copas_Play();
        PanelFinJuego.transform.GetChild(1).GetChild(0).GetChild(0).gameObject.GetComponent<Text>().text = "+50";
        PanelFinJuego.transform.GetChild(1).GetChild(0).GetChild(0).gameObject.GetComponent<Animator>().speed = 2;
        PanelFinJuego.transform.GetChild(1).GetChild(0).GetChild(0).gameObject.GetComponent<Animator>().Play("AnimatedPoints");
        // Coins are saved on every payout, so stars already shown keep their coins even if the
        // scene is left before the rest appear.
        monedasTotales += 50;
        PlayerPrefs.SetInt("monedasTotales", monedasTotales);
        PanelFinJuego.transform.GetChild(1).GetChild(0).gameObject.GetComponent<Text>().text = "" + monedasTotales;
    }

    /// <summary>
    /// The three star coroutines wait 0.5, 1.0 and 1.5 seconds, so stars light in turn, from child
    /// 2 down to child 0, each with its own coin payout.
    /// </summary>
    IEnumerator ShowStar1()
    {
        yield return new WaitForSeconds(0.5f);

        PanelFinJuego.transform.GetChild(0).GetChild(2).gameObject.GetComponent<Image>().sprite = estrellaOn;
        add50Coins();
    }

    IEnumerator ShowStar2()
    {
        yield return new WaitForSeconds(1.0f);
        PanelFinJuego.transform.GetChild(0).GetChild(1).gameObject.GetComponent<Image>().sprite = estrellaOn;
        add50Coins();
    }

    IEnumerator ShowStar3()
    {
        yield return new WaitForSeconds(1.5f);
        PanelFinJuego.transform.GetChild(0).GetChild(0).gameObject.GetComponent<Image>().sprite = estrellaOn;
        add50Coins();
    }



    public void setBallsActual(int balls)
    {
        bolas_restantes = balls;
    }

    

    /// <summary>
    /// Lights bar stars at the same 4, 7 and 10 thresholds getNumStars uses; reaching 10 in
    /// GameScene also calls BallTarget.share.TheEnd. Every path returns true.
    /// </summary>
    public bool setPointsActual(float points)
    {
        Debug.Log(puntos_actuales);


        puntos_actuales = points;

        if (puntos_actuales < 4)
        {
            return true;
        }

        if (puntos_actuales < 7)
        {

            BarraPuntuacion.transform.GetChild(2).GetChild(0).gameObject.GetComponent<Image>().sprite = estrellaOn;
            return true;
        }

        if (puntos_actuales < 10)
        {
            BarraPuntuacion.transform.GetChild(2).GetChild(0).gameObject.GetComponent<Image>().sprite = estrellaOn;
            BarraPuntuacion.transform.GetChild(3).GetChild(0).gameObject.GetComponent<Image>().sprite = estrellaOn;
            return true;
        }

        BarraPuntuacion.transform.GetChild(2).GetChild(0).gameObject.GetComponent<Image>().sprite = estrellaOn;
        BarraPuntuacion.transform.GetChild(3).GetChild(0).gameObject.GetComponent<Image>().sprite = estrellaOn;
        BarraPuntuacion.transform.GetChild(4).GetChild(0).gameObject.GetComponent<Image>().sprite = estrellaOn;
        if (SceneManager.GetActiveScene().name == "GameScene")
        {
            BallTarget.share.TheEnd();
        }
        return true;
    }


    /// <summary>
    /// Labels the three bar stars with 4, 7 and 10 tenths of the total, rounded: a total of 20
    /// gives x = 2 and labels 8, 14 and 20.
    /// </summary>
    public void SetPuntosEstrellas(float totalPoints)
    {
        Debug.Log("SetPuntosEstrellas");
        Debug.Log("SetPuntosEstrellas" + totalPoints);
        puntos_totales = totalPoints;


        // The labels scale with the total, but the star thresholds in setPointsActual and
        // getNumStars stay fixed at 4, 7 and 10.
        float x = puntos_totales / 10;

        float numerouno = Mathf.Round(x * 4);


        float numerodos = Mathf.Round(x * 7);


        float numerotres = Mathf.Round(x * 10);

        BarraPuntuacion.transform.GetChild(2).GetComponent<Text>().text ="" + numerouno;
        BarraPuntuacion.transform.GetChild(3).GetComponent<Text>().text = "" + numerodos;
        BarraPuntuacion.transform.GetChild(4).GetComponent<Text>().text = "" + numerotres;
    }

    /// <summary>
    /// Maps current points to stars: below 4 gives 0, below 7 gives 1, below 10 gives 2, else 3;
    /// for example 6.5 gives 1.
    /// </summary>
    private int getNumStars()
    {
        if (puntos_actuales < 4)
        {
            return 0;
        }

        if (puntos_actuales < 7)
        {
            return 1;
        }

        if (puntos_actuales < 10)
        {
            return 2;
        }

        return 3;
    }




    public void CargarNiveles()
    {
        SceneManager.LoadScene("MenuNiveles");
    }

}
