using Gpc = GeneralPurposeCalculation.GeneralPurposeCalculation;

namespace TeachingSoftware.Tests;

public class MathLibraryTests
{
    [Fact]
    public void GainServoNumberConvertsBothWays()
    {
        var calc = new Gpc();
        Assert.Equal(5, calc.CalculateNoGainServoFromGainPosition(30));
        Assert.Equal(5, calc.CalculateNoGainServoFromGainPosition(32));
        Assert.Equal(30, calc.CalculateGainPositionFromNoGainServo(5));
        Assert.Throws<ArgumentOutOfRangeException>(() => calc.CalculateNoGainServoFromGainPosition(0));
    }

    [Fact]
    public void FftOfACosineHasItsPeakAtItsBin()
    {
        var fam = new FamDll.FamDll();
        const int n = 16;
        var data = Enumerable.Range(0, n).Select(i => Math.Cos(2 * Math.PI * 2 * i / n)).ToList();
        var result = fam.CalcurationFFT(data);
        Assert.Equal(n / 2 + 1, result.Count);
        Assert.Equal(n / 2.0, result[2][2], 6);
        Assert.Equal(0.0, result[3][2], 6);
        Assert.Throws<ArgumentOutOfRangeException>(() => fam.CalcurationFFT(data.Take(12).ToList()));
    }
}
