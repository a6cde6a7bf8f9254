using UnityEngine;

public class CargarInter : MonoBehaviour {

	// Use this for initialization
	void Start () {
        // Requests an interstitial when this object starts; shown only if the minute has passed.
        AdmobController.cargarInter();
	}

    void OnDisable()
    {
    }
    // Update is called once per frame
    void Update () {
		
	}
}
