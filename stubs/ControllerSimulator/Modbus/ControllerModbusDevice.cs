// Stand-in for the controller (the device) on the Modbus side: its registers, the index table that
// describes its categories, the control commands it takes and its encoder memory. It answers each
// request from this state; nothing is canned.
namespace ControllerSimulator.Modbus;

/// <summary>
/// The simulated controller's Modbus state and the handling of one request PDU.
/// </summary>
public partial class ControllerModbusDevice
{
    /// <summary>System code reported by report-slave-ID (17), with the unit code and version.</summary>
    public const byte CodeSystem = 0x20;
    public const byte CodeUnit = 0x01;
    public const ushort Version = 0x0100;
    /// <summary>Start of the index table's category records (after the 8-word header).</summary>
    public const ushort AddressStartCategoryIndexTable = 8;
    /// <summary>Words of one category record in the index table.</summary>
    public const ushort StepCategoryIndexTable = 8;
    /// <summary>Monitor category word whose bit 0 shows the servo state.</summary>
    public const ushort AddressStatus = 0x0300;
    /// <summary>Control I/O word whose bit 0 commands the parameter write; the controller clears it when written.</summary>
    public const ushort AddressCommandParameterWrite = 0x1400;
    /// <summary>I/O monitor word whose bit 0 shows that the parameters are written (no write pending).</summary>
    public const ushort AddressStatusParameterWrite = 0x0200;
    /// <summary>Mirror monitor word: bit 0 manual operation, bit 1 the mode action (set by command 69/12, 72/34).</summary>
    public const ushort AddressStatusModeAction = 0x0B01;
    /// <summary>Mirror monitor word whose bit 0 shows the safety speed on, bit 1 the servo on and bit 2 the home end.</summary>
    public const ushort AddressStatusDevice1 = 0x0B02;
    /// <summary>Alarm list: the newest record's alarm code, first of the category's 16 records.</summary>
    public const ushort AddressAlarmList = 0x0400;
    /// <summary>Channels in each record of the special monitor read (70).</summary>
    public const byte CountChannelMonitor = 2;

    private const byte ExceptionIllegalFunction = 1;
    private const byte ExceptionIllegalDataAddress = 2;
    private const byte ExceptionIllegalDataValue = 3;
    private const int SizeAreaEncoder = 128;
    private const int SizeFrameMaximum = 256;

    /// <summary>A category the controller holds: id, members per record, records, first register, first coil (0: none).</summary>
    public record Category(ushort IdCategory, ushort CountMember, ushort CountList, ushort AddressStartMember, ushort AddressStartBitAccess)
    {
        /// <summary>Each member may take two words, so a category reserves twice its member count.</summary>
        public int CountWord => CountMember * CountList * 2;
    }

    /// <summary>Support, I/O monitor, controller monitor, alarm list, controller parameters, position table, ..., control I/O, maintenance.</summary>
    public static readonly Category[] Categories =
    [
        new(1, 8, 1, 0x0100, 0),
        new(2, 8, 1, 0x0200, 0),
        new(3, 16, 1, AddressStatus, 0),
        new(5, 3, 16, AddressAlarmList, 0),
        new(8, 32, 1, 0x0600, 0x0400),
        new(16, 8, 64, 0x1000, 0),
        new(6, 8, 1, 0x0700, 0),
        new(19, 8, 1, 0x0800, 0),
        new(20, 8, 1, 0x0900, 0),
        new(256, 8, 1, 0x0A00, 0),
        new(257, 8, 1, 0x0B00, 0),
        new(4, 8, 1, 0x0C00, 0),
        new(9, 8, 1, 0x0D00, 0),
        new(7, 10, 1, 0x0E00, 0),
        new(12, 8, 1, 0x0F00, 0),
        new(13, 8, 1, AddressCommandParameterWrite, 0x0800),
        new(512, 8, 1, 0x1500, 0),
    ];

