using UnityEngine;
using UnityEngine.UI;
/// <summary>
/// This class does nothing; lock22 writes the "lock2" key.
/// </summary>
public class lock2 : MonoBehaviour {

	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		
	}
}
