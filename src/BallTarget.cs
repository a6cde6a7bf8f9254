using System.Collections;
using UnityEngine;
using UnityEngine.SceneManagement;

/// <summary>
/// Level-match counterpart of BallTarget2: each goal is a point handed to CanvasGameControl, and a
/// miss uses one of the level's balls; the round ends when none is left.
/// </summary>
public class BallTarget : MonoBehaviour {
  public static BallTarget share;
  public GameObject imagenBloqueo;
  private int puntos;
  private int bolas;

  void getBolasEnNivel()
  {
    int nivelactual = PlayerPrefs.GetInt ("nivel", 1);
    // Integer division: level 1 gives 3 balls, level 10 gives 4.
    bolas = ((nivelactual/10))+(3);
    //Si estamos en el nivel de entrenamiento dar muchos tiros
    if (SceneManager.GetActiveScene().name == "GameSceneTraining") {
    bolas = 1000000; }
  }

  void Awake() {
      share = this;
      getBolasEnNivel();
  }

  void Start() {
    puntos = 0;
    GoalDetermine2.EventFinishShoot += shootFinish;
    // The star bar is labelled for 10 points, the points of three stars.
    CanvasGameControl.instance.SetPuntosEstrellas(10);
  }

  void OnDestroy() {
    GoalDetermine2.EventFinishShoot -= shootFinish;
  }

  void shootFinish(bool isGoal, Area2 area) {
    if (isGoal) {
      puntos++;
      CanvasGameControl.instance.setPointsActual(puntos);
    } else {
      bolas--;
      CanvasGameControl.instance.setBallsActual(bolas);
      if (bolas == 0) {
        TheEnd();
      }
    }
  }

  public void TheEnd() {
    // Input stays locked behind the blocking image during the one-second wait.
    imagenBloqueo.SetActive(true);
    Shoot2.share.gameFinished();
    StartCoroutine("coroutineA");
  }

  IEnumerator coroutineA()
  {
    yield return new WaitForSeconds(1f);
    CanvasGameControl.instance.GameOver_Canvas();
  }
}
