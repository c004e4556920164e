using BranoFen.AllPlatform.Misao.FunctionsLayerLibrary;
using BranoFen.Windows.ElephantGui;
using TeachingSoftware.Properties;

namespace TeachingSoftware.Data._80_FunctionSlaveMachine.TypeCon;

/// <summary>
/// 子機情報クラス
/// </summary>
public class InfoSlaveMachine
{
    /// <summary>
    /// システム番号
    /// </summary>
    /// <seealso cref="SlaveMachineBasicInformation.SystemNumber"/>
    public ushort? CodeSystem { get; }

    /// <summary>
    /// ユニット番号
    /// </summary>
    /// <seealso cref="SlaveMachineBasicInformation.UnitNumber"/>
    public ushort? CodeUnit { get; }

    /// <summary>
    /// 設定子種別
    /// </summary>
    /// <seealso cref="SlaveMachineBasicInformation.SlaveMachineType"/>
    public TypeSlaveMachine? TypeSlaveMachine { get; }

    /// <summary>
    /// 設定子製造番号
    /// </summary>
    /// <seealso cref="SlaveMachineBasicInformation.SlaveMachineSerialNumber"/>
    public string? CodeSerialSlaveMachine { get; }

    /// <summary>
    /// アプリバージョン
    /// </summary>
    /// <seealso cref="SlaveMachineBasicInformation.VersionApp"/>
    public ushort? VersionApp { get; }

    /// <summary>
    /// アプリ情報
    /// </summary>
    /// <seealso cref="SlaveMachineBasicInformation.InformationCore"/>
    public int? InformationCore { get; }

    /// <summary>
    /// PCBリビジョンNo
    /// </summary>
    /// <seealso cref="SlaveMachineBasicInformation.MREV"/>
    public ushort? MREV { get; }

    /// <summary>
    /// アプリ格納製造No
    /// </summary>
    /// <seealso cref="SlaveMachineBasicInformation.FREV"/>
    public ushort? FREV { get; }

    /// <summary>
    /// 設定子種
    /// 変更情報を格納
    /// </summary>
    /// <seealso cref="SlaveMachineBasicInformation.SlaveMachineKind"/>
    public int? TypePcb { get; }

    /// <summary>
    /// 装置製造番号
    /// </summary>
    /// <seealso cref="SlaveMachineBasicInformation.UsbSerialNumber"/>
    public string? CodeSerialUsb { get; }

    /// <summary>
    /// 軸コードリスト
    /// </summary>
    /// <seealso cref="SlaveMachineBasicInformation.WorkAxisList"/>
    public TypeAxisMotion? TypeAxisMotion { get; }

    /// <summary>
    /// 子機情報を取得するコンストラクタ
    /// </summary>
    /// <param name="codeSystem">システム番号</param>
    /// <seealso cref="SlaveMachineBasicInformation.SystemNumber"/>
    /// <param name="codeUnit">ユニット番号</param>
    /// <seealso cref="SlaveMachineBasicInformation.UnitNumber"/>
    /// <param name="typeSlaveMachine">設定子種別</param>
    /// <seealso cref="SlaveMachineBasicInformation.SlaveMachineType"/>
    /// <param name="codeSerialSlaveMachine">設定子製造番号</param>
    /// <seealso cref="SlaveMachineBasicInformation.SlaveMachineSerialNumber"/>
    /// <param name="versionApp">アプリバージョン</param>
    /// <seealso cref="SlaveMachineBasicInformation.VersionApp"/>
    /// <param name="informationCore">アプリ情報</param>
    /// <seealso cref="SlaveMachineBasicInformation.InformationCore"/>
    /// <param name="mrev">PCBリビジョンNo</param>
    /// <seealso cref="SlaveMachineBasicInformation.MREV"/>
    /// <param name="frev">アプリ格納製造No</param>
    /// <seealso cref="SlaveMachineBasicInformation.FREV"/>
    /// <param name="typePcb">設定子種</param>
    /// <seealso cref="SlaveMachineBasicInformation.SlaveMachineKind"/>
    /// <param name="codeSerialUsb">装置製造番号</param>
    /// <seealso cref="SlaveMachineBasicInformation.UsbSerialNumber"/>
    /// <param name="typeAxisMotion">軸コードリスト</param>
    /// <seealso cref="SlaveMachineBasicInformation.WorkAxisList"/>
    public InfoSlaveMachine(
        ushort? codeSystem,
        ushort? codeUnit,
        TypeSlaveMachine? typeSlaveMachine,
        string? codeSerialSlaveMachine,
        ushort? versionApp,
        int? informationCore,
        ushort? mrev,
        ushort? frev,
        int? typePcb,
        string? codeSerialUsb,
        TypeAxisMotion? typeAxisMotion)
    {
        // Every value is stored exactly as given. Null means the field was not received, so
        // callers must check HasValue before use; no default is filled in here.
        CodeSystem = codeSystem;
        CodeUnit = codeUnit;
        TypeSlaveMachine = typeSlaveMachine;
        CodeSerialSlaveMachine = codeSerialSlaveMachine;
        VersionApp = versionApp;
        InformationCore = informationCore;
        MREV = mrev;
        FREV = frev;
        TypePcb = typePcb;
        CodeSerialUsb = codeSerialUsb;
        // TypeAxisMotion is kept as a single value, even though the linked source field is a list
        // of axis codes.
        TypeAxisMotion = typeAxisMotion;
    }
}
