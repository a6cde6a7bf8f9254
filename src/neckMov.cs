/*
 * Rocks the local z rotation between 20 and -20 degrees, with one full swing taking 80/35 seconds,
 * about 2.3 s.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class neckMov : MonoBehaviour
{
    
    void Start()
    {

    }

    void Update()
    {
        transform.localEulerAngles = new Vector3(0, 0, -Mathf.PingPong(Time.time * 35, 40) + 20);
    }
}
