// Stand-in for a SEL-type controller: the controller's own data (configuration, parameters,
// positions, axis states, maintenance counters) and the replies built from it, one method per
// command type of stubs/native/IFRegLib.c.
namespace ControllerSimulator.Sel;

public partial class SelControllerState
{
    /// <summary>Error number of the error reply to a command the controller does not know.</summary>
    public const ushort ErrorCommand = 0x0C0;

    public uint TypeController { get; set; } = 220;              // RSEL
    public uint Version { get; set; } = 123;                     // 1.23
    public DateTime VersionDate { get; set; } = new(2024, 1, 15, 10, 20, 30);
    public string SerialCode { get; set; } = "SIMSEL0000000001";

    /// <summary>Slave (driver) units 1 to 8: code and the pattern of mounted axes. Unit 1 is a driver unit (code
    /// 0xAE58) that drives the two axes of group 1, physical axes 1 and 2 (SelControllerState.Driver.cs).</summary>
    public uint[] SlaveCode { get; } = [0xAE58, 220, 220, 220, 220, 220, 220, 220];
    public byte[] SlaveAxisMount { get; } = [0x3, 0, 0, 0, 0, 0, 0, 0];

    /// <summary>Parameters by (category, axis group, device, number).</summary>
    public Dictionary<(int Category, int Group, int Device, int No), int> Parameters { get; } = new();

    /// <summary>Minimum and maximum numbers of the variable/flag kinds (TypeVarFlg).</summary>
    public Dictionary<int, (uint Min, uint Max)> VarFlg { get; } = new() { [13] = (300, 399), [14] = (300, 999) };

    /// <summary>Tasks by number: status word (bits 0-2 state, 20-31 program) and step word.</summary>
    public Dictionary<int, (uint Status, uint Steps)> Tasks { get; } = new();

    /// <summary>I/O ports (on/off) by number; flags, integer and real variables by (program, number), program 0 global.</summary>
    public Dictionary<int, bool> Ports { get; } = new();
    public Dictionary<(int Program, int No), bool> Flags { get; } = new();
    public Dictionary<(int Program, int No), int> Integers { get; } = new();
    public Dictionary<(int Program, int No), double> Reals { get; } = new();

    /// <summary>System mode (2: manual) and status bits (bit 18: ready for operation).</summary>
    public uint ModeSystem { get; set; } = 2;
    public uint SystemStatus { get; set; } = 1u << 18;

    /// <summary>The latest system error (0: none) and when it occurred.</summary>
    public ushort SystemErrorNo { get; set; }
    public DateTime SystemErrorTime { get; set; }

    public uint SupportBitInfoMaintenance { get; set; } = 0x1;
    public uint InfoControllerFunction1 { get; set; }

    /// <summary>Axis groups by number.</summary>
    public Dictionary<byte, SelAxisGroup> Groups { get; } = new() { [1] = new SelAxisGroup() };

    /// <summary>Maintenance information of the controller (data number to value).</summary>
    public Dictionary<int, uint> MaintenanceController { get; } = new();

