// Stand-in for a SEL-type controller: the driver unit (slave unit 1) that drives the axes of group 1 as physical axes
// 1 and 2, and the Modbus registers of each axis, which 011 reads and writes through the controller. A request
// (0x2E2 read, 0x2E3 write) carries a Modbus frame as hex text: its length in 3 hex digits, then the slave address
// (the physical axis), the function code and its data; the reply carries the axis's answer the same way (address,
// function code, data).
namespace ControllerSimulator.Sel;

public partial class SelControllerState
{
    /// <summary>Categories of a driver axis's index table, in its order: id, member count and the member ids (null: no
    /// id list, the members are found by their offsets). They are the ones 011's register table and backup read.</summary>
    private static readonly (ushort Id, ushort Members, ushort[] Ids)[] DriverCategories =
    [
        (0x0001, 9, null), (0x0004, 2, [5, 59]), (0x0005, 3, [1, 2, 3]), (0x0006, 40, null), (0x0007, 1, [1]),
        (0x0008, 1, [60]), (0x0009, 1, [102]), (0x000C, 1, [1]), (0x0101, 17, null), (0x0100, 16, null),
        (0x0200, 3, [1, 2, 26]), (0x010D, 8, null),
    ];

    /// <summary>
    /// A driver axis's registers: an 8-word header (word 1: words a record, word 2: records), a record a category
    /// (id, -, members, lists, first register, address of the member ids (0: none), -, -), then each category's
    /// member ids (every second word) and its registers, two words a member (0, but the maintenance members).
    /// </summary>
    private static readonly Dictionary<ushort, ushort> DriverLayout = MakeDriverLayout();

    private static Dictionary<ushort, ushort> MakeDriverLayout()
    {
        List<ushort> words = [0, 8, (ushort)DriverCategories.Length, 0, 0, 0, 0, 0];
        var blocks = new List<ushort>();
        int top = 8 + 8 * DriverCategories.Length;
        foreach (var (id, members, ids) in DriverCategories)
        {
            int idList = ids == null ? 0 : top + blocks.Count;
            foreach (ushort member in ids ?? []) blocks.AddRange([member, 0]);
            words.AddRange([id, 0, members, 1, (ushort)(top + blocks.Count), (ushort)idList, 0, 0]);
            blocks.AddRange(new ushort[members * 2]);
        }
        return words.Concat(blocks).Select((word, address) => (word, address)).ToDictionary(x => (ushort)x.address, x => x.word);
    }

    /// <summary>
    /// A Modbus frame passed to a driver axis: a register read (3), where the maintenance category (0x0200) holds the
    /// axis's total movements (member 1), odometer, its total distance (2), and fan drive time in seconds (26); and
    /// the control command (0x45: group, command, a 32-bit value) that sets the odometer (0x21) or the fan drive time
    /// (0x39). Null (an error reply) for an axis the unit doesn't drive, a register it doesn't have, or another frame.
    /// </summary>
    private string DriverModbus(SelFields f)
    {
        f.Read(3);
        byte axis = f.Byte(), function = f.Byte();
        if (axis < 1 || axis > Group(1).AxisCount) return null;
        SelAxisState a = Group(1).Axes[axis - 1];
        if (function == 0x45)
        {
            f.Byte();
            byte command = f.Byte();
            uint value = (uint)f.Int();
            if (command == 0x21) a.Maintenance[2] = value;
            else if (command == 0x39) a.FanDriveSeconds = value;
            else return null;
            return $"{axis:X2}450000";
        }
        if (function != 3) return null;
        int top = (ushort)f.Short(), qnt = f.Short();
        var registers = new Dictionary<ushort, ushort>(DriverLayout);
        ushort maintenance = DriverLayout[(ushort)(8 + 8 * Array.FindIndex(DriverCategories, c => c.Id == 0x0200) + 4)];
        uint[] values = [a.Maintenance.GetValueOrDefault(1), a.Maintenance.GetValueOrDefault(2), a.FanDriveSeconds];
        for (int i = 0; i < values.Length; i++)
        {
            registers[(ushort)(maintenance + i * 2)] = (ushort)(values[i] >> 16);
            registers[(ushort)(maintenance + i * 2 + 1)] = (ushort)values[i];
        }
        if (qnt < 1 || Range(top, qnt).Any(address => !registers.ContainsKey((ushort)address))) return null;
        return $"{axis:X2}03{qnt * 2:X2}" + string.Concat(Range(top, qnt).Select(address => registers[(ushort)address].ToString("X4")));
    }
}
