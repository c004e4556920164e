using TeachingSoftware.Properties;

namespace TeachingSoftware.Data._80_FunctionSlaveMachine.TypeCon;

/// <summary>
/// 子機データ格納クラス
/// </summary>
public class ReceivedDataGetSlaveMachineData
{
    /// <summary>
    /// 子機情報格納クラスのインスタンス
    /// </summary>
    public InfoSlaveMachine InfoSlaveMachine { get; }

    /// <summary>
    /// アクチュエータ情報格納クラスのインスタンス
    /// </summary>
    public InfoActuator InfoActuator { get; }

    /// <summary>
    /// ドライバ設定情報格納クラスのインスタンス
    /// </summary>
    public InfoDriverConfiguration InfoDriverConfiguration { get; }

    /// <summary>
    /// コネクタユニット設定情報格納クラスのインスタンス
    /// </summary>
    public InfoConnectionUnitConfiguration InfoConnectionUnitConfiguration { get; }

    /// <summary>
    /// スレーブ装置情報格納クラスのインスタンス
    /// </summary>
    public InfoPeripheralDevice InfoPeripheralDevice { get; }

    /// <summary>
    /// 個体情報格納クラスのインスタンス
    /// </summary>
    public InfoIndividualIdentification InfoIndividualIdentification { get; }


    /// <summary>
    /// 子機データ格納定義クラスのインスタンスを取得するコンストラクタ
    /// </summary>
    /// <param name="infoSlaveMachine">子機情報格納クラスのインスタンス</param>
    /// <param name="infoActuator">アクチュエータ情報格納クラスのインスタンス</param>
    /// <param name="infoDriverConfiguration">ドライバ設定情報格納クラスのインスタンス</param>
    /// <param name="infoConnectionUnitConfiguration">コネクタユニット設定情報格納クラスのインスタンス</param>
    /// <param name="infoPeripheralDevice">スレーブ装置情報格納クラスのインスタンス</param>
    /// <param name="infoIndividualIdentification">個体情報格納クラスのインスタンス</param>
    public ReceivedDataGetSlaveMachineData(
        InfoSlaveMachine infoSlaveMachine,
        InfoActuator infoActuator,
        InfoDriverConfiguration infoDriverConfiguration,
        InfoConnectionUnitConfiguration infoConnectionUnitConfiguration,
        InfoPeripheralDevice infoPeripheralDevice,
        InfoIndividualIdentification infoIndividualIdentification)
    {
        // *-----------------------------------------------------------------*
        // * 子機情報格納クラスのインスタンスを格納                            *
        // *-----------------------------------------------------------------*
        InfoSlaveMachine = infoSlaveMachine;

        // *-----------------------------------------------------------------*
        // * アクチュエータ情報格納クラスのインスタンスを格納                    *
        // *-----------------------------------------------------------------*
        InfoActuator = infoActuator;

        // *-----------------------------------------------------------------*
        // * ドライバ設定情報格納クラスのインスタンスを格納                     *
        // *-----------------------------------------------------------------*
        InfoDriverConfiguration = infoDriverConfiguration;

        // *-----------------------------------------------------------------*
        // * コネクタユニット設定情報格納クラスのインスタンスを格納             *
        // *-----------------------------------------------------------------*
        InfoConnectionUnitConfiguration = infoConnectionUnitConfiguration;

        // *-----------------------------------------------------------------*
        // * スレーブ装置情報格納クラスのインスタンスを格納                    *
        // *-----------------------------------------------------------------*
        InfoPeripheralDevice = infoPeripheralDevice;

        // *-----------------------------------------------------------------*
        // * 個体情報格納クラスのインスタンスを格納                            *
        // *-----------------------------------------------------------------*
        InfoIndividualIdentification = infoIndividualIdentification;
    }
}