    public uint[] Answer(int type, SelFields f, out ushort error)
    {
        error = ErrorCommand;
        switch (type)
        {
            case 0x301: return InqVer(f.Int());
            case 0x302: return SerialWords(SerialCode, 4);
            case 0x32A: return InqInfoSlvCtl(f);
            case 0x32D: return InqInfoSlvAxis(f);
            case 0x341: return InqPara(f);
            case 0x33A: return InqMinMaxNoVarFlgSpt(f.Int());
            case 0x33B: return [0, 0];                                   // multi channel: off
            case 0x32E: return [SupportBitInfoMaintenance];
            case 0x32F: return [0];                                      // error memory pattern
            case 0x330: return [0, 0];                                   // fan: not connected
            case 0x331: return [InfoControllerFunction1];
            case 0x332: return [0];
            case 0x333: return [0];
            case 0x303: return [Groups.Keys.Aggregate(0u, (p, g) => p | 1u << (g - 1))];
            case 0x304: { byte g = f.Byte(); return [g, Group(g).PtnAxis]; }
            case 0x314: { byte g = f.Byte(); return [g, Group(g).PtnAxis, 0, 0, 0]; }
            case 0x33C: return InqPtnSrvAddDat(f);
            case 0x305: { byte g = f.Byte(); return [g, 0, 0, 0]; }     // linear axes
            case 0x334: return InqInfoEachAxis(f);
            case 0x33D: return InqInfoSlvOpt(f);
            case 0x306: return [Groups.Where(g => g.Value.Positions.Count > 0).Aggregate(0u, (p, g) => p | 1u << (g.Key - 1))];
            case 0x307: return [0, 32];                                  // comments: 32 characters
            case 0x308: return InqInfoDefPnt(f.Byte());
            case 0x309: { byte g = f.Byte(); return [g, .. new uint[32]]; }
            case 0x30A: { byte g = f.Byte(); var a = Group(g); return [g, a.DefSpeed * 100, a.DefAcc, a.DefDcl, a.MaxSpeed * 100, a.MaxAcc, a.MaxDcl]; }
            case 0x315: InfoControllerFunction1 = (uint)f.Read(4); return [];
            case 0x316: _ptnWriteFlashRom = (ulong)f.Long(); return [];
            case 0x317: return WrtFROM();
            case 0x328: return InqStatAxisUnitAxis(f.Byte(), f.Byte());
            case 0x31B: return InqPntEfct(f);
            case 0x31C: return InqPntCmntEfct(f);
            case 0x31E: _clear = (f.Byte(), (int)f.Long(), (int)f.Long()); return [];
            case 0x31F: return CmndClrPnt();
            case 0x320: return WrtPnt(f);
            case 0x321: return WrtPntCmnt(f);
            case 0x342: return InqInfoMntCtl(f.Short(), f.Short());
            // maintenance information: edit, initialize, actuator replacement, software reset (SelControllerState.Maintenance.cs)
            case 0x345: return SetInfoMntCtl(f, out error);
            case 0x346: return SetInfoMntAct(f, out error);
            case 0x349: return InitInfoMnt();
            case 0x34D: return ChngActInfoMnt(f.Byte(), f.Byte());
            case 0x340: return SoftRst();
            case 0x319: return [ModeSystem, SystemErrorNo, 0, SystemStatus, 0, 0];
            case 0x31A: return InqInfoErrSys(f.Int());
            case 0x350: return InqInfoErrEachAxis(f.Byte(), f.Byte());
            case 0x30D:                                                  // error reset: the system and axis errors are cleared
                SystemErrorNo = 0;
                foreach (SelAxisState a in Groups.Values.SelectMany(g => g.Axes)) a.ErrorCode = 0;
                return [];
            case 0x32C: return InqInfoSrvAddDat(f.Byte(), (uint)f.Int(), f.Byte());
            case 0x322: return OperateAxes(f, servo: true);
            case 0x323: return OperateAxes(f, servo: false);
            case 0x324: { byte g = f.Byte(); Group(g).OpCnd = new SelOperatingConditions(f); return []; }
            case 0x325: return JogGrpAxis(f);
            case 0x327:                                                  // halt: jogging axes stop where they are
                {
                    foreach (var (_, a) in AxesOf(f, f.Byte())) a.Jog(0);
                    return [];
                }
            case 0x358: return InqStatTsk(f.Byte(), f.Byte());
            case 0x35A: { short top = f.Short(), qnt = f.Short(); return [(uint)top, (uint)qnt, .. Range(top, qnt).Select(no => Ports.GetValueOrDefault(no) ? 1u : 0u)]; }
            case 0x35B: return InqFlg(f.Short(), f.Short(), f.Short());
            case 0x35C: return Variables(f, 1, (prg, no) => [(uint)Integers.GetValueOrDefault((prg, no))]);
            case 0x35D:
                return Variables(f, 2, (prg, no) =>
                {
                    long bits = BitConverter.DoubleToInt64Bits(Reals.GetValueOrDefault((prg, no)));
                    return [(uint)(bits >> 32), (uint)bits];
                });
            case 0x35E: return InqVarStr(f.Short(), f.Long(), f.Long());
            case 0x35F: return InqDatMonitPwrUnit(f.Byte(), f.Byte());
            case 0x32B: return InqInfoMntAct(f.Byte(), f.Byte(), f.Short(), f.Short());
            case 0x343:
                {
                    byte g = f.Byte(), ptn = f.Byte();
                    int[] axes = Range(1, Group(g).AxisCount).Where(a => (ptn & 1 << (a - 1)) != 0).ToArray();
                    return [g, (uint)axes.Length, .. axes.SelectMany(a => new uint[] { (uint)a, 0 })];  // no alert
                }
            case 0x344: return [MaintenanceMemoryError ? 1u : 0];        // bit 0: maintenance memory data error
            case 0x34C: return BcdTime(DateTime.Now);
            case 0x348:
                {
                    byte category = f.Byte(), group = f.Byte(), device = f.Byte();
                    short no = f.Short();
                    Parameters[(category, group, device, no)] = (int)f.Long();
                    return [];
                }
            // the full data backup's inquiries (SelControllerState.Backup.cs)
            case 0x353: return InqQntStepCont(f.Short(), f.Short());
            case 0x354: return InqQntParaMax();
        }
        return null;
    }

