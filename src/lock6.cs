using UnityEngine;

public class lock6 : MonoBehaviour {

	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		
	}
    /// <summary>
    /// Stores "lock6" = 6, which unlock checks to enable level 6. PlayerPrefs keeps it across
    /// restarts.
    /// </summary>
    private void OnTriggerEnter(Collider other)
    {
        if (other.gameObject.tag == "Player")
        {
            PlayerPrefs.SetInt("lock6", 6);
        }
    }
}
