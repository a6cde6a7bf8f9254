/*
 * Runs the end-of-match screen: on load it zeroes the per-match coin counters in PlayerPrefs,
 * shows the saved coin total and record, and picks the player face and name from the saved choice.
 * setPointsActual takes each new score, raises the saved record when it is reached and keeps the
 * current score. GameOver_Canvas then runs once, opens the end panel and starts delayed coroutines
 * that turn the score into coins, with a larger reward and a 100-coin bonus when the score beat
 * the record held at scene start. Coin counts live both in fields and in PlayerPrefs, and the
 * labels read them back from PlayerPrefs.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class CanvasGameControl2 : MonoBehaviour {
    public Button ButtonPause;
    public Text monedasanteriores;
    public Text txtmonedastotal;
    public Text bonus;
    private int monedasganadas;
    private int monedasuma;
    public Text txtmonedasganadas;
    public GameObject casa;
    public GameObject reset;
    public Text textoanimado;
    public Animator animator;
    /// <summary>
    /// Set by the first instance to wake; a later instance leaves it pointing at the first.
    /// </summary>
    public static CanvasGameControl2 instance;
    public Text record;
    public Text record2;
    public Text goles;
    private int diferencia;
    private int anterior;
    private int nivel_actual;
    private int jugador;
    private int puntos_actuales; //puntos de la partido actual
    private int puntos_totales;   //registro de los puntos actuales

    public GameObject PanelFinJuego;
    public GameObject PanelRecord;
    public GameObject BarraPuntuacion;
    public GameObject Loading;
    string texto;
    public Sprite estrellaOn;
    public Sprite imgAlex;
    public Sprite imgCristiano;
    public Sprite imgLeo;
    int[] arrayOfIntsRecibido;
    private int monedasTotales;
    /// <summary>
    /// Record as read in Start; setPointsActual raises it by one each time the score reaches it.
    /// </summary>
    private int recordanterior;
    /// <summary>
    /// Unchanged copy of the start record, so GameOver_Canvas can tell whether the record was
    /// beaten.
    /// </summary>
    private int recordanterior2;
    /// <summary>
    /// Guards GameOver_Canvas so the end screen and its rewards run only once per scene load.
    /// </summary>
    private bool mostrado;



	void Awake () {
        if (instance == null) {
            instance = this;
        }
        //Nivel actual sera el actual o por defecto el nivel 1
        nivel_actual = PlayerPrefs.GetInt("nivel", 1);
        monedasTotales = PlayerPrefs.GetInt("monedasTotales", 0);

        jugador = PlayerPrefs.GetInt("jugador", 0);

        // Case 0 keeps whatever face and name the scene already shows; 3, negatives and any other
        // unlisted value fall to the Alex default.
        switch (jugador)
        {
            case 0: break;
            case 1:
                GameObject.Find("CaraJugador").GetComponent<Image>().sprite = imgCristiano;
                GameObject.Find("NombreJugador").GetComponent<Text>().text = "Cristiano";
                break;
            case 2:
                GameObject.Find("CaraJugador").GetComponent<Image>().sprite = imgLeo;
                GameObject.Find("NombreJugador").GetComponent<Text>().text = "Leo";
                break;
            default:
                GameObject.Find("CaraJugador").GetComponent<Image>().sprite = imgAlex;
                GameObject.Find("NombreJugador").GetComponent<Text>().text = "Alex";
                break;
        }

        arrayOfIntsRecibido = new int[50];
        // The 50-slot array allocated above is replaced by whatever PlayerPrefsX returns, so its
        // length comes from the saved data.
        arrayOfIntsRecibido = PlayerPrefsX.GetIntArray("EstrellasArray");
        for (int i = 0; i < arrayOfIntsRecibido.Length; i++)
        {
        }	
	}

	void Start () {
        bonus.text = "" + 0;
        // Both per-match counters are zeroed on every scene load so coins from an earlier match
        // are not counted again.
        PlayerPrefs.SetInt("monedasuma", 0);        //monedas totales tras pantalla fin de juego
        monedasuma = PlayerPrefs.GetInt("monedasuma");
        PlayerPrefs.SetInt("monedasganadas", 0);     //por objetivo y victoria
        reset.SetActive(false);
        casa.SetActive(false);
        monedasTotales = PlayerPrefs.GetInt("monedasTotales");
        
        Debug.Log("MT: "+ monedasTotales);
        monedasanteriores.text = monedasTotales.ToString();
        // A missing key yields 0, so a first match beats the record with any positive score.
        recordanterior = PlayerPrefs.GetInt("recordactual");
        Debug.Log("START: RECORD - "+recordanterior);
        record2.text = recordanterior.ToString();
        recordanterior2 = recordanterior;

        // The loading overlay covers the screen for 1.2 s unless the publicidad flag is 1.
        if (PlayerPrefs.GetInt("publicidad", 0) != 1)
        {
            Loading.SetActive(true);
            StartCoroutine("loadingWait");
        }
        AudioManager.instance.musicaJuego_Play();
	}
    IEnumerator loadingWait()
    {
        yield return new WaitForSeconds(1.2f);
        Loading.SetActive(false);
    }

    public void nextLevelPulsado() {
        SceneManager.LoadScene("GameScene");
        AudioManager.instance.menuClick_Play();
    }

    public void GameOver_Canvas() {
        if (!mostrado)
        {
            if (PlayerPrefs.GetInt("publicidad", 0) != 1)
            {
                Loading.SetActive(true);
                StartCoroutine("loadingWait");
            }
            mostrado = true;

            Debug.Log("PA:"+puntos_actuales);
            Debug.Log("recordanterior"+ recordanterior);
            PanelFinJuego.SetActive(true);

            AdmobController.cargarInter();

            ButtonPause.interactable = false;
            // Compares with the start copy, not recordanterior, because setPointsActual raises
            // that one during the match. Example: start record 4 and score 6 start ShowStar2,
            // which pays 60 coins and then 100 more a second later; a score of 3 starts ShowStar3
            // and pays 15.
            if (puntos_actuales > recordanterior2)
            {
                // Both branches start the same coroutines; only the logging differs.
                if (recordanterior2 == 0)
                {//Si este record es cero lo superamos automaticamente y mostramos las dos estrellas
                    StartCoroutine("ShowStar2");
                    StartCoroutine("MostrarMonedas");
                }
                else
                {
                    Debug.Log("RECORD SUPERADO");
                    StartCoroutine("ShowStar2");
                    StartCoroutine("MostrarMonedas");
                }
            }
            else
            {
                StartCoroutine("ShowStar3");
                StartCoroutine("MostrarMonedas");
            }
            // Home and reset buttons appear after 3 s, once the 2 s coin coroutines have had their
            // turn.
            StartCoroutine("EsperarBotones");
            // The level is written back unchanged, and nivelTotal is only raised, never lowered.
            int nuevo_nivel = nivel_actual;
            PlayerPrefs.SetInt("nivel", nuevo_nivel);

            // The stars array is saved back as it was loaded.
            PlayerPrefsX.SetIntArray("EstrellasArray", arrayOfIntsRecibido);

            if (PlayerPrefs.GetInt("nivelTotal", 1) < nuevo_nivel)
            {
                PlayerPrefs.SetInt("nivelTotal", nuevo_nivel);
            }
        }
    }

    /// <summary>
    /// Adds a flat 100 to the total and to monedasuma but not to monedasganadas, so the
    /// earned-coins label leaves this bonus out.
    /// </summary>
    void add100Coins() {
        Debug.Log("ADD100COINS");
        bonus.text = "" + 100 + " ";
        textoanimado.text = "+100";
        animator.Play("AnimatedPoints");
        animator.speed = 2;
        Debug.Log("ey");
        AudioManager.instance.Copas_Play();

        monedasTotales += 100;
        monedasuma += 100;
        PlayerPrefs.SetInt("monedasTotales", monedasTotales);
        PlayerPrefs.SetInt("monedasuma", monedasuma); //usado en el pago final
        // Relies on the end panel's hierarchy: the first child of its second child must hold a
        // Text.
        PanelFinJuego.transform.GetChild(1).GetChild(0).gameObject.GetComponent<Text>().text = ("" + monedasTotales);
    }
    /// <summary>
    /// The parameter hides the diferencia field, which stays untouched. Each call updates all three
    /// coin counts and saves them at once, so the coroutines can read them back from PlayerPrefs.
    /// </summary>
    void addDiferencia(int diferencia)
    {
        Debug.Log("ADDIDIDFERENCIA");
        textoanimado.text = "+" + diferencia.ToString();
        animator.Play("AnimatedPoints");
        animator.speed = 2;

        monedasTotales += diferencia;
        monedasganadas += diferencia;
        monedasuma += diferencia; //Usado en el final del minijuego
        Debug.Log("ADDDIFERENCIA MONEDAS" + monedasganadas);
        PlayerPrefs.SetInt("monedasganadas", monedasganadas);
        PlayerPrefs.SetInt("monedasTotales", monedasTotales);
        PlayerPrefs.SetInt("monedasuma", monedasuma);
        AudioManager.instance.Copas_Play();

        //Mostrar en menu PostPartido
        PanelFinJuego.transform.GetChild(1).GetChild(0).gameObject.GetComponent<Text>().text = ("" + monedasTotales);
    }

    IEnumerator EsperarBotones() {
        yield return new WaitForSeconds(3.0f);
        casa.SetActive(true);
        reset.SetActive(true);
    }
    IEnumerator ShowStar1() {
        Debug.Log("yes");
        yield return new WaitForSeconds(2.0f);
        {
            addDiferencia(puntos_actuales); //El valor de diferencia aqui funcionara como puntos_actuales
            txtmonedastotal.text = PlayerPrefs.GetInt("monedasuma").ToString();
        }
        yield return new WaitForSeconds(1.0f);
        add100Coins();
        txtmonedastotal.text = PlayerPrefs.GetInt("monedasuma").ToString();

    }

    /// <summary>
    /// New-record reward: ten coins per point after 2 s, then the 100 bonus 1 s later, refreshing
    /// the total label after each.
    /// </summary>
    IEnumerator ShowStar2() {
        yield return new WaitForSeconds(2.0f);
        Debug.Log("se está ejecutando el showstar2");
        {
            addDiferencia(puntos_actuales*10); //El valor de diferencia aqui funcionara como puntos_actuales
            txtmonedastotal.text = PlayerPrefs.GetInt("monedasuma").ToString();
        }
        yield return new WaitForSeconds(1.0f);
        add100Coins();
        txtmonedastotal.text = PlayerPrefs.GetInt("monedasuma").ToString();
    }

    /// <summary>
    /// No-record reward: five coins per point and no bonus; this coroutine does not refresh the
    /// total label itself.
    /// </summary>
    IEnumerator ShowStar3() {
        yield return new WaitForSeconds(2.0f);
        Debug.Log("se está ejecutando el showstar3");
        {
            addDiferencia(puntos_actuales*5); //El valor de diferencia aqui funcionara como puntos_actuales
        }
    }

    /// <summary>
    /// Shows the earned and summed coins from PlayerPrefs after the same 2 s delay the reward
    /// coroutines use.
    /// </summary>
    IEnumerator MostrarMonedas() {
        yield return new WaitForSeconds(2.0f);
        Debug.Log("FIN MONEDAS: "+ PlayerPrefs.GetInt("monedasganadas"));
        txtmonedasganadas.text = PlayerPrefs.GetInt("monedasganadas").ToString();
        txtmonedastotal.text = PlayerPrefs.GetInt("monedasuma").ToString();
        AudioManager.instance.Copas_Play();


    }

    public bool setPointsActual(int points) {
        Debug.Log("RA: "+recordanterior);
        Debug.Log("POINTS: "+points);

        // Once the score reaches the stored value, recordanterior is bumped by one and the score
        // saved as the record. Example: start record 2; scores 0 and 1 just show 2; score 2 saves
        // 2 and moves the value to 3, so score 3 saves again.
        if (recordanterior <= points)
        {
            Debug.Log("subir RA");
            recordanterior++;
            PlayerPrefs.SetInt("recordactual", points);
            record.text = "" + points;
        }
        else
        {
            record.text = "" + recordanterior;
        }
        goles.text = points.ToString();
        puntos_actuales = points;
        // Always returns true.
        return true;
    }
}