    /// <summary>Positions to clear by the next clear command: group, first number, count.</summary>
    private (byte Group, int Top, int Qnt)? _clear;

    /// <summary>Areas the next flash ROM write saves (program 0x1, symbol 0x2, position 0x4, parameter 0x8).</summary>
    private ulong _ptnWriteFlashRom;

    /// <summary>The positions (by group) and parameters as last written to the flash ROM.</summary>
    public Dictionary<byte, Dictionary<int, SelPosition>> FlashPositions { get; private set; } = new();
    public Dictionary<(int Category, int Group, int Device, int No), int> FlashParameters { get; private set; } = new();

    /// <summary>Flash ROM write of the preset areas; programs and symbols are not modelled. Done at once, so
    /// the system status never reports a write in progress.</summary>
    private uint[] WrtFROM()
    {
        if ((_ptnWriteFlashRom & 0x4) != 0)
        {
            FlashPositions = Groups.ToDictionary(g => g.Key, g => g.Value.Positions.ToDictionary(p => p.Key, p => p.Value.Copy()));
        }
        if ((_ptnWriteFlashRom & 0x8) != 0)
        {
            FlashParameters = new(Parameters);
        }
        return [];
    }

    private SelAxisGroup Group(byte no) => Groups.TryGetValue(no, out var g) ? g : throw new ArgumentException("no such axis group");

    private static uint Bcd(int value) => Convert.ToUInt32(value.ToString(), 16);

    /// <summary>A date and time as the controller gives it: year, month, day in BCD, day of the week, then hour,
    /// minute and second in BCD.</summary>
    private static uint[] BcdTime(DateTime t) => [Bcd(t.Year), Bcd(t.Month), Bcd(t.Day), (uint)t.DayOfWeek, Bcd(t.Hour), Bcd(t.Minute), Bcd(t.Second)];

    /// <summary>Servo additional data of the axes in the pattern: group, axis count, then for each axis its
    /// number, the count of data and (kind, value) pairs: the kind asked for, or all the axis holds (kind 0).</summary>
    private uint[] InqInfoSrvAddDat(byte g, uint ptn, byte kind)
    {
        SelAxisGroup group = Group(g);
        int[] axes = Range(1, group.AxisCount).Where(a => (ptn & 1u << (a - 1)) != 0).ToArray();
        var words = new List<uint> { g, (uint)axes.Length };
        foreach (int axis in axes)
        {
            var data = group.Axes[axis - 1].ServoAdditionalData.Where(d => kind == 0 || d.Key == kind).ToList();
            words.AddRange([(uint)axis, (uint)data.Count]);
            words.AddRange(data.SelectMany(d => new[] { (uint)d.Key, d.Value }));
        }
        return words.ToArray();
    }

    /// <summary>Error information of the axes in the pattern: group, axis count, then for each axis its number,
    /// error number, date and time (BCD, zero when there is none), program, step, group, axis, unit, axis of the
    /// unit, position, 4 words of detail and the user error code (not modelled: 0).</summary>
    private uint[] InqInfoErrEachAxis(byte g, byte ptn)
    {
        SelAxisGroup group = Group(g);
        int[] axes = Range(1, group.AxisCount).Where(a => (ptn & 1 << (a - 1)) != 0).ToArray();
        var words = new List<uint> { g, (uint)axes.Length };
        foreach (int axis in axes)
        {
            SelAxisState a = group.Axes[axis - 1];
            words.AddRange([(uint)axis, a.ErrorCode]);
            words.AddRange(a.ErrorCode == 0 ? new uint[7] : BcdTime(a.ErrorTime));
            words.AddRange([0, 0, g, (uint)axis, 1, (uint)(axis - 1), 0, 0, 0, 0, 0, 0]);
        }
        return words.ToArray();
    }

