/*
 * Checks Clock against the elapsed-time steps it is fed: time adds up only between StartClock and
 * StopClock, and each full day resets the time to zero and advances the day count.
 */
using Xunit;

public class ClockTests
{
    [Fact]
    public void UpdateTimeCountsOnlyWhileRunning()
    {
        Clock clock = new Clock();
        clock.UpdateTime(100);
        Assert.Equal(0, clock.timeInSeconds);

        clock.StartClock();
        clock.UpdateTime(100);
        clock.UpdateTime(50);
        Assert.Equal(150, clock.timeInSeconds);

        clock.StopClock();
        clock.UpdateTime(100);
        Assert.Equal(150, clock.timeInSeconds);
    }

    [Fact]
    public void ReachingADayResetsTheTimeAndDropsTheExcess()
    {
        Clock clock = new Clock();
        clock.StartClock();
        // 86000 + 400 reaches 86400 seconds, exactly one day, so the time wraps to 0. A single
        // step of 90000 also wraps to 0 rather than keeping the extra 3600.
        clock.UpdateTime(86000);
        clock.UpdateTime(400);
        Assert.Equal(0, clock.timeInSeconds);
        Assert.Equal(1, clock.dayCount);

        clock.UpdateTime(90000);
        Assert.Equal(0, clock.timeInSeconds);
        Assert.Equal(2, clock.dayCount);
    }
}
