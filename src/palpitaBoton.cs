/*
 * Makes botRopa blink by swapping its sprite between "ropa_on" and "ropa_off" every half second,
 * starting half a second after Start. i records which sprite comes next.
 */
using UnityEngine;
using UnityEngine.UI;

public class palpitaBoton : MonoBehaviour
{
    public Button botRopa;

    int i;

    void Start()
    {
        InvokeRepeating("Palpita", 0.5f, 0.5f);
    }

    void Palpita()
    {
        Sprite guiSprite;
        if (i == 0)
        {
            i = 1;
            // The sprite is loaded again from Resources on every tick.
            guiSprite = Resources.Load<Sprite>("ropa_on");
            botRopa.image.sprite = guiSprite;
        }
        else
        {
            i = 0;
            guiSprite = Resources.Load<Sprite>("ropa_off");
            botRopa.image.sprite = guiSprite;
        }
    }

}
