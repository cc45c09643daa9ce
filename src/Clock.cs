/*
 * Accumulates seconds while running and counts whole days, resetting the seconds when a day
 * completes.
 */
using System;
using UnityEngine;

[Serializable]
public class Clock
{
    const int secondsPerDay = 86400;

    public bool isRunning = false;

    public float timeInSeconds;
    public float dayCount;

    public void UpdateTime(float increment)
    {
        if (!isRunning)
            return;

        timeInSeconds += increment;

        if (timeInSeconds >= secondsPerDay)
        {
            // Excess is discarded: 86390 plus 90 gives 0, not 80.
            timeInSeconds = 0;
            dayCount++;
        }

    }

    public void StartClock()
    {
        isRunning = true;
    }

    public void StopClock()
    {
        isRunning = false;
    }
}