    /// <summary>
    /// The controller's own values at power-on (first register, words, value; two words high word first): no parameter
    /// write pending; in manual operation with the mode action on (it takes the tool's commands); a position table of 64 positions, all in use; soft limits 0 to 100 mm, maximum speed 500 mm/s,
    /// maximum acceleration and deceleration 1 G (in 0.01 units), lead 10 mm; speed 100 mm/s, acceleration 0.3 G and positioning
    /// band 0.1 mm; maintenance thresholds: 5000000 movements, 100000 m; positions 0 (10 mm) and 1 (50 mm) at 100 mm/s, accelerating and decelerating at 0.3 G, positioning band
    /// 0.1 mm; maintenance data: 1234 h of motor running, 567890 mm travelled, 500.0 mm/s highest commanded speed,
    /// 35 degrees.
    /// </summary>
    private static readonly (ushort Address, int CountWord, uint Value)[] ValuesInitial =
    [
        (AddressStatusParameterWrite, 1, 1), (AddressStatusModeAction, 1, 3),
        (AddressStatus + 2, 1, 64), (AddressStatus + 3, 2, 0xFFFFFFFF), (AddressStatus + 5, 2, 0xFFFFFFFF),
        (0x0E01, 2, 10000), (0x0E03, 2, 0), (0x0E0A, 2, 50000), (0x0E0C, 2, 1000), (0x0606, 1, 100), (0x0607, 1, 100),
        (0x0E05, 2, 10000), (0x0E07, 1, 30), (0x0E08, 2, 10), (0x0E0E, 2, 5000000), (0x0E10, 2, 100000),
        (0x1000, 2, 1000), (0x1002, 2, 10000), (0x1004, 2, 0x001E001E), (0x1008, 2, 10),
        (0x1010, 2, 5000), (0x1012, 2, 10000), (0x1014, 2, 0x001E001E), (0x1018, 2, 10),
        (0x1500, 2, 1234), (0x1502, 2, 567890), (0x1504, 2, 5000), (0x1506, 1, 35),
    ];

    private readonly object lockState = new();
    private readonly Dictionary<ushort, ushort> registers = [];
    private readonly byte[][] areasEncoder = Enumerable.Range(0, 16).Select(_ => new byte[SizeAreaEncoder]).ToArray();
    private readonly List<(byte CodeFunction, ushort Code, uint[] Operands)> commandsReceived = [];

    public ControllerModbusDevice(byte addressSlave = 1)
    {
        AddressSlave = addressSlave;
        ushort[] header = [0x0001, StepCategoryIndexTable, (ushort)Categories.Length, SizeFrameMaximum, SizeFrameMaximum, 0, 0, 0];
        for (ushort index = 0; index < header.Length; index++)
        {
            registers[index] = header[index];
        }
        for (int indexCategory = 0; indexCategory < Categories.Length; indexCategory++)
        {
            Category category = Categories[indexCategory];
            // Id, model code, member count, list count, first register, id-member address (0: ids
            // 1..n), first coil, word size (0: per register).
            ushort[] record = [category.IdCategory, 0, category.CountMember, category.CountList, category.AddressStartMember, 0, category.AddressStartBitAccess, 0];
            for (int offset = 0; offset < record.Length; offset++)
            {
                registers[(ushort)(AddressStartCategoryIndexTable + indexCategory * StepCategoryIndexTable + offset)] = record[offset];
            }
            for (int offset = 0; offset < category.CountWord; offset++)
            {
                registers[(ushort)(category.AddressStartMember + offset)] = 0;
            }
        }
        foreach ((ushort address, int countWord, uint value) in ValuesInitial.Concat(ValuesInitialMonitor))
        {
            registers[address] = (ushort)(countWord == 2 ? value >> 16 : value);
            if (countWord == 2)
            {
                registers[(ushort)(address + 1)] = (ushort)value;
            }
        }
    }

    /// <summary>The slave address this controller answers.</summary>
    public byte AddressSlave { get; }

    /// <summary>Servo state, set by the servo control commands.</summary>
    public bool IsServoOn
    {
        get { lock (lockState) { return (registers[AddressStatus] & 1) != 0; } }
    }

    /// <summary>The control commands (69 and 72) received, in order.</summary>
    public IReadOnlyList<(byte CodeFunction, ushort Code, uint[] Operands)> CommandsReceived
    {
        get { lock (lockState) { return [.. commandsReceived]; } }
    }

    /// <summary>A register's value, or null where the controller has no register.</summary>
    public ushort? GetRegister(ushort address)
    {
        lock (lockState)
        {
            return registers.TryGetValue(address, out ushort value) ? value : null;
        }
    }

    /// <summary>Sets a register the controller has (as its own sensors or program would).</summary>
    public void SetRegister(ushort address, ushort value)
    {
        lock (lockState)
        {
            if (!registers.ContainsKey(address))
            {
                throw new ArgumentOutOfRangeException(nameof(address));
            }
            registers[address] = value;
        }
    }

