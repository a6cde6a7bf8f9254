using System.Collections;
using UnityEngine;

/// <summary>
/// Level-match counterpart of BallTarget2: each goal is a point handed to CanvasGameControl, and a
/// miss ends the round.
/// </summary>
public class BallTarget : MonoBehaviour {
  public static BallTarget share;
  public GameObject imagenBloqueo;
  private int puntos;

  void Awake() {
      share = this;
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
      TheEnd();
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
