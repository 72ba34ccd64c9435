using UnityEngine;

/// <summary>
/// Static flags that outlive scene loads: done1 to done3 unlock levels 2 to 4, and reset1 to reset4
/// make start skip the intro popup.
/// </summary>
public class GameCode1 : MonoBehaviour {
	public static bool done1,done2,done3;
	public static bool reset1,reset2,reset3,reset4;
}
