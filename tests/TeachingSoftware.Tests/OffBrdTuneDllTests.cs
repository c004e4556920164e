using OffBrdTuneDll;
using Tune = OffBrdTuneDll.OffBrdTuneDll;

namespace TeachingSoftware.Tests;

// Reads the data files shipped in 004_OffBrdTuneDll/tuning (copied to <output>/tuning).
public class OffBrdTuneDllTests
{
    static readonly string Dir = Path.Combine(AppContext.BaseDirectory, "tuning");

    static Tune ActuatorSelected()
    {
        var tune = new Tune(TypeLanguage.English);
        tune.CategoryMotor = CategoryMotor.Ac200V;
        tune.TypeGainAndPower = TypeGainAndPower.Default;
        tune.TypeOrdered = TypeOrdered.Normal;
        tune.ReadFileAttributeDataActuator(Path.Combine(Dir,
            tune.GetDefaultNameFileAttributeDataActuator(CategoryMotor.Ac200V, TypeGainAndPower.Default, TypeOrdered.Normal)));
        tune.StringTypeActuator = "TEST-ACT-10";
        tune.LengthLead = 10000;
        tune.LengthStroke = 300;
        return tune;
    }

    [Fact]
    public void ActuatorAttributesGiveLimitsAndGains()
    {
        var tune = ActuatorSelected();
        Assert.Equal(new[] { "TEST-ACT-10" }, tune.ListTypeActuatorCurrentCategoryMotor);
        // The lead has a horizontal rated acceleration only (vertical is -1).
        Assert.Equal(new[] { "Horizontal" }, tune.ListTypeDirInstallCurrentLead);
        Assert.ThrowsAny<Exception>(() => tune.TypeDirInstall = TypeDirInstall.Vertical);
        tune.TypeDirInstall = TypeDirInstall.Horizontal;

        Assert.Equal(500, tune.GetMaxVelocity());
        // MaxAccHorzntal 9806650 um/s2 * 100 / 9.80665e6 = 100 (0.01 G)
        Assert.Equal(100, tune.GetMaxAcceleration());

        // Lead 10000 -> 0.01 m, (0.01 / 2pi)^2 = 2.53303e-6; load 2 kg + slider 0.5 kg;
        // plus fixed 1000e-9 and rotor 5000e-9: 2.5 * 2.53303e-6 + 6e-6 = 12332.57e-9 -> 12333
        long inertia = tune.CalculateInertiaEquivalnt(2000);
        Assert.Equal(12333, inertia);

        // Kp = (band 300 * 12333e-9 - viscous 1000000e-9) / torque const 100e-4 = 0.26999 -> x10000 = 2700
        short band = tune.GetBandControlSpeedFromAttributeDataStroke();
        long viscous = tune.GetCoefficientFrictionViscosityFromAttributeDataLead();
        Assert.Equal(2700, tune.CalculateGainProportionalLoopSpeedDependBandControlSpeedWithArgumentInertia(inertia, viscous, band));
        // Ki = (300 / (2 * 1.00))^2 * 12333e-9 / 0.01 = 27.74925 -> x1000 = 27749
        short attenuation = tune.GetRateAttenuationFromAttributeDataStroke();
        Assert.Equal(27749, tune.CalculateGainIntegralLoopSpeedDependBandControlSpeedWithArgumentInertia(inertia, viscous, band, attenuation));
        // Position gain 30 from the stroke record -> servo gain number 30 / 5 - 1 = 5
        Assert.Equal(5, tune.CalculateNoGainServo(tune.GetGainPositionFromAttributeDataStroke()));
    }

