using UnityEngine;

public class lock5 : MonoBehaviour {

	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		
	}
    /// <summary>
    /// Stores "lock5" = 5, which unlock checks to enable level 5. PlayerPrefs keeps it across
    /// restarts.
    /// </summary>
    private void OnTriggerEnter(Collider other)
    {
        if (other.gameObject.tag == "Player")
        {
            PlayerPrefs.SetInt("lock5", 5);
        }
    }
}
