/*
 * A Unity component whose only method, Main, has an empty body.
 */
using UnityEngine;
using UnityEngine.UI;

public class Globaltimer : MonoBehaviour {
	public void Main () {
	}



}
