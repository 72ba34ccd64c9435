/*
 * Starts one of nine levels. Each levelN method sets the nine static counters in gameconstant to
 * zero and then loads its scene by name. level1 loads GameScene, and levelN for N from 2 to 9
 * loads "GameScene N-1", for example level2 loads GameScene 1.
 */
using UnityEngine;

public class Levelselect : MonoBehaviour {

	
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	public void level1()
	{	gameconstant.count1=0;
		gameconstant.count2=0;
		gameconstant.count3=0;
		gameconstant.count4=0;
		gameconstant.count5=0;
		gameconstant.count6=0;
		gameconstant.count7=0;
		gameconstant.count8=0;
		gameconstant.count9=0;
		// LoadLevel by name needs the scene in the build settings. Only this scene name has no
		// number suffix.
		Application.LoadLevel("GameScene");
	}
	/// <summary>
	/// Same reset as level1; only the scene name differs. A new counter added to gameconstant has
	/// to be zeroed in all nine methods.
	/// </summary>
	public void level2()
	{gameconstant.count1=0;
		gameconstant.count2=0;
		gameconstant.count3=0;
		gameconstant.count4=0;
		gameconstant.count5=0;
		gameconstant.count6=0;
		gameconstant.count7=0;
		gameconstant.count8=0;
		gameconstant.count9=0;
		Application.LoadLevel("GameScene 1");
	}
	public void level3()
	{gameconstant.count1=0;
		gameconstant.count2=0;
		gameconstant.count3=0;
		gameconstant.count4=0;
		gameconstant.count5=0;
		gameconstant.count6=0;
		gameconstant.count7=0;
		gameconstant.count8=0;
		gameconstant.count9=0;
		Application.LoadLevel("GameScene 2");
	}
	public void level4()
	{gameconstant.count1=0;
		gameconstant.count2=0;
		gameconstant.count3=0;
		gameconstant.count4=0;
		gameconstant.count5=0;
		gameconstant.count6=0;
		gameconstant.count7=0;
		gameconstant.count8=0;
		gameconstant.count9=0;
		Application.LoadLevel("GameScene 3");
	}
	public void level5()
	{gameconstant.count1=0;
		gameconstant.count2=0;
		gameconstant.count3=0;
		gameconstant.count4=0;
		gameconstant.count5=0;
		gameconstant.count6=0;
		gameconstant.count7=0;
		gameconstant.count8=0;
		gameconstant.count9=0;
		Application.LoadLevel("GameScene 4");
	}
	public void level6()
	{gameconstant.count1=0;
		gameconstant.count2=0;
		gameconstant.count3=0;
		gameconstant.count4=0;
		gameconstant.count5=0;
		gameconstant.count6=0;
		gameconstant.count7=0;
		gameconstant.count8=0;
		gameconstant.count9=0;
		Application.LoadLevel("GameScene 5");
	}
	public void level7()
	{gameconstant.count1=0;
		gameconstant.count2=0;
		gameconstant.count3=0;
		gameconstant.count4=0;
		gameconstant.count5=0;
		gameconstant.count6=0;
		gameconstant.count7=0;
		gameconstant.count8=0;
		gameconstant.count9=0;
		Application.LoadLevel("GameScene 6");
	}
	public void level8()
	{gameconstant.count1=0;
		gameconstant.count2=0;
		gameconstant.count3=0;
		gameconstant.count4=0;
		gameconstant.count5=0;
		gameconstant.count6=0;
		gameconstant.count7=0;
		gameconstant.count8=0;
		gameconstant.count9=0;
		Application.LoadLevel("GameScene 7");
	}
	public void level9()
	{gameconstant.count1=0;
		gameconstant.count2=0;
		gameconstant.count3=0;
		gameconstant.count4=0;
		gameconstant.count5=0;
		gameconstant.count6=0;
		gameconstant.count7=0;
		gameconstant.count8=0;
		gameconstant.count9=0;
		// level9 loads GameScene 8, keeping the offset of one between the method number and the
		// scene suffix.
		Application.LoadLevel("GameScene 8");
	}
}
