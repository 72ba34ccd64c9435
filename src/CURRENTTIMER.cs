/*
 * Runs a 2:59 level countdown that, when the player comes back to the level, resumes from the time
 * left when they last left through BACK. BACK saves the clock's day, hour, minute and second to
 * PlayerPrefs and sets the static back flag, and Start reads both to pick the resuming or the
 * fresh countdown. Every frame CurrentsTime measures the wall-clock gap since that save,
 * UpdateTimeDifference turns it once into minutes and seconds left, and StartTimers counts down
 * from there. The countdown writes its current minute to time, and level buttons unlock once that
 * is 0 and the matching GameCode1 flag is set.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
public class CURRENTTIMER : MonoBehaviour
{
    public Text timeText;
    public int ct_hour;
    public int ct_minutes;
    public int ct_seconds;
    public int ct_day;
    public Text timer;
    public float time;
    public int difference_minutes;
    public int difference_seconds;

    public int LAST_MIN;
    public int LAST_SEC;
    public int LAST_HRS;
    public int LAST_DAY;
    /// <summary>
    /// Static, so it outlives the scene load in BACK and tells the next Start to resume instead of
    /// restart.
    /// </summary>
    public static bool back = false;

    public int diffM = 0;
    public int diffS = 0;
    public Button Level2Button;
    public Button Level3Button;
    public Button Level4Button;


    void Start()
    {

        if (back)
        {
            StartCoroutine("StartTimers");
           
        }
        else
        {
            StartCoroutine("StartTimer");
        }
        // Both coroutines are started before the saved values are read below; this works because
        // UpdateTimeDifference waits one second and StartTimers two before they use the gap.
        StartCoroutine("UpdateTimeDifference");
        LAST_HRS = PlayerPrefs.GetInt("Last_hours");
        LAST_MIN = PlayerPrefs.GetInt("Last_min");
        LAST_SEC = PlayerPrefs.GetInt("Last_sec");
        LAST_DAY = PlayerPrefs.GetInt("Last_day");
    }

    void Update()
    {
        CurrentsTime();
        // A new coroutine starts every frame, and each one checks the buttons one second later.
        StartCoroutine("EnableLevelButtons");
       
    }
    public IEnumerator EnableLevelButtons()
    {
        yield return new WaitForSeconds(1.0f);
        // time becomes 0 only after the first tick of the last minute, so the buttons open with
        // under a minute left, not at the end of the count.
        if (time == 0)
        {
            if (GameCode1.done1)
            {
                Level2Button.interactable = true;
            }
        }
        if (time == 0)
        {
            if (GameCode1.done2)
            {
                Level3Button.interactable = true;
            }
        }
        
        if (time == 0)
        {
            if (GameCode1.done3)
            {
                Level4Button.interactable = true;
            }
        }

    }
 
    public IEnumerator UpdateTimeDifference()
    {
        yield return new WaitForSeconds(1.0f);
        // The seconds left of the 2:59 countdown: none once it has run out while away.
        int left = System.Math.Clamp(179 - difference_minutes * 60 - difference_seconds, 0, 179);
        // Example: saved at 23:58:30 and back at 00:01:10 the next day gives 3 minutes and -20
        // seconds, so left = 179 - 180 + 20 = 19, shown as 0:19.
        diffM = left / 60;
        diffS = left % 60;
    }
    public IEnumerator StartTimer() // only first time in level
    {
        for (int min = 2; min >= 0; min--)
        {
            for(int sec =  59; sec >= 0; sec--)
            {
                timer.text = "Timer : " + min + ":" + sec;
                yield return new WaitForSeconds(1.0f);
                // Set after the wait, so time follows the shown minute one tick late.
                time = min;
            }
        }
       
    }
    public IEnumerator StartTimers() // second time in level
    {
        // Not 0 until the countdown sets it, so the buttons wait for the count.
        time = -1;
        yield return new WaitForSeconds(2.0f);
        for (int min = diffM; min >= 0; min--)
        {
            // Only the first minute starts at diffS; the later ones start at 59.
            for (int sec = min == diffM ? diffS : 59; sec >= 0; sec--)
            {
                timer.text = "Timer : " + min + ":" + sec;
                yield return new WaitForSeconds(1.0f);
                time = min;
            }
        }
        
    }
    public void CurrentsTime()
    {
        System.DateTime now = System.DateTime.Now;
        int day = now.Day;
        int sec = now.Second;
        int min = now.Minute;
        int hour = now.Hour;

        ct_hour = hour;
        ct_minutes = min;
        ct_seconds = sec;
        ct_day = day;
        timeText.text = day + ":" + hour + ":" + min + ":" + sec;
        // The saved day and hour enter the minutes too.
        difference_minutes = ((day - LAST_DAY) * 24 + hour - LAST_HRS) * 60 + min - LAST_MIN;
        difference_seconds = sec - LAST_SEC;
    }
    public void BACK()
    {
        // Saves the clock parts from the latest CurrentsTime call, so the next visit can measure
        // how long the player was away.
        back = true;
        PlayerPrefs.SetInt("Last_hours", ct_hour);
        PlayerPrefs.SetInt("Last_min", ct_minutes);
        PlayerPrefs.SetInt("Last_sec", ct_seconds);
        PlayerPrefs.SetInt("Last_day", ct_day);
        Debug.Log(PlayerPrefs.GetInt("Last_hours"));
        Debug.Log(PlayerPrefs.GetInt("Last_min"));
        Debug.Log(PlayerPrefs.GetInt("Last_sec"));
        Debug.Log(PlayerPrefs.GetInt("Last_day"));
        LevelSelectScript.park1 = false;
        LevelSelectScript.park2 = false;
        LevelSelectScript.park3 = false;
        LevelSelectScript.park4 = false;
        LevelSelectScript.park5 = false;
        LevelSelectScript.park6 = false;
        LevelSelectScript.park7 = false;
        LevelSelectScript.park8 = false;
        LevelSelectScript.park9 = false;
        Application.LoadLevel("_MenuPage");
    }
}
