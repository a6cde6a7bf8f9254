using System;
using UnityEngine;

/// <summary>
/// The keeper: raises EventBallHitGK when the ball reaches him.
/// </summary>
public class GoalKeeper2 : MonoBehaviour
{
    public static event Action EventBallHitGK;

    void OnTriggerEnter(Collider other)
    {
        if (other.tag == "ball" && EventBallHitGK != null)
        {
            EventBallHitGK();
        }
    }
}
