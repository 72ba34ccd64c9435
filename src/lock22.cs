using UnityEngine;

public class lock22 : MonoBehaviour {

	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		
	}
    /// <summary>
    /// Stores "lock2" = 2, which unlock checks to enable level 2. PlayerPrefs keeps it across
    /// restarts.
    /// </summary>
    private void OnTriggerEnter(Collider other)
    {
        if(other.gameObject.tag == "Player")
        {
                PlayerPrefs.SetInt("lock2", 2);
        }
    }
}