    /// <summary>System error information: kind, error number, then its date and time in BCD (zero when there
    /// is none); program, step, axis and position numbers and the user error code are not modelled (0).</summary>
    private uint[] InqInfoErrSys(int typSysErr)
    {
        uint[] time = SystemErrorNo == 0 ? new uint[7] : BcdTime(SystemErrorTime);
        return [(uint)typSysErr, SystemErrorNo, .. time, .. new uint[12]];
    }

    private uint[] InqVer(int typeVersion)
    {
        DateTime d = VersionDate;
        return [(uint)typeVersion, typeVersion == 0 ? TypeController : 0, 0, Version,
                Bcd(d.Hour), Bcd(d.Minute), Bcd(d.Second), Bcd(d.Year), Bcd(d.Month), Bcd(d.Day)];
    }

    /// <summary>Text as words of four characters, the first character in the high byte.</summary>
    private static uint[] SerialWords(string text, int count)
    {
        byte[] bytes = new byte[count * 4];
        System.Text.Encoding.ASCII.GetBytes(text, 0, Math.Min(text.Length, bytes.Length), bytes, 0);
        return Enumerable.Range(0, count).Select(i => (uint)(bytes[i * 4] << 24 | bytes[i * 4 + 1] << 16 | bytes[i * 4 + 2] << 8 | bytes[i * 4 + 3])).ToArray();
    }

    private uint[] InqInfoSlvCtl(SelFields f)
    {
        byte top = f.Byte(), qnt = f.Byte();
        var words = new List<uint> { qnt };
        for (int unit = top; unit < top + qnt; unit++)
        {
            words.AddRange([(uint)unit, 0, SlaveCode[unit - 1], SlaveAxisMount[unit - 1], SlaveAxisMount[unit - 1]]);
        }
        return words.ToArray();
    }

    private uint[] InqInfoSlvAxis(SelFields f)
    {
        byte top = f.Byte(), qnt = f.Byte(), axis = f.Byte();
        var words = new List<uint> { qnt, axis };
        for (int unit = top; unit < top + qnt; unit++)
        {
            words.AddRange([(uint)unit, SlaveCode[unit - 1]]);
            words.AddRange(SerialWords($"SIMAXIS{unit}{axis}", 4));
            words.AddRange(SerialWords($"AX{unit}{axis}", 3));
            words.AddRange(new uint[4 + 2 + 1 + 10]);
        }
        return words.ToArray();
    }

    private uint[] InqPara(SelFields f)
    {
        byte category = f.Byte(), group = f.Byte(), device = f.Byte();
        short top = f.Short(), qnt = (short)Math.Min((int)f.Short(), MaxReplyWords - 5);   // as many as one reply holds
        var words = new List<uint> { category, group, device, (uint)top, (uint)qnt };
        for (int no = top; no < top + qnt; no++)
        {
            words.Add((uint)Parameters.GetValueOrDefault((category, group, device, no)));
        }
        return words.ToArray();
    }

    private uint[] InqMinMaxNoVarFlgSpt(int kind) =>
        VarFlg.TryGetValue(kind, out var range) ? [(uint)kind, range.Min, range.Max] : null;

    private uint[] InqPtnSrvAddDat(SelFields f)
    {
        byte g = f.Byte();
        SelAxisGroup group = Group(g);
        var words = new List<uint> { g, (uint)group.AxisCount };
        for (int axis = 1; axis <= group.AxisCount; axis++)
        {
            words.Add((uint)axis);
            words.AddRange(new uint[8]);
        }
        return words.ToArray();
    }

    private uint[] InqInfoEachAxis(SelFields f)
    {
        byte g = f.Byte();
        SelAxisGroup group = Group(g);
        var words = new List<uint> { g, (uint)group.AxisCount };
        for (int axis = 1; axis <= group.AxisCount; axis++)
        {
            // axis, -, unit, axis of the unit, mechanism, -, -, synchro register, synchro, pair
            words.AddRange([(uint)axis, 0, 1, (uint)(axis - 1), 0, 0, 0, 0, 0, 0]);
        }
        return words.ToArray();
    }

