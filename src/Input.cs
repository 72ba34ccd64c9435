/*
 * Copies the typed name into a text label and switches UI objects on or off: NameInput hides the
 * entry field and ok button, while more reopens them, hides More and moves clone to a random spot.
 */
using System;
using UnityEngine;
using UnityEngine.UI;


public partial class Input : MonoBehaviour {
	public string UserName;
	public InputField inputfield;
	public Text nameDisplay;
	public GameObject image2,InputField,ok,More,clone;
	public void Start()
	{
	}
	public void Update()
	{
	}
	public void NameInput()
	{
		UserName = inputfield.text;
		nameDisplay.text = UserName;
		image2.SetActive(true);
		InputField.SetActive(false);
		ok.SetActive(false);
	}
	public void more()
	{
		image2.SetActive(true);
		UserName = inputfield.text;
		nameDisplay.text = UserName;
		InputField.SetActive(true);
		ok.SetActive(true);
		More.SetActive(false);
		// The integer Range overload excludes its maximum, so x falls within 42..222.
		clone.transform.localPosition = new Vector3(UnityEngine.Random.Range(42, 223), UnityEngine.Random.Range(11, 101), UnityEngine.Random.Range(-45, 170));
	}
	public void Main()
	{
	}
}
