/*
 * Shows one of two canvases from the saved variable choice: 1 shows Canvas, 2 shows CanvasChica,
 * and any other value, including 0 when the key is absent, leaves both unchanged.
 */
using UnityEngine;

public class ControlarCanvas : MonoBehaviour
{
    public GameObject Canvas;
    public GameObject CanvasChica;
    void Start()
    {
        int variable = PlayerPrefs.GetInt("variable");

        if (variable == 1)
        {
            Canvas.SetActive(true);
            CanvasChica.SetActive(false);
        }
        else if (variable == 2)
        {
            CanvasChica.SetActive(true);
            Canvas.SetActive(false);
        }
    }

    // Update is called once per frame
    void Update()
    {

    }
}
