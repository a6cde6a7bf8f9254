/*
 * Places a short-lived object at the main camera's position and eases it 2 units forward along z
 * for two seconds, then destroys it.
 */
using UnityEngine;

public class CamZoom : MonoBehaviour
{
    private GameObject mainCam;
    private float startTime;
    private float journeyLength;
    private Vector3 finalPos;

    // Start is called before the first frame update
    void Start()
    {
        mainCam = GameObject.FindGameObjectWithTag("MainCamera");
        transform.localPosition = mainCam.transform.position;



        finalPos = new Vector3(mainCam.transform.position.x, mainCam.transform.position.y, mainCam.transform.position.z + 2);

        Destroy(gameObject, 2f);
    }

    void FixedUpdate()
    {
        // Each fixed step covers 4% of the remaining z gap: from 2 units away, the first step
        // moves 0.08.
        transform.position = Vector3.Lerp(transform.position, new Vector3(transform.position.x, transform.position.y, finalPos.z), 0.04f);
    }
}
