/*
 * Sets up one driving scene. Start reads the GameMode value saved by the menu and sets the car
 * controller to steering wheel (0), accelerometer (1) or on-screen arrows (2). The button handlers
 * reload lvl1, return to the menu, or pause and resume. Pause and resume swap the play and pause
 * buttons and set Time.timeScale to 0 or 1.
 */
using UnityEngine;

public class GameCode : MonoBehaviour {
	public GameObject _Arrow;
	public GameObject _Acc;
	public GameObject _Brake;
	public GameObject _ResetBtn;
	public GameObject _playbtn;
	public GameObject _Pausebtn;
	public GameObject car;
	public RCCCarControllerV2 CarController;
	public static bool popup1;
	// Use this for initialization
	void Start () {
		// Time.timeScale persists across scene loads. Without this line, a level reloaded while
		// paused would start frozen.
		Time.timeScale = 1;
		CarController = car.GetComponent<RCCCarControllerV2>();

		// An unsaved GameMode reads as 0, so steering-wheel control is the default. Values other
		// than 0 to 2 change nothing and leave _Arrow as the scene set it.
		if(PlayerPrefs.GetInt("GameMode") == 0){
			CarController.steeringWheelControl = true;
			_Arrow.SetActive(false);
			Debug.Log ("Steering Called");
		}
		else if (PlayerPrefs.GetInt("GameMode") == 1){
			CarController.useAccelerometerForSteer = true;
			_Arrow.SetActive(false);
			Debug.Log ("Sensor is called");
		}
		else if (PlayerPrefs.GetInt("GameMode") == 2){
			_Arrow.SetActive(true);
			Debug.Log ("Arrow is called");
		}
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	public void _OnResetbtnClick(){
		// Statics survive Application.LoadLevel, so both flags are set before the load and are
		// still set in the reloaded scene.
		popup1 = true;
		GameCode1.reset1 = true;
		Application.LoadLevel ("lvl1"); 
	}

	public void _OnMENUbtnClick(){
		Application.LoadLevel ("_MenuPage");
	}

	public void _OnPlayBtnClick(){
		_playbtn.SetActive (false);
		_Pausebtn.SetActive (true);
		Time.timeScale = 1;
		Debug.Log ("enter the switch play");
	}

	public void _OnPauseBtnClick(){
		_playbtn.SetActive (true);
		_Pausebtn.SetActive (false);
		Time.timeScale = 0;
		Debug.Log ("enter the switch pause");
	}
}
