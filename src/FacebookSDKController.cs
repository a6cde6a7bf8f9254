using UnityEngine;
using Facebook.Unity;

public class FacebookSDKController : MonoBehaviour
{

    // Use this for initialization
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {

    }

    /// <summary>
    /// Runs on Awake and again on each resume, so every activation is reported once the SDK is
    /// ready.
    /// </summary>
    void Awake()
    {
        if (!FB.IsInitialized)
        {
            // Initialize the Facebook SDK
            FB.Init(delegate () { FB.ActivateApp(); });

        }
        else
        {
            // Already initialized, signal an app activation App Event
            FB.ActivateApp();
        }
    }

    void OnApplicationPause(bool pauseStatus)
    {
        // A false pauseStatus means the app is resuming.
        if (!pauseStatus)
        {
            if (!FB.IsInitialized)
            {
                // Initialize the Facebook SDK
                FB.Init(delegate () { FB.ActivateApp(); }); 

            }
            else
            {
                // Already initialized, signal an app activation App Event
                FB.ActivateApp();
            }

        }
    }
}
