using GARMEVEX;
using Xunit;

public class EqPresetTests
{
    [Fact]
    public void LeftIntoRightCopiesTheNumberedLeftGains()
    {
        var eq = new GDTEQSettings(true);
        eq.lBand_0 = 3.5f;
        eq.lBand_30 = -6f;
        eq.SetLeftfloatoRight();
        Assert.Equal(3.5f, eq.rBand_0);
        Assert.Equal(-6f, eq.rBand_30);
    }
}
