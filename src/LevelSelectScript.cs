/*
 * Drives a level-select screen. Each button handler raises one static flag for the chosen level
 * and loads _LoadingPage. Because the flags are static, they outlive that load. Start clears park1
 * to park9 and stores this object in instance. Update unlocks buttons 2 to 4 each frame from
 * GameCode1's done flags.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;

public class LevelSelectScript : MonoBehaviour {

	public GameObject _Level1;
	public GameObject _Level2;
	public GameObject _Level3;
	public GameObject _Level4;
	public GameObject _Level5;
	public GameObject _Level6;
	public GameObject _Level7;
	public GameObject _Level8;
	public GameObject _Level9;
	public GameObject _Level10;
	public GameObject _Level11;
	public GameObject _Level12;
	public static LevelSelectScript instance;
	public GameObject _UnLevel2,_UnLevel3,_UnLevel4,_UnLevel5,_UnLevel6,_UnLevel7,_UnLevel8,_UnLevel9,_UnLevel10,_UnLevel11,_UnLevel12;
	public GameObject loadingPage;
	public static bool park1,park2,park3,park4,park5,park6,park7,park8,park9,christ1,christ2,christ3,christ4;
	public Button Level2Button,Level3Button,Level4Button;
	void Start (){
		// Only park1 to park9 are cleared. christ1 to christ4 keep their earlier values, so a
		// Christmas flag raised on a previous visit is still true.
		park1 = false;
		park2 = false;
		park3 = false;
		park4 = false;
		park5 = false;
		park6 = false;
		park7 = false;
		park8 = false;
		park9 = false;
		// Each LevelSelectScript that starts overwrites instance, so it refers to the latest one.
		instance = this;
	}
	
	// Update is called once per frame
	void Update () {
		// These checks only ever set interactable to true. A button unlocked once stays unlocked
		// for the rest of this scene.
		if(GameCode1.done1){
			Level2Button.interactable=true;}
		if(GameCode1.done2){
			Level3Button.interactable=true;}
		if(GameCode1.done3){
			Level4Button.interactable=true;}

	}
	public void _Level1BtnClick()
	{
		// The flag is raised before LoadLevel, so it is already set when the loading scene starts.
		park1 = true;
		Application.LoadLevel("_LoadingPage");
	}public void _Level2BtnClick()
	{
		park2 = true;
		Debug.Log ("level 2");
		Application.LoadLevel("_LoadingPage");
	}public void _Level3BtnClick()
	{park3 = true;
		Application.LoadLevel("_LoadingPage");
	}public void _Level4BtnClick()
	{park4 = true;
		Application.LoadLevel("_LoadingPage");
	}public void _Level5BtnClick()
	{park5 = true;
		Application.LoadLevel("_LoadingPage");
	}public void _Level6BtnClick()
	{park6 = true;
		Application.LoadLevel("_LoadingPage");
	}public void _Level7BtnClick()
	{park7 = true;
		Application.LoadLevel("_LoadingPage");
	}public void _Level8BtnClick()
	{park8 = true;
		Application.LoadLevel("_LoadingPage");
	}public void _Level9BtnClick()
	{park9 = true;
		Application.LoadLevel("_LoadingPage");
	}
	/// <summary>
	/// The Christmas handlers follow the same pattern as the park handlers, using christ1 to
	/// christ4 instead.
	/// </summary>
	public void ChristBtnClick()
	{christ1 = true;
		Application.LoadLevel("_LoadingPage");
	}
	public void ChristBtnClick2()
	{christ2 = true;
		Application.LoadLevel("_LoadingPage");
	}
	public void ChristBtnClick3()
	{christ3 = true;
		Application.LoadLevel("_LoadingPage");
	}
	public void ChristBtnClick4()
	{christ4 = true;
		Application.LoadLevel("_LoadingPage");
	}
	/// <summary>
	/// WaitForSeconds uses scaled time. With Time.timeScale at 0, the five seconds never pass and
	/// loadingPage stays hidden.
	/// </summary>
	IEnumerator ShowLoadingPage() {
		
		yield return new WaitForSeconds(5.0f);
		loadingPage.SetActive(true);
	}
}
