/*
 * Match scene buttons: toggling the pause panel, returning to the level menu, and restarting,
 * which saves the level read in Start before reloading the current scene.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class GameScript2 : MonoBehaviour{
    public GameObject panelPausa;
    private int nivel_actual;
    private int auxRnd;
    GameObject[] publicoHijos;
    GameObject publico;
    void Start() {
        nivel_actual = PlayerPrefs.GetInt("nivel", 1);
        publico = GameObject.Find("Publico");
        for (int i = 0; i < publico.transform.childCount; i++)
        {
        }
    }

    public void volver() {
        SceneManager.LoadScene("MenuNiveles");
    }
    public void restart() {
        Debug.Log("Restart pulsado: " + nivel_actual);
        // Writes back the level read in Start so the reloaded scene, which reads nivel again,
        // repeats the same level.
        PlayerPrefs.SetInt("nivel", nivel_actual);
        AudioManager.instance.menuClick_Play();
        SceneManager.LoadScene(SceneManager.GetActiveScene().name);
    }
    public void PausaPulsado() {
        AudioManager.instance.menuClick_Play();
        if (panelPausa.activeSelf){
            panelPausa.SetActive(false);}
        else{
            panelPausa.SetActive(true);}
    }
}
