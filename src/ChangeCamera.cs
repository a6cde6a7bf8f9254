/*
 * Switches between two cameras every frame based on a pair of flags that a public method toggles.
 * Each frame it also points the canvas at the active camera, saves the choice in PlayerPrefs under
 * "camara", and moves balon2 to the matching position.
 */
using UnityEngine;
using UnityEngine.UI;

public class ChangeCamera : MonoBehaviour
{
    public Button Movercamara;

    public Camera camera1;

    public Camera camera2;
    public Canvas canvas1;
    private bool camara1;
    private bool camara2;
    private	Vector3 pos;
	private	Vector3 pos2;


public GameObject balon2;


    void Start(){
 
    pos = new Vector3(-21.9f, -4.4f, 73.7f);
    pos2 = new Vector3(11.6f, -4.4f, 73.7f);
    camera1.enabled=true;
    camera2.enabled=false;
    camara1=true;
    camara2=false;
    }

	void Update(){
         ElegirCamara();
        
    }

       /// <summary>
       /// Only flips the flags; the actual camera swap happens on the next Update through
       /// ElegirCamara.
       /// </summary>
       public void camarafuncion(){
        if(camera1 && !camara2){ 
        camara1=false;
        camara2=true;
       
        }else if(camara2==true && camara1==false){
           camara1=true;
        camara2=false; 
        }
    }



    public void ElegirCamara(){

        if(camara1==true){
        Debug.Log("pasa por aqui1");
        canvas1.worldCamera= camera1;

        // Saves 1 or 2 so the camera choice is kept in PlayerPrefs.
        PlayerPrefs.SetInt("camara",1);

        camera2.enabled=false;
      camera1.enabled = true;

      balon2.transform.position=pos2;

      
        }else if(camera2){
               Debug.Log("pasa por aqui2");
        canvas1.worldCamera= camera2;
        PlayerPrefs.SetInt("camara",2);

      camera2.enabled=true;
      
      camera1.enabled = false;

      balon2.transform.position=pos;
        }
    }
  
}