    [Fact]
    public void LimiterBandIsReadPerAdjuster()
    {
        var tune = new Tune(TypeLanguage.English);
        tune.ReadFileDataLimiterAdjstBand(Path.Combine(Dir, tune.GetDefaultNameFileDataLimiterAdjstBand()));
        long minBand = 0, maxBand = 0;
        double minRatio = 0, maxRatio = 0;
        // Slot 3: bands 10..1000, ratios 50..300 at magnitude 100
        tune.GetDataLimiterAdjstBandTargetAdjstr(NoAdjuster.BandControlSpeed, ref minBand, ref maxBand, ref minRatio, ref maxRatio);
        Assert.Equal((10L, 1000L, 0.5, 3.0), (minBand, maxBand, minRatio, maxRatio));
        // Slot 1: ratios 0..1000 at magnitude 1000
        tune.GetDataLimiterAdjstBandTargetAdjstr(NoAdjuster.GainPositionFeedforward, ref minBand, ref maxBand, ref minRatio, ref maxRatio);
        Assert.Equal((0L, 100L, 0.0, 1.0), (minBand, maxBand, minRatio, maxRatio));
    }

    [Fact]
    public void AdjustedRecordIsReadForTheMotorCategory()
    {
        var tune = new Tune(TypeLanguage.English);
        tune.CategoryMotor = CategoryMotor.Ac200V;
        tune.TypeGainAndPower = TypeGainAndPower.Default;
        string name = tune.GetDefaultNameFileDataRecordAdjsted();
        Assert.Equal("DatRcrdAdjsted_200V_AC.orcd", name);
        tune.ReadFileDataRecordAdjsted(Path.Combine(Dir, name));
        Assert.Equal(1, tune.GetQuantityRecordDataRecordAdjsted());
        var record = tune.GetDataRecordAjsted(0);
        Assert.Equal("TEST-ACT-10 shipped", record.StringComment);
        Assert.Equal(300, record.DataTypeActuator.LengthStroke);
        Assert.Equal(12333, record.DataSystemIdentified.InertiaEquivalnt);
        Assert.Equal(2700, record.DataGainShipped.GainProportionalLoopSpeed);
        Assert.Equal(27749, record.DataGainShipped.GainIntegralLoopSpeed);
        Assert.Equal(2000, record.DataGainAdjustered.LoadCarrier);
        Assert.Throws<ArgumentOutOfRangeException>(() => tune.GetDataRecordAjsted(1));
    }

    [Fact]
    public void SamplingIntervalForALimitedRecordCountMatchesTheRecordCount()
    {
        var tune = new Tune(TypeLanguage.English);
        // 10 mm at 0.3 G peaks near 172 mm/s, so 1 m/s is never reached: both methods plan the same move
        // (117 ms) plus 10 / 30 s of settling, 450 records at 1 ms; spread over 112 records that is 5 ms each.
        long records = tune.CalculateQuantityRecordRequiredTargetTimeDiscreteTaktTimeCalculate(10000, 1000000, 30, 30, 0, 1, 30);
        Assert.Equal(450, records);
        Assert.Equal(5, tune.CalculateTimeDiscreteDependQuantityRecordTaktTimeCalculate(10000, 1000000, 30, 30, 0, 30, records / 4));
    }

    [Fact]
    public void DamagedFilesAreRefused()
    {
        string path = Path.Combine(Path.GetTempPath(), $"oact-{Guid.NewGuid():N}.oact");
        try
        {
            byte[] data = File.ReadAllBytes(Path.Combine(Dir, "AtrDatActuator_200V_AC.oact"));
            data[40]++;
            File.WriteAllBytes(path, data);
            var err = Assert.Throws<Exception>(() => new Tune(TypeLanguage.English).ReadFileAttributeDataActuator(path));
            Assert.Contains("ChkSumCalc Error", err.Message);

            // A length that is not a whole number of 4-byte words fails the size check first.
            File.WriteAllBytes(path, data.Take(data.Length - 2).ToArray());
            Assert.Throws<ArgumentOutOfRangeException>(() => new Tune(TypeLanguage.English).ReadFileAttributeDataActuator(path));
        }
        finally
        {
            File.Delete(path);
        }
    }
}
