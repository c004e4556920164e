// Stand-in for a SEL-type controller: the inquiries that 011's full data backup (FunctionBackupAll) sends,
// answered from the controller's own data. The controller holds no programs and no symbols, so those tables
// are answered as empty, with their counts.
namespace ControllerSimulator.Sel;

public partial class SelControllerState
{
    /// <summary>Most words one reply holds: 011 reads replies of at most 1472 bytes (6 characters before the
    /// words, then the sum and CR LF).</summary>
    private const int MaxReplyWords = (1472 - 10) / 8;

    /// <summary>Programs the controller numbers (1 to 512).</summary>
    private const int QntProgram = 512;

    /// <summary>Number of parameters of each category (TypeParameter: 0 I/O, 1 common, 2 axis group, 3 axis,
    /// 4 actuator, 5 slave unit, 6 option board, 7 other, 8 design, 9 system definition); an RSEL has no others.</summary>
    public Dictionary<int, short> ParameterCounts { get; } = new()
    {
        [0] = 200, [1] = 30, [2] = 20, [3] = 50, [4] = 30, [5] = 10, [6] = 10, [7] = 80, [8] = 40, [9] = 10,
    };

    /// <summary>The category of each word of the parameter count reply (0x354); -1: a word no category uses.</summary>
    private static readonly int[] ParameterCountWords = [0, 10, 12, 13, 14, -1, 15, 7, 8, -1, 9, 1, 2, 3, 4, 5, 6, 11, 16];

    /// <summary>Replies whose data is text rather than words (symbol definitions 0x2A6, default axis group
    /// patterns 0x2A7, Modbus frames to a driver axis 0x2E2/0x2E3); null for any other command.</summary>
    public string AnswerText(int type, SelFields f)
    {
        switch (type)
        {
            case 0x2A6: return "0000";                                  // no symbol definitions
            case 0x2E2:
            case 0x2E3: return DriverModbus(f);                         // SelControllerState.Driver.cs
            case 0x2A7:                                                 // no program, so no default pattern: each entry is a bare head
                {
                    int top = (int)f.Read(3), qnt = Math.Min((int)f.Read(3), QntProgram - top + 1);
                    return top.ToString("X3") + qnt.ToString("X3") + string.Concat(Enumerable.Repeat("0001", qnt));
                }
        }
        return null;
    }

    /// <summary>Step counts of the programs from the first number on, as many as one reply holds: count, then
    /// (program, steps) pairs. No program has steps.</summary>
    private uint[] InqQntStepCont(short top, short qnt)
    {
        int count = Math.Min(Math.Min(qnt, QntProgram - top + 1), (MaxReplyWords - 1) / 2);
        return [(uint)count, .. Range(top, count).SelectMany(no => new uint[] { (uint)no, 0 })];
    }

    /// <summary>The parameter counts in the reply's word order.</summary>
    private uint[] InqQntParaMax() =>
        ParameterCountWords.Select(c => (uint)ParameterCounts.GetValueOrDefault(c)).ToArray();

    /// <summary>Flags: program, first number, count, then the flags 32 to a word, the first in the lowest bit.</summary>
    private uint[] InqFlg(short program, short top, short qnt)
    {
        var words = new uint[(Math.Max(qnt, (short)0) + 31) / 32];
        foreach (int i in Range(0, qnt))
        {
            if (Flags.GetValueOrDefault((program, top + i))) words[i / 32] |= 1u << (i % 32);
        }
        return [(uint)program, (uint)top, (uint)qnt, .. words];
    }
}
