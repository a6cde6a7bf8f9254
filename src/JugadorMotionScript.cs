/*
 * Turns the object about its vertical axis while a mouse button is held and dragged sideways.
 */
using UnityEngine;

public class JugadorMotionScript : MonoBehaviour
{
    Vector3 touchPosition;

    void Update()
    {
        // Input counts only inside a band from a sixth of the screen height up to two thirds of
        // it, using integer division. At 1920 pixels high, that band runs from 320 to 1280.
        if ((Input.GetMouseButtonDown(0) || Input.GetMouseButtonDown(1)) && Input.mousePosition.y > Screen.height / 6 && Input.mousePosition.y < Screen.height - Screen.height / 3)
        {
            touchPosition = Input.mousePosition;
        }
        if ((Input.GetMouseButton(0) || Input.GetMouseButton(1)) && Input.mousePosition.y > Screen.height / 6 && Input.mousePosition.y < Screen.height - Screen.height / 3)
        {
            // Each pixel of leftward movement turns the object one degree. touchPosition is reset
            // on press, so the first drag frame starts from zero.
            float x = touchPosition.x - Input.mousePosition.x;
            transform.Rotate(Vector3.up * x * 1);
            touchPosition = Input.mousePosition;
        }
    }
}
