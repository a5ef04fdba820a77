/*
 * Each test checks one velocity component after a single touch; through the stub camera, screen
 * (720, 400) maps to world (7.2, 4), against a player at (5, 2).
 */
using UnityEngine;
using Xunit;

public class PlayerControlTests
{
    [Fact]
    public void TouchOnCharacterJumps()
    {
        Assert.Equal(5, Host.Step(TouchPhase.Began, 720, 400).y);
        Assert.Equal(0, Host.Step(TouchPhase.Ended, 720, 400).y);
    }

    [Fact]
    public void TouchAboveWalksTowardIt()
    {
        Assert.Equal(3, Host.Step(TouchPhase.Stationary, 900, 600).x);
        Assert.Equal(-3, Host.Step(TouchPhase.Began, 100, 600).x);
        Assert.Equal(0, Host.Step(TouchPhase.Began, 900, 100).x);
    }
}
