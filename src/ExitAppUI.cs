/*
 * Runs the quit popup. Pressing Escape, checked in LateUpdate, shows exitPop. Its buttons then
 * quit the app, close the popup, or load the _MenuPage scene. Most of them first set
 * CURRENTTIMER.back.
 */
using UnityEngine;

public class ExitAppUI : MonoBehaviour {
	public GameObject exitPop;
	public GameObject _menuPanel;
	// Use this for initialization
	void Start () {
	}
	
	/// <summary>
	/// The choice depends on the clicked object's name. If yesBtn, noBtn or exitMainMenuBtn is
	/// renamed in the scene, the click falls through to default and does nothing.
	/// </summary>
	void OnButtonClick (GameObject obj) {
		switch (obj.name) {
		case "yesBtn":
			CURRENTTIMER.back = true;
			Application.Quit();
			break;
		case "noBtn":
			CURRENTTIMER.back = true;
			exitPop.SetActive (false);
			_menuPanel.SetActive (true);
			break;
		case "exitMainMenuBtn":
			CURRENTTIMER.back = true;
			Application.LoadLevel ("_MenuPage");
			break;
		default:
			break;
		}
	}

	public void YesBtnClk()
	{
		CURRENTTIMER.back = true;
		Application.Quit(); 
	}

	public void NoBtnClk()
	{
		exitPop.SetActive(false);
		CURRENTTIMER.back = true;
	}

	public void MainManuBtnClk()
	{
		CURRENTTIMER.back = true;
		Application.LoadLevel ("_MenuPage");
	}
	public void Nobtn()
	{
		Debug.Log("No");
		exitPop.SetActive(false);
	}
	
	void LateUpdate () {
		// Set every frame, so the screen never dims while this object is active.
		Screen.sleepTimeout = SleepTimeout.NeverSleep;
		if (UnityEngine.Input.GetKey (KeyCode.Escape)){
			exitPop.SetActive (true);
		}
	}
}
