using UnityEngine;

public class CargarBanner : MonoBehaviour {

    // Use this for initialization
    void Start () {
        // A banner appears when this object starts.
        AdmobController.MostrarBanner();
        
    }

    void OnDisable()
    {
        // The banner is removed whenever this object is disabled or destroyed.
        AdmobController.ocultarBanner();
    }
    // Update is called once per frame
    void Update () {
		
	}
}
