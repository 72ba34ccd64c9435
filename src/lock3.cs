using UnityEngine;

public class lock3 : MonoBehaviour {

	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		
	}
    /// <summary>
    /// Stores "lock3" = 3, which unlock checks to enable level 3. PlayerPrefs keeps it across
    /// restarts.
    /// </summary>
    private void OnTriggerEnter(Collider other)
    {
        if (other.gameObject.tag == "Player")
        {
            PlayerPrefs.SetInt("lock3", 3);
        }
    }
}
