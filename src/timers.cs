/*
 * Spawns the Track prefab, then counts down on a text label each scaled second; at the end it
 * shows SorryPnl, hides ALL and freezes time.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class timers : MonoBehaviour
{
    public Text timer;
    public GameObject SorryPnl;
    public GameObject ALL;
    public float time;
    public GameObject Track;
    // Start is called before the first frame update
    void Start()
    {
        Instantiate(Track);
        StartCoroutine("StartTimer");
    }

    // Update is called once per frame
    void Update()
    {
        
    }

    public IEnumerator StartTimer()
    {
        // Eleven passes of 60 seconds give 660 seconds, shown 10:59 to 0:0 with no zero padding.
        // The wait stalls while Time.timeScale is 0.
        for (int i = 10; i >= 0; i--)
        {
            for (int j = 59; j >= 0; j--)
            {
                timer.text = ("Timer : " + i + ":" + j);
                yield return new WaitForSeconds(1);
                time = i;

            }
        }

        // time holds the last minute value, so it is 0 once the loops finish.
        if (time == 0)
        {
            SorryPnl.SetActive(true);
            ALL.SetActive(false);
            Time.timeScale = 0;
        }
    }
}
