/*
 * Runs the main menu. The handlers swap which panel is active: the menu panel hides when choose
 * mode, help, settings or exit opens, and shows again on back. The three mode buttons store
 * GameMode 0, 1 or 2 in PlayerPrefs, then load _LoadingPage. The sound, music and vibrate buttons
 * each flip a 0/1 key and call loadSettings. loadSettings redraws the on/off images from those
 * keys and sets the global volume.
 */
using UnityEngine;
using UnityEngine.UI;

public class MenuPage : MonoBehaviour {
	public GameObject _PlayBtn;
	public GameObject _HelpBtn;
	public GameObject _ExitBtn;
	public GameObject _SettingBtn;
	public GameObject _MoreGameBtn;
	public GameObject _ExitPanel;
	public GameObject _MenuPanel;
	public GameObject _Setting_Panel;
	public GameObject _ChooseModePanel;
	public GameObject _HelpPanel;
	public GameObject _SteeringBtn;
	public GameObject _SensorBtn;
	public GameObject _ArrowBtn;
	public GameObject _SettingBackBtn;
	public GameObject _ChooseModeBack;
	public GameObject _HelpBack;
	public GameObject _SoundBtn,_MusicBtn,_VibrateBtn;
	public AudioSource btn_snd;
	public GameObject snd_on,snd_off;
	 void Update () {
	}
	public void _OnPlayBtnClick(){
		_ChooseModePanel.SetActive(true);
		_MenuPanel.SetActive(false);
	}
	public void _ExitbtnClick(){
		_ExitPanel.SetActive(true);
		_MenuPanel.SetActive(false);
	}
		public void _OnSteeringBtnClick(){
		// The mode is saved before the scene load, so it is already stored when the next scene
		// reads it.
		PlayerPrefs.SetInt("GameMode",0);
		Application.LoadLevel("_LoadingPage"); 
		}
		public void _OnSensorBtnClick(){
		PlayerPrefs.SetInt("GameMode",1);
		Application.LoadLevel("_LoadingPage"); 
	}
		public void _OnArrowBtnClick(){
		PlayerPrefs.SetInt("GameMode",2);
		Application.LoadLevel("_LoadingPage"); 
	}
	public void _OnHelpBtnClick(){
		_HelpPanel.SetActive(true);
		_MenuPanel.SetActive(false);
	}
	public void _OnSettingBtnClick(){
		_Setting_Panel.SetActive(true);
		_MenuPanel.SetActive(false);
	}
	public void _OnSettingBackBtnClick(){
		_Setting_Panel.SetActive(false);
		_MenuPanel.SetActive(true);
	}
	public void _OnChooseBackBtnClick(){
		_ChooseModePanel.SetActive(false);
		_MenuPanel.SetActive(true);
	}
	public void _OnHelpBackBtnClick(){
		_HelpPanel.SetActive(false);
		_MenuPanel.SetActive(true);
	}
	public void _OnMoreGameBtnClick(){
		// Application.OpenURL opens the address outside the app.
		Application.OpenURL("https://www.google.co.in/?gws_rd=ssl");
	}
	 public void _OnVibrateBtnClick(){
		// A missing key reads as 0, so the first click stores 1. Any value other than 0 becomes 0.
		if(PlayerPrefs.GetInt("Vibrate")==0){
			PlayerPrefs.SetInt("Vibrate" , 1);
		}
		else{
			PlayerPrefs.SetInt("Vibrate" , 0);
		}
		loadSettings ();
	}
	 public void _OnMusicBtnClick(){
		if(PlayerPrefs.GetInt("Music")==0){
			PlayerPrefs.SetInt("Music" , 1);
		}
		else{
			PlayerPrefs.SetInt("Music" , 0);
		}
		loadSettings ();
	}
	 public void _OnSoundBtnClick(){
		if(PlayerPrefs.GetInt("Snd") == 0){
			PlayerPrefs.SetInt("Snd" , 1);
		}
		else{
			PlayerPrefs.SetInt("Snd" , 0);
		}
		loadSettings ();
	}
	/// <summary>
	/// btnsnd_on and btnsnd_off change only btn_snd's volume and the two indicator objects. The Snd
	/// key is left unchanged.
	/// </summary>
	public void btnsnd_on(){
		btn_snd.volume = 1f;
		snd_on.SetActive (true);
		snd_off.SetActive (false);
		}
	public void btnsnd_off(){
		btn_snd.volume = 0f;
		snd_off.SetActive (true);
		snd_on.SetActive (false);
	}
	
		public void loadSettings()
		{GameObject soundOn = GameObject.Find (_SoundBtn.name + "/On");
		 GameObject soundOff= GameObject.Find (_SoundBtn.name + "/Off");
		 GameObject musicOn = GameObject.Find (_MusicBtn.name + "/On");
		 GameObject musicOff = GameObject.Find (_MusicBtn.name + "/Off");
		// The vibrate names are joined without a slash. A button named Vibrate therefore looks for
		// objects named VibrateOn and VibrateOff anywhere, not for children.
		GameObject vibrateOn = GameObject.Find (_VibrateBtn.name + "On");
		GameObject vibrateOff =  GameObject.Find (_VibrateBtn.name + "Off");

		// Only the Image components are toggled. Both objects stay active, so the next call can
		// still find them.
		if(PlayerPrefs.GetInt("Vibrate") == 0){
			vibrateOn.GetComponent<Image>().enabled = false;
			vibrateOff.GetComponent<Image>().enabled = true;
		}else{
			vibrateOn.GetComponent<Image>().enabled = true;
			vibrateOff.GetComponent<Image>().enabled = false;
		}
		//Music
		if(PlayerPrefs.GetInt("Music") == 0){
			musicOn.GetComponent<Image>().enabled = false;
			musicOff.GetComponent<Image>().enabled = true; 
			// AudioListener.volume is the global volume, so a music value of 0 mutes all audio,
			// not only music.
			AudioListener.volume = 0f;
		}else{
			musicOn.GetComponent<Image>().enabled = true;
			musicOff.GetComponent<Image>().enabled = false;
			AudioListener.volume = 1f;
		}
		// Snd changes only these images; this method never changes any volume for it.
		if(PlayerPrefs.GetInt("Snd") == 0){
			soundOn.GetComponent<Image>().enabled = false;
			soundOff.GetComponent<Image>().enabled = true;
		}else{
			soundOn.GetComponent<Image>().enabled = true;
			soundOff.GetComponent<Image>().enabled = false;
		}
		
	}

}
