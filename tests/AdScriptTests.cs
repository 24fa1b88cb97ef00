/*
 * Death comes at frame 60, so three seconds later is frame 150, which lies between the 145 and 155
 * frames the first test compares.
 */
using Xunit;

public class AdScriptTests
{
    [Fact]
    public void OutsideVrTheAdStopsTheSecondSoundThreeSecondsAfterDeath()
    {
        Assert.True(Program.Play("", 145)[1].isPlaying);
        Assert.False(Program.Play("", 155)[1].isPlaying);
    }

    [Fact]
    public void InVrNoAdStopsTheSound() => Assert.True(Program.Play("VR", 300)[1].isPlaying);
}
