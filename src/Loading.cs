using UnityEngine;

public class Loading : MonoBehaviour {
	public float duration = .9F;
	// Use this for initialization
	void Start () {
	}
	
	// Update is called once per frame
	void Update () {
		// Counted from this scene's load, not from app start.
		if (Time.timeSinceLevelLoad > duration){Application.LoadLevel("lvl1");}
	}
}