    private uint[] InqInfoSlvOpt(SelFields f)
    {
        byte top = f.Byte(), qnt = f.Byte();
        var words = new List<uint> { qnt };
        for (int unit = top; unit < top + qnt; unit++)
        {
            words.AddRange([(uint)unit, 0, 0, 0, 0]);                   // no option unit mounted
        }
        return words.ToArray();
    }

    private uint[] InqStatAxisUnitAxis(byte g, byte ptnAxis)
    {
        SelAxisGroup group = Group(g);
        var words = new List<uint> { g, 0 };
        for (int axis = 1; axis <= group.AxisCount; axis++)
        {
            if ((ptnAxis & 1 << (axis - 1)) == 0) continue;
            SelAxisState a = group.Axes[axis - 1];
            a.Settle();
            // axis in use, i.e. moving (bit 0), home return (bits 1-2: 2 = completed), servo on (bit 3)
            uint status = (a.JogSpeed != 0 ? 1u : 0) | (a.HomeReturned ? 2u << 1 : 0) | (a.ServoOn ? 1u << 3 : 0);
            words.AddRange([(uint)axis, (uint)a.Position, status << 16 | a.ErrorCode, 0, 0, 0]);
            words[1]++;
        }
        return words.ToArray();
    }

    private static IEnumerable<int> Range(int top, int qnt) => Enumerable.Range(top, Math.Max(qnt, 0));

    private uint[] InqStatTsk(byte top, byte qnt)
    {
        var words = new List<uint> { qnt };
        foreach (int no in Range(top, qnt))
        {
            var (status, steps) = Tasks.GetValueOrDefault(no);
            words.AddRange([(uint)no, status, steps, 0]);
        }
        return words.ToArray();
    }

    /// <summary>
    /// Maintenance data of the axes in the pattern: kind, group, axis count, first data number,
    /// count, then for each axis its number and the values from the first data number on.
    /// </summary>
    private uint[] InqInfoMntAct(byte g, byte ptn, short top, short qnt)
    {
        SelAxisGroup group = Group(g);
        int[] axes = Range(1, group.AxisCount).Where(a => (ptn & 1 << (a - 1)) != 0).ToArray();
        var words = new List<uint> { 0, g, (uint)axes.Length, (uint)top, (uint)qnt };
        foreach (int axis in axes)
        {
            words.Add((uint)axis);
            words.AddRange(Range(top, qnt).Select(no => group.Axes[axis - 1].Maintenance.GetValueOrDefault(no)));
        }
        return words.ToArray();
    }

    /// <summary>Variables of one width in words: program, first number, count, then the words of each, as many
    /// as one reply holds.</summary>
    private static uint[] Variables(SelFields f, int width, Func<int, int, uint[]> value)
    {
        short program = f.Short(), top = f.Short(), qnt = (short)Math.Min((int)f.Short(), (MaxReplyWords - 3) / width);
        return [(uint)program, (uint)top, (uint)qnt, .. Range(top, qnt).SelectMany(no => value(program, no))];
    }

    /// <summary>The axes of the groups and patterns of an axis operation (qnt groups, then qnt patterns).</summary>
    private List<(SelAxisGroup Group, SelAxisState Axis)> AxesOf(SelFields f, byte qnt)
    {
        byte[] groups = Enumerable.Range(0, qnt).Select(_ => f.Byte()).ToArray();
        byte[] patterns = Enumerable.Range(0, qnt).Select(_ => f.Byte()).ToArray();
        return groups.Zip(patterns).SelectMany(gp => Enumerable.Range(0, Group(gp.First).AxisCount)
            .Where(i => (gp.Second & 1 << i) != 0).Select(i => (Group(gp.First), Group(gp.First).Axes[i]))).ToList();
    }

    /// <summary>
    /// Jog or inching of the axes in the patterns at the group's operating conditions (0x324): inching moves
    /// the inching distance at once, jog moves at the set speed until the halt. The servo must be on.
    /// </summary>
    private uint[] JogGrpAxis(SelFields f)
    {
        bool inching = f.Byte() == 1, plus = f.Byte() == 1;
        var moves = AxesOf(f, f.Byte());
        if (moves.Any(m => !m.Axis.ServoOn || m.Group.OpCnd == null)) return null;
        int sign = plus ? 1 : -1;
        foreach (var (group, a) in moves)
        {
            SelOperatingConditions opCnd = group.OpCnd;
            if (inching)
            {
                a.Settle();
                a.Position += sign * (int)opCnd.Inch;
                a.Maintenance[1] = a.Maintenance.GetValueOrDefault(1) + 1;
                a.Maintenance[2] = a.Maintenance.GetValueOrDefault(2) + opCnd.Inch;
            }
            else
            {
                a.Jog(sign * (int)opCnd.Vel * 10);                      // 0.01 mm/s to 0.001 mm/s
            }
        }
        return [];
    }

