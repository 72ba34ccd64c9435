/*
 * Runs a chain of waypoints. Start spawns the first waypoint prefab and every arrow prefab. Each
 * trigger contact with an object tagged "1" through "25" spawns the next waypoint and destroys the
 * current one. Tags 5, 10, 15 and 20 also pause the game, hide ALL and show the merry panel until
 * mission2 resumes play. Tag 25 ends the chain with the congrats object, and missionfinal returns
 * to the menu scene. The waypoint fields start as prefab references and are overwritten with live
 * clones as the chain advances.
 */
using UnityEngine;
using UnityEngine.UI;

public class MissionController : MonoBehaviour
{
	public Text COMPLETE;
	public GameObject one;
	public GameObject two;
	public GameObject three;
	public GameObject four;
	public GameObject five;
	public GameObject six;
	public GameObject seven;
	public GameObject eight;
	public GameObject nine;
	public GameObject ten;
	public GameObject eleven;
	public GameObject twelve;
	public GameObject thirteen;
	public GameObject fourteen;
	public GameObject merry;
	public GameObject fifteen;
	public GameObject sixteen;
	public GameObject ALL;
	public GameObject seventeen;
	public GameObject eighteen;
	public GameObject nineteen;
	public GameObject twenty;
	public GameObject twentyone;
	public GameObject twentytwo;
	public GameObject twentythree;
	public GameObject twentyfour;
	public GameObject twentyfive;
	public GameObject congrats;

	public GameObject[] Arrows;

	public timers timer;

	// Use this for initialization
	void Start ()
	{
		// Storing the clone back into the field means the later Destroy(one) removes the scene
		// instance rather than the prefab asset.
		one = Instantiate (one);

		for (int i=0; i<Arrows.Length; i++) {
			// The arrow clones are not kept, so nothing in this class removes them later.
			Instantiate (Arrows [i]);
		}

	}
	
	// Update is called once per frame
	void Update ()
	{
	
	
	}

	/// <summary>
	/// Each check compares the exact tag string, and any tag outside "1" to "25" does nothing; for
	/// example, touching tag "3" spawns four and destroys three.
	/// </summary>
	void OnTriggerEnter (Collider col)
	{

		if (col.gameObject.tag == "1") {
			two = Instantiate (two);
			Destroy (one);
		}
		if (col.gameObject.tag == "2") {
			three = Instantiate (three);
			Destroy (two);
		}
		if (col.gameObject.tag == "3") {
			four = Instantiate (four);
			Destroy (three);
			
		}
		if (col.gameObject.tag == "4") {
			five = Instantiate (five);
			Destroy (four);
			
		}
		if (col.gameObject.tag == "5") {
			six = Instantiate (six);
			merry.SetActive (true);
			COMPLETE.text = " Mission 1 Complete  Go to Mission 2";
			ALL.SetActive (false);
			// A time scale of zero freezes physics and time-based movement until mission2 sets it
			// back to 1.
			Time.timeScale = 0;

			Destroy (five);
		}
		if (col.gameObject.tag == "6") {
			seven = Instantiate (seven);
			Destroy (six);
			
			
			
		}
		if (col.gameObject.tag == "7") {
			eight = Instantiate (eight);
			
			Destroy (seven);
		}

		if (col.gameObject.tag == "8") {
			nine = Instantiate (nine);
			
			Destroy (eight);
		}
		if (col.gameObject.tag == "9") {
			ten = Instantiate (ten);
			
			Destroy (nine);
			
		}
		if (col.gameObject.tag == "10") {
			eleven = Instantiate (eleven);
			
			Destroy (ten);
			merry.SetActive (true);
			
			COMPLETE.text = " Mission 2 Complete  Go to Mission 3";
			ALL.SetActive (false);
			Time.timeScale = 0;
			
			
		}
		if (col.gameObject.tag == "11") {
			Destroy (eleven);
			twelve = Instantiate (twelve);
			
			
		}
		if (col.gameObject.tag == "12") {
			thirteen = Instantiate (thirteen);
			Destroy (twelve);
			
		}
		if (col.gameObject.tag == "13") {
			fourteen = Instantiate (fourteen);
			Destroy (thirteen);
			
			
			
		}
		
		
		
		if (col.gameObject.tag == "14") {
			fifteen = Instantiate (fifteen);
			Destroy (fourteen);
			
			
		}
		if (col.gameObject.tag == "15") {
			
			Destroy (fifteen);
			sixteen = Instantiate (sixteen);
			merry.SetActive (true);
			
			COMPLETE.text = " Mission 3 Complete  Go to Mission 4";
			ALL.SetActive (false);
			Time.timeScale = 0;
			
			
		}
		if (col.gameObject.tag == "16") {
			seventeen = Instantiate (seventeen);
			
			Destroy (sixteen);
			
			
			
		}
		
		if (col.gameObject.tag == "17") {
			Destroy (seventeen);
			eighteen = Instantiate (eighteen);
			
			
			
		}
		if (col.gameObject.tag == "18") {
			Destroy (eighteen);
			nineteen = Instantiate (nineteen);
			
			
			
		}
		if (col.gameObject.tag == "19") {
			twenty = Instantiate (twenty);
			
			Destroy (nineteen);
			
			
		}
		if (col.gameObject.tag == "20") {
			twentyone = Instantiate (twentyone);
			Destroy (twenty);
			
			
			merry.SetActive (true);
			
			COMPLETE.text = " Mission 4 Complete  Go to Mission 5";
			ALL.SetActive (false);
			Time.timeScale = 0;
		}
		
		if (col.gameObject.tag == "21") {
			twentytwo = Instantiate (twentytwo);
			
			
			Destroy (twentyone);
			
			
		}
		
		
		if (col.gameObject.tag == "22") {
			twentythree = Instantiate (twentythree);
			
			Destroy (twentytwo);
			
			
		}
		if (col.gameObject.tag == "23") {
			twentyfour = Instantiate (twentyfour);
			
			Destroy (twentythree);
			
		}
		if (col.gameObject.tag == "24") {
			twentyfive = Instantiate (twentyfive);
			
			Destroy (twentyfour);
			
			
		}
		if (col.gameObject.tag == "25") {
			Destroy (twentyfive);
			// No further waypoint is spawned, so the chain stops at this point.
			congrats.SetActive (true);
			ALL.SetActive (false);
			Time.timeScale = 0;
			
		}
		
		
	}

	/// <summary>
	/// Reverses the mission pause: it hides merry, shows ALL again and restores normal time.
	/// </summary>
	public void mission2 ()
	{
		merry.SetActive (false);
		ALL.SetActive (true);
		
		Time.timeScale = 1;
	}

	public void missionfinal ()
	{
		// Time.timeScale is global and carries over scene loads, so resetting it first keeps the
		// menu from opening frozen.
		Time.timeScale = 1;
		Application.LoadLevel ("_MenuPage");
	}
}
