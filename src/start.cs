using UnityEngine;

/// <summary>
/// Decides whether the intro popup shows, based on static reset flags on GameCode1.
/// </summary>
public class start : MonoBehaviour
{
    public GameObject startpopup;
    // Start is called before the first frame update
    void Start()
    {
        // When any reset flag is set the popup is skipped and play starts at normal speed at once.
        if (GameCode1.reset1 || GameCode1.reset2 || GameCode1.reset3 || GameCode1.reset4)
        {
            startpopup.SetActive(false);
            Time.timeScale = 1;
        }
        else
        {
            startpopup.SetActive(true);
            Time.timeScale = 0;
        }

    }

    // Update is called once per frame
    void Update()
    {
        
    }


    /// <summary>
    /// Popup button handler: hides the popup and unpauses time.
    /// </summary>
    public void HELLO()
    {
        startpopup.SetActive(false);
        Time.timeScale = 1;
    }

    
}