    /// <summary>
    /// Handles one request PDU (function code and data) and returns the response PDU.
    /// </summary>
    public byte[] Process(byte[] pdu)
    {
        lock (lockState)
        {
            try
            {
                return pdu[0] switch
                {
                    3 => ReadRegisters(pdu, 1, pdu[0]),
                    5 => ForceSingleCoil(pdu),
                    16 => PresetMultipleRegisters(pdu),
                    17 => [17, 5, CodeSystem, 0xFF, CodeUnit, (byte)(Version >> 8), (byte)(Version & 0xFF)],
                    23 => ReadWriteRegisters(pdu),
                    69 => ControlCommand(pdu),
                    70 => ReadMonitorSpecial(pdu),
                    71 => EncoderAregParameterControl(pdu),
                    72 => ControlCommand2(pdu),
                    _ => throw new ModbusException(ExceptionIllegalFunction),
                };
            }
            catch (ModbusException exception)
            {
                return [(byte)(pdu[0] | 0x80), exception.Code];
            }
            catch (IndexOutOfRangeException)
            {
                return [(byte)(pdu[0] | 0x80), ExceptionIllegalDataValue];
            }
        }
    }

    private byte[] ReadRegisters(byte[] pdu, int offset, byte codeFunction)
    {
        ushort addressStart = ToWord(pdu, offset);
        ushort count = ToWord(pdu, offset + 2);
        if (count == 0 || 125 < count)
        {
            throw new ModbusException(ExceptionIllegalDataValue);
        }
        CheckAddresses(addressStart, count);
        List<byte> response = [codeFunction, (byte)(count * 2)];
        for (int index = 0; index < count; index++)
        {
            response.AddRange(ToBytes(registers[(ushort)(addressStart + index)]));
        }
        return [.. response];
    }

    private void WriteRegisters(byte[] pdu, int offset)
    {
        ushort addressStart = ToWord(pdu, offset);
        ushort count = ToWord(pdu, offset + 2);
        if (count == 0 || 123 < count || pdu[offset + 4] != count * 2)
        {
            throw new ModbusException(ExceptionIllegalDataValue);
        }
        CheckAddresses(addressStart, count);
        for (int index = 0; index < count; index++)
        {
            registers[(ushort)(addressStart + index)] = ToWord(pdu, offset + 5 + index * 2);
        }
    }

    private byte[] PresetMultipleRegisters(byte[] pdu)
    {
        WriteRegisters(pdu, 1);
        return pdu[..5];
    }

    private byte[] ReadWriteRegisters(byte[] pdu)
    {
        // The write is done before the read, so the read sees the written values.
        WriteRegisters(pdu, 5);
        return ReadRegisters(pdu, 1, 23);
    }

    private byte[] ForceSingleCoil(byte[] pdu)
    {
        ushort coil = ToWord(pdu, 1);
        ushort value = ToWord(pdu, 3);
        if (value != 0xFF00 && value != 0x0000)
        {
            throw new ModbusException(ExceptionIllegalDataValue);
        }
        // Coil n of a category is bit n % 16 of its word n / 16.
        Category category = Categories.FirstOrDefault(item => item.AddressStartBitAccess != 0 &&
            item.AddressStartBitAccess <= coil && coil < item.AddressStartBitAccess + item.CountWord * 16)
            ?? throw new ModbusException(ExceptionIllegalDataAddress);
        int offset = coil - category.AddressStartBitAccess;
        ushort address = (ushort)(category.AddressStartMember + offset / 16);
        ushort mask = (ushort)(1 << (offset % 16));
        registers[address] = (ushort)(value == 0xFF00 ? registers[address] | mask : registers[address] & ~mask);
        if (address == AddressCommandParameterWrite)
        {
            // The parameters are the registers themselves: the write is done at once.
            registers[address] &= 0xFFFE;
        }
        return pdu[..5];
    }

    private byte[] ControlCommand(byte[] pdu)
    {
        // Group, command code, two 16-bit arguments; answered with rejection code and status.
        Execute(69, pdu[2], [ToWord(pdu, 3), ToWord(pdu, 5)]);
        return [69, 0, 0];
    }

