// Stand-in for a SEL-type controller: the monitor data the SEL monitor pages read that the rest of
// SelControllerState does not hold (string variables, power units) and the replies built from it.
namespace ControllerSimulator.Sel;

public partial class SelControllerState
{
    /// <summary>Most string variable columns in one reply (a reply frame holds at most 1472 bytes); the asker goes
    /// on from the next column.</summary>
    public const int MaxStringColumnsReply = 100;

    /// <summary>String variables: one character (byte) a column, by (program, column), program 0 global.</summary>
    public Dictionary<(int Program, int No), byte> Strings { get; } = new();

    /// <summary>Power units 1, 2, ... (none: the controller has no power unit).</summary>
    public List<SelPowerUnit> PowerUnits { get; } = new();

    /// <summary>String variables: program, first column, count, then a character a column.</summary>
    private uint[] InqVarStr(short program, long top, long qnt)
    {
        int count = (int)Math.Clamp(qnt, 0, MaxStringColumnsReply);
        return [(uint)program, (uint)top, (uint)count, .. Range((int)top, count).Select(no => (uint)Strings.GetValueOrDefault((program, no)))];
    }

    /// <summary>Power unit monitor data: first unit, count of the units there are from it, then 12 words a unit.</summary>
    private uint[] InqDatMonitPwrUnit(byte top, byte qnt)
    {
        var units = PowerUnits.Skip(top - 1).Take(qnt).ToList();
        return [top, (uint)units.Count, .. units.SelectMany(u => u.Words())];
    }
}

/// <summary>One power unit's monitor data in the controller's units: voltages in 0.1 V, currents in mA, load
/// factors in %, fan in rpm, PCB temperature in degrees C, power-on time in seconds.</summary>
public class SelPowerUnit
{
    public uint ConnectionStatus, OutputVoltage, AuxiliaryVoltage, PeakVoltage, OutputCurrent, PeakCurrent,
        LoadFactor, PeakLoadFactor, FanSpeed, PcbTemperature, PowerStatus, PowerOnSeconds;

    public uint[] Words() => [ConnectionStatus, OutputVoltage, AuxiliaryVoltage, PeakVoltage, OutputCurrent, PeakCurrent,
        LoadFactor, PeakLoadFactor, FanSpeed, PcbTemperature, PowerStatus, PowerOnSeconds];
}