    /// <summary>Servo on/off (flag field first) or home return of the axes in the pattern of each group.</summary>
    private uint[] OperateAxes(SelFields f, bool servo)
    {
        byte qnt = f.Byte();
        bool on = servo && f.Byte() == 1;
        var axes = AxesOf(f, qnt).Select(x => x.Axis).ToList();
        if (!servo && axes.Any(a => !a.ServoOn)) return null;     // home return needs the servo on
        foreach (SelAxisState a in axes)
        {
            if (servo)
            {
                a.ServoOn = on;
                continue;
            }
            // a home return is one movement over the distance back to 0 (maintenance data 1 and 2)
            a.Maintenance[1] = a.Maintenance.GetValueOrDefault(1) + 1;
            a.Maintenance[2] = a.Maintenance.GetValueOrDefault(2) + (uint)Math.Abs(a.Position);
            (a.HomeReturned, a.Position) = (true, 0);
        }
        return [];
    }

    private uint[] InqPntEfct(SelFields f)
    {
        SelAxisGroup group = Group(f.Byte());
        long top = f.Long(), qnt = f.Long();
        var found = group.Positions.Where(p => p.Key >= top).Take((int)qnt).ToList();
        var words = new List<uint> { 0, (uint)found.Count };
        foreach (var (no, p) in found)
        {
            words.AddRange([(uint)no, p.PtnAxis, p.Acc, p.Dcl, p.Vel, p.Extend, p.Func, p.Port, p.Para1, p.Para2, p.Extend2]);
            words.AddRange(p.Pos.Select(v => (uint)v));
        }
        return words.ToArray();
    }

    private uint[] InqPntCmntEfct(SelFields f)
    {
        SelAxisGroup group = Group(f.Byte());
        long top = f.Long(), qnt = f.Long();
        var found = group.Positions.Where(p => p.Key >= top && p.Value.Comment.Length > 0).Take((int)qnt).ToList();
        var words = new List<uint> { 0, (uint)found.Count };
        foreach (var (no, p) in found)
        {
            words.Add((uint)no);
            words.AddRange(SerialWords(p.Comment, 8));
        }
        return words.ToArray();
    }

    private uint[] CmndClrPnt()
    {
        if (_clear is not { } c) return null;
        for (int no = c.Top; no < c.Top + c.Qnt; no++)
        {
            Group(c.Group).Positions.Remove(no);
        }
        _clear = null;
        return [];
    }

    private uint[] WrtPnt(SelFields f)
    {
        SelAxisGroup group = Group(f.Byte());
        int top = f.Int(), qnt = f.Short();
        for (int no = top; no < top + qnt; no++)
        {
            var p = new SelPosition
            {
                PtnAxis = f.Byte(), Acc = (uint)f.Read(4), Dcl = (uint)f.Read(4), Vel = (uint)f.Int(), Extend = (uint)f.Int(),
                Func = f.Byte(), Port = (uint)f.Read(4), Para1 = (uint)f.Int(), Para2 = (uint)f.Int(), Extend2 = (uint)f.Int(),
            };
            for (int axis = 0; axis < 8; axis++)
            {
                if ((p.PtnAxis & 1 << axis) != 0) p.Pos[axis] = f.Int();
            }
            p.Comment = group.Positions.TryGetValue(no, out var old) ? old.Comment : "";
            group.Positions[no] = p;
        }
        return [];
    }

    private uint[] WrtPntCmnt(SelFields f)
    {
        SelAxisGroup group = Group(f.Byte());
        int top = f.Int(), qnt = f.Short();
        for (int no = top; no < top + qnt; no++)
        {
            var text = new System.Text.StringBuilder();
            for (int i = 0; i < 32; i++) text.Append((char)f.Byte());
            if (!group.Positions.TryGetValue(no, out var p)) group.Positions[no] = p = new SelPosition();
            p.Comment = text.ToString().TrimEnd('\0');
        }
        return [];
    }

