using UnityEngine;

public class lock4 : MonoBehaviour {

	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		
	}
    /// <summary>
    /// Stores "lock4" = 4, which unlock checks to enable level 4. PlayerPrefs keeps it across
    /// restarts.
    /// </summary>
    private void OnTriggerEnter(Collider other)
    {
        if (other.gameObject.tag == "Player")
        {
            PlayerPrefs.SetInt("lock4", 4);
        }
    }
}