    private byte[] ControlCommand2(byte[] pdu)
    {
        // Group, 16-bit command code, operand count, 32-bit operands; answered with a 16-bit
        // rejection code and no status values.
        uint[] operands = new uint[pdu[4]];
        for (int index = 0; index < operands.Length; index++)
        {
            operands[index] = ((uint)ToWord(pdu, 5 + index * 4) << 16) | ToWord(pdu, 7 + index * 4);
        }
        Execute(72, ToWord(pdu, 2), operands);
        return [72, 0, 0, 0];
    }

    private void Execute(byte codeFunction, ushort code, uint[] operands)
    {
        commandsReceived.Add((codeFunction, code, operands));
        bool isFunction69 = codeFunction == 69;
        if ((isFunction69 && code == 9) || (!isFunction69 && code == 48))
        {
            // Servo on/off.
            registers[AddressStatus] = (ushort)(operands.Length != 0 && operands[0] != 0 ? registers[AddressStatus] | 1 : registers[AddressStatus] & ~1);
            SetServoMonitor((registers[AddressStatus] & 1) != 0);
        }
        else if ((isFunction69 && code == 12) || (!isFunction69 && code == 34))
        {
            // Mode action: the first operand turns the mode action on, the second the safety speed.
            registers[AddressStatusModeAction] = (ushort)(operands[0] != 0 ? registers[AddressStatusModeAction] | 2 : registers[AddressStatusModeAction] & ~2);
            registers[AddressStatusDevice1] = (ushort)(operands[1] != 0 ? registers[AddressStatusDevice1] | 1 : registers[AddressStatusDevice1] & ~1);
        }
        else if ((isFunction69 && (code == 5 || code == 15)) || (!isFunction69 && (code == 35 || code == 36 || code == 38 || code == 64)))
        {
            // Reset and clear alarm list clear the present alarm and empty the alarm list.
            registers[AddressAlarmPresent] = 0;
            Category alarms = Categories.First(category => category.IdCategory == 5);
            for (int offset = 0; offset < alarms.CountWord; offset++)
            {
                registers[(ushort)(alarms.AddressStartMember + offset)] = 0;
            }
        }
    }

    private byte[] ReadMonitorSpecial(byte[] pdu)
    {
        // Records from the given index; each holds the monitor channels as 32-bit values, here the
        // controller monitor's first words. The count is cut to what one frame carries.
        ushort countRecord = Math.Min(ToWord(pdu, 5), (ushort)((SizeFrameMaximum - 16) / (CountChannelMonitor * 4)));
        List<byte> response = [70, CountChannelMonitor, .. ToBytes(countRecord)];
        for (int indexRecord = 0; indexRecord < countRecord; indexRecord++)
        {
            for (ushort channel = 0; channel < CountChannelMonitor; channel++)
            {
                response.AddRange([.. ToBytes(0), .. ToBytes(registers[(ushort)(AddressStatus + channel)])]);
            }
        }
        return [.. response];
    }

    private byte[] EncoderAregParameterControl(byte[] pdu)
    {
        // Operation (1 read, 2 write, 3 write to FRAM, 4/5 clear maintenance areas), area, length, data.
        byte command = pdu[1];
        byte area = pdu[2];
        if (areasEncoder.Length <= area || SizeAreaEncoder < pdu[3])
        {
            throw new ModbusException(ExceptionIllegalDataValue);
        }
        byte[] data = [];
        byte rejection = 0;
        switch (command)
        {
            case 1:
                data = [.. areasEncoder[area]];
                break;
            case 2:
                Array.Copy(pdu, 4, areasEncoder[area], 0, pdu[3]);
                break;
            case 4:
            case 5:
                Array.Clear(areasEncoder[area]);
                break;
            case 3:
                break;
            default:
                rejection = 1;
                break;
        }
        return [71, rejection, command, area, (byte)data.Length, .. data];
    }

    private void CheckAddresses(ushort addressStart, int count)
    {
        for (int index = 0; index < count; index++)
        {
            if (!registers.ContainsKey((ushort)(addressStart + index)))
            {
                throw new ModbusException(ExceptionIllegalDataAddress);
            }
        }
    }

    private static ushort ToWord(byte[] data, int offset) => (ushort)((data[offset] << 8) | data[offset + 1]);

    private static byte[] ToBytes(ushort value) => [(byte)(value >> 8), (byte)value];

    private class ModbusException(byte code) : Exception
    {
        public byte Code { get; } = code;
    }
}
