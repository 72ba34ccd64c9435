using UnityEngine;

public class Loading : MonoBehaviour {
	public float duration = .9F;
	// Use this for initialization
	void Start () {
	}
	
	// Update is called once per frame
	void Update () {
		// Time.time is time since app start, so after 0.9 seconds of total play this switches to
		// lvl1 on its first frame.
		if (Time.time > duration){Application.LoadLevel("lvl1");}
	}
}
