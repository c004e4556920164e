using SelControllerLibrary.Enum;

namespace SelControllerLibrary.Data;

/// <summary>
/// Settings of one logical axis in a group: unit and axis numbers, synchro mode, supported
/// functions and encoder status words.
/// </summary>
public class InfoAxisLogic
{
    /// <summary>
    /// ユニット番号
    /// </summary>
    public byte NoUnit { get; set; }

    /// <summary>
    /// ユニット内軸番号
    /// </summary>
    public byte NoAxisUnit { get; set; }

    /// <summary>
    /// Modbus軸番号
    /// </summary>
    public byte NoAxisModbus { get; set; }

    /// <summary>
    /// 機構連携モード
    /// </summary>
    public TypeMechanism TypeMechanism { get; set; }

    /// <summary>
    /// 位置同期のモード
    /// </summary>
    public TypeSynchro TypeSynchro { get; set; }

    /// <summary>
    /// 複合同期番号
    /// </summary>
    public int NoCombinationSynchro { get; set; }

    /// <summary>
    /// 各軸モーター定格電流
    /// </summary>
    public uint MotorRatedCurrent { get; set; }

    /// <summary>
    /// 軸固有提供機能
    /// </summary>
    public uint InfoSupportAxisFunction { get; set; }

    /// <summary>
    /// 絶対位置機能提供情報
    /// </summary>
    public uint InfoSupportAregFunction { get; set; }

    /// <summary>
    /// 情報管理機能
    /// </summary>
    public uint InfoSupportInfoManagementFunction { get; set; }

    /// <summary>
    /// サーボドライバアドオン情報
    /// </summary>
    public uint PtnSrvAddDat { get; set; }

    /// <summary>
    /// エンコーダーのステータス格納
    /// </summary>
    public uint[] StatusInqMemoryEncoderStartup { get; set; } = new uint[16];

    /// <summary>
    /// The axis's actuator maintenance values as 012's maintenance page shows them, taken from the
    /// latest actuator maintenance reply (null: the controller gave none).
    /// </summary>
    public uint? MntInfoActTotalMovementCount { get; set; }
    public uint? MntInfoActTravelDistanceCount { get; set; }
    public uint? MntInfoActSumOfWorkCount { get; set; }
    public uint? MntInfoActTotalMovementDistance { get; set; }
    public TimeSpan? MntInfoActTotalMovementTime { get; set; }
    public uint? MntInfoActMostExtendPositionLimit { get; set; }
    public uint? MntInfoActMostRetractPositionLimit { get; set; }
    public DateTime? MntInfoActReplaceActuatorTime { get; set; }
    public uint? MntInfoActTotalOilSupplyCount { get; set; }
    public DateTime? ReplacementActuatorDate { get; set; }
    public DateTime? BatteryReplacementDate { get; set; }

    /// <summary>
    /// Returns an independent copy; every field is a value type except the status array, which is
    /// copied element by element.
    /// </summary>
    public InfoAxisLogic DeepCopy()
    {
        // Enum and integer fields are copied by value.
        InfoAxisLogic newObj = new InfoAxisLogic
        {
            NoUnit = this.NoUnit
            , NoAxisUnit = this.NoAxisUnit
            , NoAxisModbus = this.NoAxisModbus
            , InfoSupportAxisFunction = this.InfoSupportAxisFunction
            , InfoSupportAregFunction = this.InfoSupportAregFunction
            , InfoSupportInfoManagementFunction = this.InfoSupportInfoManagementFunction
            , PtnSrvAddDat = this.PtnSrvAddDat
            , TypeMechanism = this.TypeMechanism
            , TypeSynchro = this.TypeSynchro
            , NoCombinationSynchro = this.NoCombinationSynchro
            , MotorRatedCurrent = this.MotorRatedCurrent
        };
        // StatusInqMemoryEncoderStartup
        newObj.StatusInqMemoryEncoderStartup = new uint[16];
        // Copies into a fixed 16-element array, so a longer source throws and a shorter one leaves
        // zeros at the end.
        for (int i = 0; i < StatusInqMemoryEncoderStartup.Length; i++)
        {
            // Copying each element keeps the new array separate from the source.
            newObj.StatusInqMemoryEncoderStartup[i] = this.StatusInqMemoryEncoderStartup[i];
        }

        // The result shares no mutable state with this instance.
        return newObj;
    }
}
