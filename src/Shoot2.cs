using System;
using UnityEngine;

/// <summary>
/// Shoots the ball (tagged "ball") on a swipe up the screen: the ball flies toward the goal, sideways
/// by the horizontal part of the swipe and upward by the vertical part. When the shot is finished the
/// ball goes back to its spot at rest; after gameFinished there are no more shots.
/// </summary>
public class Shoot2 : MonoBehaviour
{
    public static Shoot2 share;
    public static event Action EventShoot;
    private Transform _ball;
    private Rigidbody _ballRigidBody;
    private Vector3 _ballStartPos;
    private Vector3 _touchStart;
    private bool _isShoot;
    private bool _isFinished;

    void Awake()
    {
        share = this;
    }

    void Start()
    {
        _ball = GameObject.FindGameObjectWithTag("ball").transform;
        _ballRigidBody = _ball.GetComponent<Rigidbody>();
        _ballStartPos = _ball.position;
        GoalDetermine2.EventFinishShoot += shootFinish;
    }

    void OnDestroy()
    {
        GoalDetermine2.EventFinishShoot -= shootFinish;
    }

    void Update()
    {
        if (_isFinished || _isShoot)
        {
            return;
        }
        if (Input.GetMouseButtonDown(0))
        {
            _touchStart = Input.mousePosition;
        }
        if (Input.GetMouseButtonUp(0))
        {
            Vector3 swipe = Input.mousePosition - _touchStart;
            // Only a swipe toward the goal shoots. 40 units a second forward; e.g. a swipe 600 px up
            // and 180 px right reaches the goal line 1.5 units right of the middle, 1.3 units high.
            if (swipe.y > 0)
            {
                _ballRigidBody.velocity = new Vector3(swipe.x * 0.016f, swipe.y * 0.004f, 40f);
                _isShoot = true;
                if (EventShoot != null)
                {
                    EventShoot();
                }
            }
        }
    }

    void shootFinish(bool isGoal, Area2 area)
    {
        _isShoot = false;
        _ballRigidBody.velocity = new Vector3(0, 0, 0);
        _ball.position = _ballStartPos;
    }

    public void gameFinished()
    {
        _isFinished = true;
    }
}
