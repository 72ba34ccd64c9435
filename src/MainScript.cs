/*
 * Places gifts on four cars and reacts when the player reaches this object. Start spawns the track
 * and every arrow prefab, then clones the four active gift prefabs, enlarges them and parents one
 * under each car. When a collider tagged Player enters this trigger, two coroutines run. After 3.5
 * seconds gift1 is spawned and the gift is destroyed; after 3.7 seconds this object is
 * deactivated.
 */
using UnityEngine;
using System.Collections;

public class MainScript : MonoBehaviour {

	public GameObject[] prefabObj;
	public GameObject[] arrow;
	public Transform car,car1,car2,car3;
	public GameObject gift,gift1,gift2,gift3,gift4;
	public GameObject active_gift1,active_gift2,active_gift3,active_gift4;
	public GameObject track;
	public int ArrowIndex;
	public int drop ;
	// Use this for initialization
	void Start () {
		Instantiate(track);
		// This assignment replaces gift with its clone, so the next three lines copy the clone's
		// local position and rotation.
		gift  = Instantiate(active_gift1, gift.transform.localPosition, gift.transform.localRotation);
		gift2 = Instantiate(active_gift2, gift.transform.localPosition, gift.transform.localRotation);
		gift3 = Instantiate(active_gift3, gift.transform.localPosition, gift.transform.localRotation);
		gift4 = Instantiate(active_gift4, gift.transform.localPosition, gift.transform.localRotation);

		// Adding 1.5 to each axis turns a scale of 1 into 2.5, not 1.5.
		gift.transform.localScale += new Vector3(1.5F, 1.5f, 1.5f);
		gift2.transform.localScale += new Vector3(1.5F, 1.5f, 1.5f);
		gift3.transform.localScale += new Vector3(1.5F, 1.5f, 1.5f);
		gift4.transform.localScale += new Vector3(1.5F, 1.5f, 1.5f);

		// SetParent with false keeps the local position, rotation and scale as they are, now
		// relative to each car.
		gift.transform.SetParent(car.transform, false);
		gift2.transform.SetParent(car1.transform, false);
		gift3.transform.SetParent(car2.transform, false);
		gift4.transform.SetParent(car3.transform, false);

		// Spawns every entry of arrow, index 0 through Length-1. Afterwards ArrowIndex is left at
		// arrow.Length.
		for(ArrowIndex = 0; ArrowIndex<=arrow.Length-1;ArrowIndex++)
		{
			Instantiate(arrow[ArrowIndex]);
		}
	}
	
	// Update is called once per frame
	void Update () {
	}

	void OnTriggerEnter(Collider other){
		if(other.gameObject.tag == "Player")
		{
			// The coroutines are started by name. wait2 finishes at 3.7 s, after wait's 3.5 s.
			// Deactivating this object stops its running coroutines, so the longer delay must stay
			// on wait2.
			StartCoroutine("wait");
			StartCoroutine("wait2");
			Debug.Log("gift");
		}
	}
		IEnumerator  wait ()
		
		{yield return new WaitForSeconds(3.5f);
		Instantiate(gift1);
		Destroy(gift);

		}
		
		IEnumerator  wait1 ()

		{yield return new WaitForSeconds(1f);
		}

	IEnumerator  wait2 ()
		
	{yield return new WaitForSeconds(3.7f);
		gameObject.SetActive(false);
	}
}
