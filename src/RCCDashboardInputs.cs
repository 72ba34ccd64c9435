/*
 * Holds rpm, speed and gear for RCCUIDashboardDisplay to show.
 */
using UnityEngine;

public class RCCDashboardInputs : MonoBehaviour
{
    public float RPM;
    public float KMH;
    public float Gear;
}
