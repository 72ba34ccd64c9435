/*
 * Unlocks level buttons from saved progress. Each frame, Update checks several PlayerPrefs keys.
 * For each key holding its expected value, it hides that level's lock overlay and makes the button
 * interactable. Once duration seconds have passed since the scene loaded, it loads _GameScene. The
 * checks therefore run only during that short window.
 */
using UnityEngine;
using UnityEngine.UI;

public class unlock_cristmas : MonoBehaviour {
	public int fix_life;
	public Button level1,level2,level3,level4,level5,level6,level7,level8,level9,level10,level11,level12;
	public GameObject lock2,lock3,lock4,lock5,lock6,lock7,lock8,lock9,lock10,lock11,lock12;
    public float duration = 0.4F;
   
    void Start () {
 
	}

	void Update () {
	  // Each integer key lockN1 must hold N itself, for example lock21 == 2 unlocks level 2. A
	  // missing key reads as 0 and leaves the level locked.
	  if( PlayerPrefs.GetInt("lock21") == 2)
	  {Debug.Log("Level 2 Unlock");
	   this.lock2.SetActive(false);
	   level2.interactable = true;
	   // time1 is written as 25 on every frame while level 2 is unlocked.
	   PlayerPrefs.SetInt("time1",25);
	  }
	 if( PlayerPrefs.GetInt("lock31") == 3)
	  {Debug.Log("Level 3 Unlock");
	   this.lock3.SetActive(false);
	   level3.interactable = true;
	  }
	 if( PlayerPrefs.GetInt("lock51") == 5)
	  {Debug.Log("Level 5 Unlock");
	   this.lock5.SetActive(false);
	   level5.interactable = true;
	  }
	 if( PlayerPrefs.GetInt("lock61") == 6)
	  {Debug.Log("Level 6 Unlock");
	   this.lock6.SetActive(false);
	   level6.interactable = true;
	  }
	 if( PlayerPrefs.GetInt("lock71") == 7)
	  {Debug.Log("Level 7 Unlock");
	   this.lock7.SetActive(false);
	   level7.interactable = true;
	  }
	 if( PlayerPrefs.GetInt("lock81") == 8)
	  {Debug.Log("Level 8 Unlock");
	   this.lock8.SetActive(false);
	   level8.interactable = true;
	  }
	 if( PlayerPrefs.GetInt("lock91") == 9)
	  {Debug.Log("Level 9 Unlock");
	   this.lock9.SetActive(false);
	   level9.interactable = true;
	  }
	 if( PlayerPrefs.GetInt("lock101") == 10)
	  {Debug.Log("Level 10 Unlock");
	   this.lock10.SetActive(false);
	   level10.interactable = true;
	  }
	 // Level 4 can be unlocked two ways: lock41 holding 4 here, or lock4 holding the text level4
	 // below.
	 if(PlayerPrefs.GetInt("lock41") == 4)
	  {Debug.Log("Level 4 Unlock");
		this.lock4.SetActive(false);
		level4.interactable = true;
	  }
		 // Levels 11 and 12 use string keys, which must match the exact text level11 or level12.
		 // The key lock12 has no trailing 1, unlike the integer keys.
		 if(PlayerPrefs.GetString("lock111") == "level11")
		  {Debug.Log("Level 11 Unlock");
				this.lock11.SetActive(false);
				level11.interactable = true;
		  }
		 if(PlayerPrefs.GetString("lock12") == "level12")
		  {Debug.Log("Level 12 Unlock");
				this.lock12.SetActive(false);
				level12.interactable = true;
		}
	 
		if(PlayerPrefs.GetString("lock4") == "level4")
		{Debug.Log("Level 4 Unlock");
			this.lock4.SetActive(false);
			level4.interactable = true;
		}
	   
		// Counted from this scene's load, not from app start.
		if (Time.timeSinceLevelLoad > duration){Application.LoadLevel("_GameScene");}
		// This runs even on the frame LoadLevel is called, so fix_life always holds the saved life
		// value. A missing key gives 0.
		fix_life = PlayerPrefs.GetInt("life");
		
	}
}
