using UnityEngine;

/// <summary>
/// Copies the target's x and z but keeps its own height.
/// </summary>
public class FollowPos : MonoBehaviour
{
    public GameObject personaje;
    public float distanceX;
    public float distanceY;
    public float distanceZ;


    // Start is called before the first frame update
    void Start()
    {




    }

    void Update()
    {

        // The distance fields are not used; the offset is zero.
        transform.position = new Vector3(personaje.transform.position.x, transform.position.y, personaje.transform.position.z);
    }
}
