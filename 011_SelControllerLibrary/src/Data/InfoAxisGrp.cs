using System.Collections.Generic;
using SelControllerLibrary.Enum;

namespace SelControllerLibrary.Data;

/// <summary>
/// Settings of one axis group: motion limits, position number ranges, the definition registers and
/// the logical axes. DeepCopy lets a screen edit a copy and leave the original untouched.
/// </summary>
public class InfoAxisGrp
{
    /// <summary>
    /// 軸群名
    /// </summary>
    public string Name { get; set; } = string.Empty;

    /// <summary>
    /// 有効論理軸
    /// </summary>
    public ushort PtnValidLogicAxis { get; set; }

    /// <summary>
    /// 種類
    /// </summary>
    public TypeAxisSel TypeAxis { get; set; }

    /// <summary>
    /// 定義レジスタ <br/>
    /// **循環型のシステムセッティングの定義レジスタの解凍設定** <br/>
    /// 循環型:[1]:[位置データ0.01度単位(正)]<br/>
    /// 循環型:[2]:[位置データ0.01度単位(負)]<br/>
    /// 循環型:[3]:[位置データ0.001度単位(正)]<br/>
    /// 循環型:[4]:[位置データ0.001度単位(負)]<br/>
    /// </summary>
    public ulong[] DefineRegister { get; set; } = new ulong[32];

    /// <summary>
    /// 有効位置データの存在
    /// </summary>
    public bool IsExistValidPosition { get; set; }

    /// <summary>
    /// デフォルト速度 [mm/sec]
    /// </summary>
    public int DefSpeed { get; set; }

    /// <summary>
    /// デフォルト加速度 [G]
    /// </summary>
    public decimal DefAccelaretion { get; set; }

    /// <summary>
    /// デフォルト減速度 [G]
    /// </summary>
    public decimal DefDeceleration { get; set; }

    /// <summary>
    /// 最大速度 [mm/sec]
    /// </summary>
    public int MaxSpeed { get; set; }

    /// <summary>
    /// 最大加速度 [G]
    /// </summary>
    public decimal MaxAccelaretion { get; set; }

    /// <summary>
    /// 最大減速度 [G]
    /// </summary>
    public decimal MaxDeceleration { get; set; }

    /// <summary>
    /// 総軸数
    /// </summary>
    public int CntAxis { get; set; }

    /// <summary>
    /// 定義レジスタ桁数
    /// </summary>
    public int LengthRegister { get; set; }

    /// <summary>
    /// 最大位置№
    /// </summary>
    public int MaxPositionNo { get; set; }

    /// <summary>
    /// RAM位置データとしての有効域先頭位置№(未定義含む)
    /// </summary>
    public int MinRamPositionNo { get; set; }

    /// <summary>
    /// RAM位置データとしての有効域末尾位置№(未定義含む)
    /// </summary>
    public int MaxRamPositionNo { get; set; }

    /// <summary>
    /// 必須位置データ先頭ブロック番号
    /// </summary>
    public int MinRomPositionNo { get; set; }

    /// <summary>
    /// 必須位置データ末尾ブロック番号
    /// </summary>
    public int MaxRomPositionNo { get; set; }

    /// <summary>
    /// 有効位置データ数
    /// </summary>
    public ulong CountValidPosition { get; set; }

    /// <summary>
    /// 有効コメント数
    /// </summary>
    public ulong CountValidCmntPosition { get; set; }

    /// <summary>
    /// RSC/ECシリーズコンフィグレーションファイルに書いている軸構的内容
    /// </summary>
    public int ConfigAxis { get; set; }

    /// <summary>
    /// Always eight logical axis slots, each filled by the constructor, so an index from 0 to 7
    /// never yields null in a new instance.
    /// </summary>
    public InfoAxisLogic[] infoAxes { get; set; } = new InfoAxisLogic[8];

    /// <summary>
    /// 位置№に対する情報を保持
    /// </summary>
    public Dictionary<int, PositionData> PositionData { get; set; } = new Dictionary<int, PositionData>();

    /// <summary>
    /// Stored as a byte pattern and copied as is by DeepCopy.
    /// </summary>
    public byte PtnAxisScara { get; set; }

    /// <summary>
    /// Fills every slot so DeepCopy and callers can call members on each element without null
    /// checks.
    /// </summary>
    public InfoAxisGrp()
    {
        // Replaces the array from the property initializer; both hold eight slots.
        infoAxes = new InfoAxisLogic[8];
        for (int i = 0; i < 8; i++)
        {
            infoAxes[i] = new InfoAxisLogic();
        }
    }

    /// <summary>
    /// 軸群情報の深いコピーを行うメソッド
    /// </summary>
    /// <returns>深いコピーされた AxesGroup のインスタンス</returns>
    public InfoAxisGrp DeepCopy()
    {
        // 新しい AxesGroup のインスタンスを作成し、現在のプロパティ値をコピー
        var copiedAxesGroup = new InfoAxisGrp
        {
            Name = this.Name,
            PtnValidLogicAxis = this.PtnValidLogicAxis,
            TypeAxis = this.TypeAxis,
            IsExistValidPosition = this.IsExistValidPosition,
            DefSpeed = this.DefSpeed,
            DefAccelaretion = this.DefAccelaretion,
            DefDeceleration = this.DefDeceleration,
            MaxSpeed = this.MaxSpeed,
            MaxAccelaretion = this.MaxAccelaretion,
            MaxDeceleration = this.MaxDeceleration,
            CntAxis = this.CntAxis,
            LengthRegister = this.LengthRegister,
            MaxPositionNo = this.MaxPositionNo,
            MinRamPositionNo = this.MinRamPositionNo,
            MaxRamPositionNo = this.MaxRamPositionNo,
            MinRomPositionNo = this.MinRomPositionNo,
            MaxRomPositionNo = this.MaxRomPositionNo,
            CountValidPosition = this.CountValidPosition,
            CountValidCmntPosition = this.CountValidCmntPosition,
            ConfigAxis = this.ConfigAxis,
            PtnAxisScara = this.PtnAxisScara
        };

        // DefineRegister cloning the array
        copiedAxesGroup.DefineRegister = new ulong[32];
        // Copies by the source length into a fixed 32-slot array, so a source longer than 32
        // throws IndexOutOfRangeException, and a shorter one leaves the remaining slots at zero.
        for (int i = 0; i < DefineRegister.Length; i++)
        {
            // ulong is a value type, so copying each element makes the copy independent of the
            // source.
            copiedAxesGroup.DefineRegister[i] = this.DefineRegister[i];
        }

        // PositionData cloning the dictionary
        copiedAxesGroup.PositionData = new Dictionary<int, PositionData>();
        // Every value is copied through its own Copy method, so a null entry in the source
        // dictionary throws here.
        foreach (var key in this.PositionData.Keys)
        {
            // Keeps the same position numbers as keys; Add cannot meet a duplicate because the
            // source keys are already unique.
            copiedAxesGroup.PositionData.Add(key, this.PositionData[key].Copy());
        }
        // infoAxes cloning the array
        copiedAxesGroup.infoAxes = new InfoAxisLogic[8];
        // Same rule as the registers: a source longer than eight throws, and a null slot throws on
        // DeepCopy.
        for (int i = 0; i < this.infoAxes.Length; i++)
        {
            // Each logical axis is deep-copied, so edits to encoder status on the copy do not
            // reach the original.
            copiedAxesGroup.infoAxes[i] = this.infoAxes[i].DeepCopy();
        }

        // The constructor's eight fresh axes were already replaced by the copied ones above.
        return copiedAxesGroup;
    }
}
