// Stand-in for the car controller asset that the RCC* scripts belong to, which can't be had here;
// car physics are not rebuilt. It holds only the two flags that GameCode sets.
using UnityEngine;

public class RCCCarControllerV2 : MonoBehaviour
{
	public bool steeringWheelControl;
	public bool useAccelerometerForSteer;
}
