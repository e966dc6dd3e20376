using UnityEngine;
using Xunit;

public class LaunchTests
{
    [Fact]
    public void CalculationsAbbreviatesByDigitCount()
    {
        GameManager gm = Play.Launch().gm;
        Assert.Equal("3.00K", gm.Calculations("3000"));
        Assert.Equal("1.56K", gm.Calculations("1565"));
        Assert.Equal("999", gm.Calculations("999"));
    }
}
