// Stand-in for a SEL-type controller: the maintenance information commands that change the
// controller's own data (edit, initialize, actuator replacement) and the software reset.
namespace ControllerSimulator.Sel;

public partial class SelControllerState
{
    /// <summary>Error number of the error reply to data the controller can't take (input data error).</summary>
    public const ushort ErrorInputData = 0x30E;

    /// <summary>
    /// The values to set from the first data number on: one item is a 64-bit value, several items
    /// (a date in BCD) are 32-bit words. A single value outside 0 to 0xFFFFFFFF is refused.
    /// </summary>
    private static uint[] MaintenanceValues(SelFields f, short qnt, out ushort error)
    {
        error = ErrorInputData;
        if (qnt != 1)
        {
            return Enumerable.Range(0, qnt).Select(_ => (uint)f.Int()).ToArray();
        }
        long value = f.Long();
        return value is >= 0 and <= uint.MaxValue ? [(uint)value] : null;
    }

    /// <summary>The maintenance memory holds broken data (0x344 bit 0) until the maintenance information is initialized.</summary>
    public bool MaintenanceMemoryError { get; set; }

    /// <summary>Sets the controller's maintenance data (0x345): first data number, count, values.</summary>
    private uint[] SetInfoMntCtl(SelFields f, out ushort error)
    {
        short top = f.Short();
        uint[] values = MaintenanceValues(f, f.Short(), out error);
        if (values == null) return null;
        for (int i = 0; i < values.Length; i++) MaintenanceController[top + i] = values[i];
        return [];
    }

    /// <summary>Sets an axis's maintenance data (0x346): group, axis, first data number, count, values.</summary>
    private uint[] SetInfoMntAct(SelFields f, out ushort error)
    {
        byte g = f.Byte(), axis = f.Byte();
        short top = f.Short();
        uint[] values = MaintenanceValues(f, f.Short(), out error);
        if (values == null || axis < 1 || axis > Group(g).AxisCount) return null;
        for (int i = 0; i < values.Length; i++) Group(g).Axes[axis - 1].Maintenance[top + i] = values[i];
        return [];
    }

    /// <summary>Initializes the maintenance information (0x349): the controller's and every axis's data are cleared, the memory is sound again.</summary>
    private uint[] InitInfoMnt()
    {
        MaintenanceController.Clear();
        MaintenanceMemoryError = false;
        foreach (SelAxisState a in Groups.Values.SelectMany(g => g.Axes)) a.Maintenance.Clear();
        return [];
    }

    /// <summary>
    /// Actuator replacement (0x34D): the axis's total movements and distance (data 1 and 2) start again
    /// from 0 and the replacement time (data 23, 24: time and date in BCD) is now.
    /// </summary>
    private uint[] ChngActInfoMnt(byte g, byte axis)
    {
        if (axis < 1 || axis > Group(g).AxisCount) return null;
        Dictionary<int, uint> data = Group(g).Axes[axis - 1].Maintenance;
        DateTime t = DateTime.Now;
        (data[1], data[2]) = (0, 0);
        data[23] = Bcd(t.Second) << 24 | Bcd(t.Minute) << 16 | Bcd(t.Hour) << 8;
        data[24] = Bcd(t.Day) << 24 | Bcd(t.Month) << 16 | Bcd(t.Year);
        return [];
    }

    /// <summary>Software reset (0x340): the controller starts again with every axis standing, servo off.</summary>
    private uint[] SoftRst()
    {
        foreach (SelAxisState a in Groups.Values.SelectMany(g => g.Axes))
        {
            a.Jog(0);
            a.ServoOn = false;
        }
        return [];
    }
}
