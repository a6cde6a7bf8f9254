/*
 * Snaps this object to the position of the object tagged ball every frame, looked up once in
 * Start.
 */
using UnityEngine;

public class FollowTrail : MonoBehaviour
{

    private GameObject bola;
    public float distanceX;
    public float distanceY;
    public float distanceZ;


    // Start is called before the first frame update
    void Start()
    {
        bola = GameObject.FindGameObjectWithTag("ball");
    }


    void Update()
    {

        transform.position = new Vector3(bola.transform.position.x, bola.transform.position.y, bola.transform.position.z);
    }
}
