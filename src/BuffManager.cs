/*
 * Counts the shared buff time in States down once per second and shows it as mm:ss or hh:mm:ss,
 * hiding this object once the count drops below zero.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

public class BuffManager : MonoBehaviour
{
    public Text buffTime;
    public PlayManager playManager;
    TimeSpan timeSpan;
    void Start()
    {
        timeSpan = TimeSpan.FromSeconds(States._CURRENT_BUFF_TIME);

        InvokeRepeating("decreaseTimeRemaining", 1.0f, 1.0f);
    }

    void Update()
    {
        if (States._CURRENT_BUFF_TIME < 0)
        {
            States._CURRENT_BUFF_TIME = 0;
            this.gameObject.SetActive(false);
        }
        buffTime.text = SecToString(States._CURRENT_BUFF_TIME);
    }

    /// <summary>
    /// For 3725 seconds this gives 1 hour, 2 minutes and 5 seconds, shown as 01:02:05; under an
    /// hour only minutes and seconds appear.
    /// </summary>
    public static string SecToString(int sec)
    {
        int hour = sec / 3600;
        int min = (sec % 3600) / 60;
        int second = sec % 60;

        if (hour == 0)
            return string.Format("{0:D2}:{1:D2}", min, second);
        else
            return string.Format("{0:D2}:{1:D2}:{2:D2}", hour, min, second);
    }

    void decreaseTimeRemaining()
    {
        States._CURRENT_BUFF_TIME -= 1;
    }
}
