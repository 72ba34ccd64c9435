/*
 * Copies the sibling RCCDashboardInputs values into three labels every frame.
 */
using UnityEngine;
using UnityEngine.UI;

[RequireComponent (typeof(RCCDashboardInputs))]
public class RCCUIDashboardDisplay : MonoBehaviour {

    RCCDashboardInputs inputs;

    public Text RPMLabel;
    public Text KMHLabel;
    public Text GearLabel;

    void Start () {
        inputs = GetComponent<RCCDashboardInputs>();
    }
    
    void Update () {
        RPMLabel.text = inputs.RPM.ToString("0");
        KMHLabel.text = inputs.KMH.ToString("0");
        // Gears from 0 up show one-based, so gear 0 reads "1"; negative gears read "R".
        GearLabel.text = inputs.Gear >= 0 ? (inputs.Gear + 1).ToString("0") : "R";
    }
}
