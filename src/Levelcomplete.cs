/*
 * Shows the level-complete panel 3.6 seconds after the Player enters this trigger, hides the
 * in-game objects, freezes time and plays a sound. The public methods are button handlers that
 * quit or load a named scene.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;


public class Levelcomplete : MonoBehaviour {

	private void OnTriggerEnter (Collider other) {
		if (other.gameObject.tag=="Player") {
			StartCoroutine ("_OnShow");
		}
	}
	public GameObject LevelComplete_Pnl;
	public AudioSource levelcomplete_snd;
	public RCCCarControllerV2 CarController;
	public GameObject all;
	public void retry()
	{
		Application.LoadLevel("JUNGLE");
	}
	public void quit()
	{
		Application.Quit ();
	}
    IEnumerator _OnShow()
    {
        yield return new WaitForSeconds(3.6f);
        LevelComplete_Pnl.SetActive(true);
		all.SetActive (false);
        // Start sets the scale back to 1 because timeScale is global and stays 0 across the scene
        // loads these buttons trigger.
        Time.timeScale = 0f;
		levelcomplete_snd.Play ();
    }
	void Start () {
		Time.timeScale = 1f;
	}
	void Update () {
	}
	public void level1()
	{
		Application.LoadLevel ("Level1.1");
	}
	public void level2()
	{
		Application.LoadLevel ("Level1.2");
	}
	public void level3()
	{
		Application.LoadLevel ("Level1.3");
	}
	public void level4()
	{
		Application.LoadLevel ("Level1.4");
	}
	public void level5()
	{
		Application.LoadLevel ("Level1.5");
	}
	public void level6()
	{
		Application.LoadLevel ("Level1.6");
	}
	public void level7()
	{
		Application.LoadLevel ("Level1.7");
	}
	public void level8()
	{
		Application.LoadLevel ("Level1.8");
	}
	public void level9()
	{
		Application.LoadLevel ("Level1.9");
	}

}
