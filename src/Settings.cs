using UnityEngine;

public class Settings : MonoBehaviour
{
    // Start is called before the first frame update
    public GameObject panelSettings;
    void Start()
    {
        panelSettings.SetActive(false);
    }

    /// <summary>
    /// Toggles the panel; Start hides it first, so the first press shows it.
    /// </summary>
    public void btnSetting()
    {
        if (true == panelSettings.active)
        {
            panelSettings.SetActive(false);
        }
        else {
            panelSettings.SetActive(true);
        }
    }
    // Update is called once per frame
    void Update()
    {
        
    }
}
