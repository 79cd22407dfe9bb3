/*
 * Writes messages through Debug.Log with the level in brackets in front, using level 0 when none
 * is given.
 */
using UnityEngine;

public static class LogManager
{
    // level 0 : 정보, 1 : 오류
    public static void Log(string message)
    {
        Log(message, 0);
    }

    public static void Log(string message, int level)
    {
        Debug.Log("[" + level + "] " + message);
    }
}
