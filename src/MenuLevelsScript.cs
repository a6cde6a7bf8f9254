/*
 * Drives the level-select menu. Awake loads the saved star counts, making a zeroed 50-entry array
 * on first use. It matches the 50 tagged level buttons by name, dims them all, and then unlocks
 * and shows the stars of the first nivelTotal levels. Start stops musicaJuego and plays
 * musicaMenu. Clicking a level button calls cargarNivel, which loads the game scene only for
 * unlocked levels.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
public class MenuLevelsScript : MonoBehaviour
{
    public Text monedasTotales;
    private int nivelTotal;
    private GameObject[] buttons;
    private float currentOpacity;
    private Sprite mySprite;
    private int[] arrayOfIntsRecibido;
    public Sprite star_true;
    public Sprite star_false;
    public GameObject MENUIPHONEX;
    public GameObject MenuNormal;

    void Start()
    {
        AudioManager.instance.musicaJuego.Stop();
        AudioManager.instance.musicaMenu.Play();
    }

    /// <summary>
    /// Awake runs before Start, so the buttons and nivelTotal are ready before any click can reach
    /// cargarNivel.
    /// </summary>
    void Awake()
    {

        int publicidad = PlayerPrefs.GetInt("publicidad", 0);
        arrayOfIntsRecibido = new int[50];
        arrayOfIntsRecibido = PlayerPrefsX.GetIntArray("EstrellasArray");
        // On a first run nothing is stored, so a 50-element array of zeros is saved and read back,
        // which makes the index below valid.
        if (arrayOfIntsRecibido.Length == 0)
        {
            int[] myIntArray = new int[50];
            for (int i = 0; i < myIntArray.Length; i++)
            {
                myIntArray[i] = 0;
            }

            PlayerPrefsX.SetIntArray("EstrellasArray", myIntArray);
            arrayOfIntsRecibido = PlayerPrefsX.GetIntArray("EstrellasArray");
        }

        // nivelTotal is how many levels are unlocked, counting from level 1; it defaults to 1, so
        // the first level is always open.
        nivelTotal = PlayerPrefs.GetInt("nivelTotal", 1);


        GameObject[] objectsToFind = GameObject.FindGameObjectsWithTag("Levels");
        buttons = new GameObject[50];

        // Level i+1 goes into buttons[i] by its object name, so "Level (3)" lands in buttons[2].
        // The inner loop reads 50 entries, so at least 50 objects must carry the "Levels" tag.
        // Every matched button's images are dimmed to alpha 0.4.
        for (int i = 0; i < 50; i++)
        {

            for (int j = 0; j < 50; j++)
            {


                int levelIt = i + 1;
                string levelName = "Level (" + levelIt + ")";
                if (objectsToFind[j].name == levelName)
                {
                    buttons[i] = objectsToFind[j];
                    for (int a = 0; a < buttons[i].GetComponentsInChildren<Image>().Length; a++)
                    {
                        buttons[i].GetComponentsInChildren<Image>()[a].color = new Color(1f, 1f, 1f, .4f);
                    }
                }
            }
        }

        // Unlocked buttons become clickable, are shown at full opacity, and have child 1 switched
        // on. nivelTotal must not exceed 50.
        for (int i = 0; i < nivelTotal; i++)
        {
            //cambiamos el objeto y la opacidad (por niveles desbloqueados, incluido el ultimo)

            buttons[i].GetComponent<Button>().interactable = true;
            for (int children = 0; children < buttons[i].GetComponentsInChildren<Image>().Length; children++)
            {
                buttons[i].GetComponentsInChildren<Image>()[children].color = new Color(1f, 1f, 1f, 1f);
            }
            buttons[i].gameObject.transform.GetChild(1).gameObject.SetActive(true);
            Debug.Log(arrayOfIntsRecibido[i]);
            // The stars are the children of child 2, filled from the last one: 1 lights child 2, 2
            // lights children 1 and 2, and 3 lights all three. Any other value lights none.
            switch (arrayOfIntsRecibido[i])
            {
                case 0:
                    break;

                case 1:

                    buttons[i].transform.GetChild(2).GetChild(2).gameObject.GetComponent<Image>().sprite = star_true;
                    break;
                case 2:
                    buttons[i].transform.GetChild(2).GetChild(1).gameObject.GetComponent<Image>().sprite = star_true;
                    buttons[i].transform.GetChild(2).GetChild(2).gameObject.GetComponent<Image>().sprite = star_true;
                    break;
                case 3:
                    buttons[i].transform.GetChild(2).GetChild(0).gameObject.GetComponent<Image>().sprite = star_true;
                    buttons[i].transform.GetChild(2).GetChild(1).gameObject.GetComponent<Image>().sprite = star_true;
                    buttons[i].transform.GetChild(2).GetChild(2).gameObject.GetComponent<Image>().sprite = star_true;
                    break;
            }


        }

        // Shows the saved coin total, 0 when none is stored.
        monedasTotales.text = "" + PlayerPrefs.GetInt("monedasTotales", 0);
    }

    public void cargarNivel()
    {
        // The level number comes from the clicked object's name, so "Level (7)" becomes 7. That
        // level loads only when nivelTotal is at least 7; otherwise the error sound plays.
        // int.Parse throws on any name that isn't in this form.
        int nivelAcargar = int.Parse(UnityEngine.EventSystems.EventSystem.current.currentSelectedGameObject.name.Replace("Level (", "").Replace(")", ""));
        if (nivelTotal > nivelAcargar - 1)
        {
            // The chosen level is saved under "nivel" before GameScene is loaded.
            PlayerPrefs.SetInt("nivel", nivelAcargar);
            Debug.Log("Nivel a cargar" + nivelAcargar);
            AudioManager.instance.menuClick_Play();
            SceneManager.LoadScene("GameScene");
        }
        else
        {
            AudioManager.instance.shopError_Play();
        }
    }

    public void StorePulsado()
    {
        SceneManager.LoadScene("InazumaStore");
    }
    public void trainingPulsado()
    {
        SceneManager.LoadScene("GameSceneTraining");
    }

    public void homePulsado()
    {
        SceneManager.LoadScene("Selector");
    }
}