    /// <summary>Maintenance data of the controller: count, first data number, then the values from it on.</summary>
    private uint[] InqInfoMntCtl(short top, short qnt) =>
        [(uint)qnt, (uint)top, .. Enumerable.Range(top, qnt).Select(no => MaintenanceController.GetValueOrDefault(no))];

    private uint[] InqInfoDefPnt(byte g)
    {
        SelAxisGroup a = Group(g);
        return [g, (uint)a.AxisCount, 32, (uint)a.MaxPositionNo, 1, (uint)a.MaxPositionNo, 0, 0];
    }
}

/// <summary>One axis group of the controller.</summary>
public class SelAxisGroup
{
    public int AxisCount { get; set; } = 2;
    public uint PtnAxis => (1u << AxisCount) - 1;
    public int MaxPositionNo { get; set; } = 1000;
    public uint DefSpeed { get; set; } = 100;
    public uint DefAcc { get; set; } = 30;                           // 0.30 G
    public uint DefDcl { get; set; } = 30;
    public uint MaxSpeed { get; set; } = 1000;
    public uint MaxAcc { get; set; } = 100;
    public uint MaxDcl { get; set; } = 100;

    public SelAxisState[] Axes { get; } = Enumerable.Range(0, 8).Select(_ => new SelAxisState()).ToArray();

    /// <summary>The operating conditions last set for the group's axis operations (null until set).</summary>
    public SelOperatingConditions OpCnd { get; set; }

    /// <summary>Positions by number.</summary>
    public SortedDictionary<int, SelPosition> Positions { get; } = new();
}

/// <summary>State of one axis: position in 0.001 mm, servo, home return, error code.</summary>
public class SelAxisState
{
    public int Position { get; set; }
    public bool ServoOn { get; set; }
    public bool HomeReturned { get; set; }
    public ushort ErrorCode { get; set; }
    public DateTime ErrorTime { get; set; }

    /// <summary>Servo additional data by kind (1 motor load, 2 command current, ...).</summary>
    public Dictionary<int, uint> ServoAdditionalData { get; } = new();

    /// <summary>Speed of a running jog in 0.001 mm/s (0: standing) and when Position was last brought up to date.</summary>
    public int JogSpeed { get; private set; }
    private DateTime _settled;

    /// <summary>Starts a jog at the speed (0 stops it), from where the axis is now.</summary>
    public void Jog(int speed)
    {
        Settle();
        JogSpeed = speed;
        _settled = DateTime.Now;
    }

    /// <summary>Brings Position up to date with the distance jogged since it was last settled.</summary>
    public void Settle()
    {
        if (JogSpeed == 0) return;
        DateTime now = DateTime.Now;
        Position += (int)(JogSpeed * (now - _settled).TotalSeconds);
        _settled = now;
    }

    /// <summary>Maintenance data by number: 1 total movements, 2 total distance, ...</summary>
    public Dictionary<int, uint> Maintenance { get; } = new();

    /// <summary>Fan drive time of the axis's driver in seconds.</summary>
    public uint FanDriveSeconds { get; set; }
}

/// <summary>One stored position, in the controller's units (0.01 for acc/dcl/vel, 0.001 for the rest).</summary>
public class SelPosition
{
    public uint PtnAxis, Acc, Dcl, Vel, Extend, Func, Port, Para1, Para2, Extend2;
    public int[] Pos = new int[8];
    public string Comment = "";

    public SelPosition Copy()
    {
        var copy = (SelPosition)MemberwiseClone();
        copy.Pos = (int[])Pos.Clone();
        return copy;
    }
}

/// <summary>Operating conditions of an axis operation (0x324): target positions, speed (0.01 mm/s),
/// acceleration/deceleration (0.01 G), coordinate type and inching distance (0.001 mm).</summary>
public class SelOperatingConditions
{
    public int[] Pos { get; } = new int[8];
    public uint NoPnt, Vel, Acc, Dcl, TypCrd, TypMov, Inch;

    public SelOperatingConditions(SelFields f)
    {
        for (int i = 0; i < 8; i++) Pos[i] = f.Int();
        NoPnt = (uint)f.Int(); Vel = (uint)f.Int(); Acc = (uint)f.Read(4); Dcl = (uint)f.Read(4);
        TypCrd = f.Byte(); TypMov = f.Byte(); Inch = (uint)f.Long();
    }
}
