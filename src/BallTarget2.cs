/*
 * Counts goals in a shooting game and ends the game on the first miss. Start subscribes
 * shootFinish to the static GoalDetermine2 finish event; a goal raises the count and reports it as
 * points, while a miss shows the blocking image and, one second later, the game-over canvas.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class BallTarget2 : MonoBehaviour {
  public static BallTarget2 share;
  public Transform _ball;  
  public Transform _ballTarget;  
  private Vector3 _previousPos;
  public Transform _ballTargetPrevious;
  public Transform _endPoint;
  private Rigidbody _ballRigidBody;
  public bool _isShoot;
  private int numTiros;
  public UnityEngine.UI.Text numTirosText;
  
  public GameObject imagenBloqueo;

  void getBolasEnNivel()
  {
    int nivelactual = PlayerPrefs.GetInt ("nivel", 1);    
    // Integer division, so level 25 gives 25/10 + 3 = 5.
    numTiros = nivelactual/10 + 3;
    //Si estamos en el nivel de entrenamiento dar muchos tiros
    if (UnityEngine.SceneManagement.SceneManager.GetActiveScene().name == "GameSceneTraining") {      	
    numTiros = 1000000; }
  }

  void shootFinish(bool isGoal, Area2 area) {
    Debug.Log("mmmm" + numTiros);
    _isShoot = false;
    if (!isGoal) { 
      // With no goals scored, the points are also set to 0 after the game-over sequence starts.
      if(numTiros==0){
        Debug.Log("HOLA paso usted por aqui");
        TheEnd();
        CanvasGameControl2.instance.setPointsActual(0);
      }else{
        TheEnd();
      }
    } else {      
      numTiros++;
      CanvasGameControl2.instance.setPointsActual(numTiros);
    }
    numTirosText.text = numTiros.ToString();  	
  }

  public void TheEnd() {
    imagenBloqueo.SetActive(true);
    Shoot2.share.gameFinished();
    // The string must match the coroutine method's name exactly.
    StartCoroutine("coroutineA");
  }
  IEnumerator coroutineA()
  {
    yield return new WaitForSeconds(1f);
    CanvasGameControl2.instance.GameOver_Canvas();
  }

  void Awake() {
      share = this;
      getBolasEnNivel();
  }
  // Use this for initialization  
  void Start() {    
    // Start runs after Awake, so the count begins here at 0.
    numTiros = 0;
    _ballRigidBody = _ball.GetComponent<Rigidbody>();
    GoalDetermine2.EventFinishShoot += shootFinish;
    numTirosText.text = numTiros.ToString();
  }

  void OnDestroy() {
    // Unsubscribing keeps the static event from calling into this destroyed object.
    GoalDetermine2.EventFinishShoot -= shootFinish;
  }
}
