/*
 * Every frame, reads unlock keys from PlayerPrefs and, for each level whose key holds the expected
 * value, hides that level's lock overlay and makes its button interactable. Nothing here turns a
 * button back off, so a level stays open once unlocked while the scene runs. The level1 button is
 * never changed. It also logs stored life values and copies the "life" key into fix_life each
 * frame.
 */
using UnityEngine;
using UnityEngine.UI;

public class unlock : MonoBehaviour {
    public int fix_life;
	public Button level1;
	public Button level2;
	public Button level3;
	public Button level4;
	public Button level5;
	public Button level6;
	public Button level7;
	public Button level8;
	public Button level9;
    public Button level10;
    public Button level11;
    public Button level12;
    /// <summary>
    /// Overlays hidden as their level unlocks.
    /// </summary>
    public GameObject lock2;
	public GameObject lock3;
	public GameObject lock4;
	public GameObject lock5;
	public GameObject lock6;
	public GameObject lock7;
	public GameObject lock8;
	public GameObject lock9;
    public GameObject lock10;
    public GameObject lock11;
    public GameObject lock12;
    public float duration = 0.4f;
    

    void Start () {

	}
	
	// Update is called once per frame
	void Update () {
        Debug.Log("life 8 =" + PlayerPrefs.GetInt("life8"));
        Debug.Log("max life =" + PlayerPrefs.GetInt("max_life8"));

        Debug.Log("life 7 =" + PlayerPrefs.GetInt("life7"));
        Debug.Log("max life =" + PlayerPrefs.GetInt("max_life7"));
        // PlayerPrefs.GetInt gives 0 for a key never set, so a level stays locked until its lockN
        // trigger script stores N when the Player enters it.
        if (PlayerPrefs.GetInt("lock2") == 2)
        {
            Debug.Log("Level 2 Unlock");
            lock2.SetActive(false);
            level2.interactable =true;
        }
        if (PlayerPrefs.GetInt("lock3") == 3)
        {
            Debug.Log("Level 3 Unlock");
            lock3.SetActive(false);
            level3.interactable = true;
        }
        if (PlayerPrefs.GetInt("lock5") == 5)
        {
            Debug.Log("Level 5 Unlock");
            lock5.SetActive(false);
            level5.interactable = true;
        }
        if (PlayerPrefs.GetInt("lock6") == 6)
        {
            Debug.Log("Level 6 Unlock");
            lock6.SetActive(false);
            level6.interactable = true;
        }
        if (PlayerPrefs.GetInt("lock7") == 7)
        {
            Debug.Log("Level 7 Unlock");
            lock7.SetActive(false);
            level7.interactable = true;
        }
        if (PlayerPrefs.GetInt("lock8") == 8)
        {
            Debug.Log("Level 8 Unlock");
            lock8.SetActive(false);
            level8.interactable = true;
        }
        if (PlayerPrefs.GetInt("lock9") == 9)
        {
            Debug.Log("Level 9 Unlock");
            lock9.SetActive(false);
            level9.interactable = true;
        }
        if (PlayerPrefs.GetInt("lock10") == 10)
        {
            Debug.Log("Level 10 Unlock");
            lock10.SetActive(false);
            level10.interactable = true;
        }
        if (PlayerPrefs.GetInt("lock4") == 4)
        {
            Debug.Log("Level 4 Unlock");
            lock4.SetActive(false);
            level4.interactable = true;
        }
        // These keys are compared as strings; lock4 is read both as an int and as a string, so
        // either form unlocks level 4.
        if (PlayerPrefs.GetString("lock11") == "level11")
        {
            Debug.Log("Level 11 Unlock");
            lock11.SetActive(false);
            level11.interactable = true;
        }
        if (PlayerPrefs.GetString("lock12") == "level12")
        {
            Debug.Log("Level 12 Unlock");
            lock12.SetActive(false);
            level12.interactable = true;
        }
        if (PlayerPrefs.GetString("lock4") == "level4")
        {
            Debug.Log("Level 4 Unlock");
            lock4.SetActive(false);
            level4.interactable = true;
        }
        // Refreshed from PlayerPrefs on every frame, so any value set in the inspector is
        // replaced.
        fix_life = PlayerPrefs.GetInt("life");
	}

}
