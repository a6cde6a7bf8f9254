using UnityEngine;

public delegate void GoalEvent2(bool isGoal, Area2 area);

/// <summary>
/// A zone of the pitch. When the ball enters it the shot is finished: a goal or not, in this area.
/// </summary>
public class GoalDetermine2 : MonoBehaviour
{
    public static event GoalEvent2 EventFinishShoot;
    public bool isGoal;
    public Area2 area;

    void OnTriggerEnter(Collider other)
    {
        if (other.tag == "ball" && EventFinishShoot != null)
        {
            EventFinishShoot(isGoal, area);
        }
    }
}
