/*
 * A Unity component whose only method, Main, has an empty body.
 */
using UnityEngine;
using UnityEngine.UI;

using System.Timers;
public class countdown : MonoBehaviour {
	public void Main()
	{
	}
}
