using System;
using System.Collections.Generic;
using BranoFen.AllPlatform.Misao.PhysicalTargetAccessLayer;

namespace BranoFen.AllPlatform.Misao.PhysicalTargetVirtualizationLayer;

/// <summary>
///     機種の虚像を表現するインターフェイスです。
/// </summary>
public interface VirtualSlaveMachine
{
    #region コントローラー情報

    /// <summary>
    ///     スレーブアドレスを取得します。
    /// </summary>
    public byte AddressSlave { get; }

    /// <summary>
    ///     システム部の型番を取得します。
    /// </summary>
    public byte CodeSystem { get; }

    /// <summary>
    ///     ユニット部の型番を取得します。
    /// </summary>
    public byte CodeUnit { get; }

    /// <summary>
    ///     ＳＶ プログラムバージョンを取得します。
    /// </summary>
    public ushort Version { get; }

    /// <summary>
    ///     名称を取得します。
    /// </summary>
    public string Name { get; }

    /// <summary>
    /// 	シリーズスレーブマシンを取得します。
    /// </summary>
    public SeriesSlaveMachine SeriesSlaveMachine { get; }

    /// <summary>
    ///     種別スレーブマシンを取得します。
    /// </summary>
    public TypeSlaveMachine TypeSlaveMachine { get; }

    /// <summary>
    /// 	通信制御スレーブマシンを取得します。
    /// </summary>
    public MethodControl MethodControlSlaveMachine { get; }

    /// <summary>
    ///     駆動モード情報を取得します。
    /// </summary>
    public DriveModeSwitch DriveModeSwitch { get; }

    /// <summary>
    ///     軸数を取得します。
    /// </summary>
    public byte CountAxis { get; }

    /// <summary>
    ///     サポート対応しているかを取得します。
    /// </summary>
    public bool IsSupport { get; }

    /// <summary>
    /// 	接続されているかを取得します。
    /// </summary>
    public bool IsConnect { get; }

    /// <summary>
    /// 	Bluetooth通信かを取得します。
    /// </summary>
    public bool IsBluetoothCommunication { get; set; }

    /// <summary>
    /// 	インデックステーブルを有しているかを取得します。
    /// </summary>
    public bool HasIndexTable { get; }

    /// <summary>
    /// 	通信バッファサイズ情報を取得します。
    /// </summary>
    public SizeCommunicationBufferSlaveMachine SizeCommunicationBufferSlaveMachine { get; }

    /// <summary>
    /// 	機種サポート情報を取得します。
    /// </summary>
    public InformationSupportProcessing[] InformationSupportProcessing { get; }

    /// <summary>
    ///     インデックステーブルを取得します。
    /// </summary>
    public ValueRegister[] IndexTable { get; }

    #endregion

    /// <summary>
    /// 	属性区分を取得します。
    /// </summary>
    public AttributeCategory[] AttributesCategory { get; }

    /// <summary>
    /// 	親の仮想スレーブマシンを取得します。
    /// </summary>
    public VirtualSlaveMachine VirtualSlaveMachineParent { get; }

    /// <summary>
    /// 	子の仮想スレーブマシンの辞書を取得します。
    /// </summary>
    public Dictionary<byte, VirtualSlaveMachine> DictionaryChildVirtualSlaveMachine { get; }

    /// <summary>
    /// 	「無線通信/Bluetooth」で使用する軸名称を取得します。
    /// </summary>
    public string NameAxisFromConverterWlanBluetooth { get; }

    /// <summary>
    /// 	機種内で割り当てた軸IDを取得します。
    /// </summary>
    public byte IdAxis { get; }

    /// <summary>
    /// コントロラー情報を読み取っているイベントです。
    /// </summary>
    public event EventHandler<ReadingRegistersProgressEventArgs> ReadingRegistersProgress;

    /// <summary>
    /// コントロラー情報を転送しているイベントです。
    /// </summary>
    public event EventHandler<TransmissionRegistersProgressEventArgs> TransmissionRegistersProgress;

    /// <summary>
    /// コマンドに対する結果通知を受信したイベントです。
    /// </summary>
    public event EventHandler<ControlCommandReceivedEventArgs> CommandResultNotice;

    /// <summary>
    /// 機種特殊モニタに対する結果通知を受信したイベントです。
    /// </summary>
    public event EventHandler<ReadMonitorSpecialReceivedEventArgs> ReadMonitorSpecialResultNotice;

    /// <summary>
    /// エンコーダAreg制御コマンドに対する結果通知を受信したイベントです。
    /// </summary>
    public event EventHandler<EncoderAregParameterControlReceivedEventArgs> EncoderAregParameterControlResultNotice;

    /// <summary>
    /// Raised when a result notice arrives for the second command family. It carries its own
    /// argument type, separate from CommandResultNotice, so subscribers of one event are not told
    /// about results of the other.
    /// </summary>
    public event EventHandler<ControlCommand2ReceivedEventArgs> Command2ResultNotice;

    /// <summary>
    /// コントロラー情報を読み取っている途中中に例外が発生したイベントです。
    /// </summary>
    public event EventHandler<ResponseExceptionOccurredEventArgs> ResponseExceptionOccurred;

    /// <summary>
    /// コントロラー情報を読み取っている途中中に例外が発生したイベントです。
    /// </summary>
    public event EventHandler<ExceptionReceivedEventArgs> ExceptionReceived;

    /// <summary>
	/// スレーブアドレスが変更になったイベントです。
	/// </summary>
    public event EventHandler<AddressSlaveChangedEventArgs> AddressSlaveChanged;

    /// <summary>
    ///     情報用ログメッセージが発行されたイベントです。
    /// </summary>
    public event EventHandler<LogMessageIssuedEventArgs> InformationLogMessageIssued;

    #region コントロラー情報

    /// <summary>
    ///     送受信要求情報からコントロラー情報を読み取ります。
    /// </summary>
    public void ReadRegisters(List<object> route, uint idCategory, bool isPriority = false);
    /// <summary>The functions layer names the category by its IdCategoryModbus member.</summary>
    public void ReadRegisters(List<object> route, IdCategoryModbus idCategory, bool isPriority = false) => ReadRegisters(route, (uint)idCategory, isPriority);

    /// <summary>
    ///     コントロラー情報を指定したアドレスからデータの個数分、読み取ります。
    /// </summary>
    /// <param name="route">
    /// 	送受信要求情報
    ///     null以外を設定した際は、標準出力に送受信を記録します。
    /// </param>
    /// <param name="address">
    ///     開始アドレス
    /// </param>
    /// <param name="count">
    ///     データの個数
    /// </param>
    public void ReadRegisters(List<object> route, ushort address, ushort count, bool isPriority);

    /// <summary>
    ///     送受信要求情報からコントロラー情報を転送します。
    /// </summary>
    public void TransferRegisters(List<object> route, uint idCategory, Dictionary<string, uint?[]> data,
        bool isPriority = false);

    /// <summary>
    ///     コントロラー情報を指定したアドレスからデータの個数分、転送します。
    /// </summary>
    public void TransferRegister(List<object> route, ushort address, uint value, bool isPriority);

    /// <summary>
    ///     コントロラー情報を転送し、コントロラー情報を読み取ります。
    /// </summary>
    public void TransferReadRegisters(List<object> route, uint idCategoryTransfer, Dictionary<string, uint?[]> dataTransfer, uint idCategoryRead, bool isPriority);

    /// <summary>
    ///    シンボル指定コントロラー情報を指定したアドレスからデータの個数分、ビットを転送します。
    /// </summary>
    public void TransferBit(List<object> route, string symbol, uint idCategory, ushort indexRecord, bool isOn,
        bool isPriority = false, PatternPause patternPause = PatternPause.None);

    /// <summary>
    ///     コントロラー情報を指定したアドレスからデータの個数分、ビットを転送します。
    /// </summary>
    public void TransferBit(List<object> route, ushort address, bool isOn, bool isPriority, PatternPause patternPause);

    /// <summary>
    ///    属性区分からシンボル指定の値を取得します。
    /// </summary>
    /// <param name="idCategory"></param>
    /// <param name="symbol">読み取りたいシンボル</param>
    public Dictionary<string, ValueRegister[]> GetRegisters(uint idCategory, string[] symbol = null);
    /// <summary>The functions layer names the category by its IdCategoryModbus member.</summary>
    public Dictionary<string, ValueRegister[]> GetRegisters(IdCategoryModbus idCategory, string[] symbol = null) => GetRegisters((uint)idCategory, symbol);

    /// <summary>
    ///     属性区分からシンボル指定に値を設定します。領域は値型で保持されており、参照返しにより変わります。
    /// </summary>
    public void SetRegister(uint idCategory, string symbol, ushort indexRecord, uint value);


    /// <summary>
    /// Returns one nullable flag per record for the symbol within the attribute category. A null
    /// entry means the interface gives no on/off value for that record, so callers must not treat
    /// null as off.
    /// </summary>
    public bool?[] GetBits(uint idCategory, string symbol);

    /// <summary>
    /// This overload pairs a register symbol with a bit symbol, so the flags are taken from a named
    /// bit inside that register rather than from the register as a whole. Like the one-symbol
    /// overload, entries may be null.
    /// </summary>
    public bool?[] GetBits(uint idCategory, string symbolRegister, string symbolBit);

    /// <summary>
    ///     属性区分の同期周期を設定します。
    /// </summary>
    public void SetPeriodSynchronization(object setter, uint idCategory, ushort period);
    /// <summary>The functions layer names the category by its IdCategoryModbus member.</summary>
    public void SetPeriodSynchronization(object setter, IdCategoryModbus idCategory, ushort period) => SetPeriodSynchronization(setter, (uint)idCategory, period);

    /// <summary>
    /// Reads back the synchronization period that SetPeriodSynchronization stores for the attribute
    /// category. The setter takes an extra setter object that this getter does not, so one category
    /// has a single period regardless of who set it.
    /// </summary>
    public ushort GetPeriodSynchronization(uint idCategory);

    #endregion

    /// <summary>
    ///     不揮発エリア領域のデータテーブルグラフで使用しているパラメータを保存する。
    /// </summary>
    /// <param name="route">
    /// 	route送受信要求情報
    ///     null以外を設定した際は、標準出力に送受信を記録します。
    /// </param>
    /// <param name="idGroup">
    /// 	グループID
    /// </param>
    /// <param name="typeParameter">
    /// 	パラメータ領域
    /// </param>
    public void CommandWriteParameterNonVolatileArea(List<object> route, byte idGroup, byte typeParameter,
        bool isPriority);

    /// <summary>
    ///     不揮発エリア領域の直値位置データテーブルの全位置データを保存する。
    /// </summary>
    /// <param name="route">
    /// 	送受信要求情報
    ///     null以外を設定した際は、標準出力に送受信を記録します。
    /// </param>
    /// <param name="idGroup">
    /// 	グループID
    /// </param>
    /// <param name="number">
    /// 	位置番号
    /// </param>
    public void CommandWritePositionNonVolatileArea(List<object> route, byte idGroup, ushort number, bool isPriority);

    /// <summary>
    ///    RS485 スレーブID番号を不揮発エリアへ保存する。
    /// </summary>
    /// <param name="route">
    /// 	送受信要求情報
    ///     null以外を設定した際は、標準出力に送受信を記録します。
    /// </param>
    /// <param name="idGroup">
    /// 	グループID
    /// </param>
    /// <param name="addressSlave">
    /// 	スレーブアドレス
    /// </param>
    public void CommandWriteAxisIndexNonVolatileArea(List<object> route, byte idGroup, byte addressSlave,
        bool isPriority);

    /// <summary>
    ///     信号で指令値を切り替えて、送信速度を変更する。
    /// </summary>
    /// <param name="route">
    /// 	送受信要求情報
    ///     null以外を設定した際は、標準出力に送受信を記録します。
    /// </param>
    /// <param name="idGroup">
    /// 	グループID
    /// </param>
    /// <param name="baudrate">
    /// 	ボーレート
    /// </param>
    public void CommandChangeBaudrate(List<object> route, byte idGroup, uint baudrate, bool isPriority);

    /// <summary>
    ///     動作システムをリセットする。
    /// </summary>
    /// <param name="route">
    /// 	送受信要求情報
    ///     null以外を設定した際は、標準出力に送受信を記録します。
    /// </param>
    /// <param name="idGroup">
    /// 	グループID
    /// </param>
    /// <param name="type">
    /// 	System_reset / Soft_reset
    /// </param>
    public void CommandExecuteReset(List<object> route, byte idGroup, TypeReset type, bool isPriority,
        PatternPause patternPause = PatternPause.None);

    /// <summary>
    ///     指定した位置番号へ移動する。サーボOFF
    /// </summary>
    /// <param name="route">
    /// 	送受信要求情報
    ///     null以外を設定した際は、標準出力に送受信を記録します。
    /// </param>
    /// <param name="idGroup">
    /// 	グループID
    /// </param>
    /// <param name="indexPosition">
    /// 	位置番号
    /// </param>
    /// <param name="percentage">
    /// 	オーバーライド
    /// </param>
    public void CommandExecutePositionIndexMoveOverride(List<object> route, byte idGroup, ushort indexPosition,
        byte percentage, bool isPriority);

    /// <summary>
    ///     指定した位置番号へ移動する。サーボOFF
    /// </summary>
    /// <param name="route">
    /// 	送受信要求情報
    ///     null以外を設定した際は、標準出力に送受信を記録します。
    /// </param>
    /// <param name="idGroup">
    /// 	グループID
    /// </param>
    /// <param name="indexPosition">
    /// 	位置番号
    /// </param>
    /// <param name="speed">
    /// 	転送速度
    /// </param>
    /// <param name="maxSpeed">
    /// 	最大転送速度
    /// </param>
    public void CommandExecutePositionIndexMoveSpeed(List<object> route, byte idGroup, ushort indexPosition,
        ushort speed, ushort maxSpeed, bool isPriority);

    /// <summary>
    ///     グループIDを変更する。
    /// </summary>
    /// <param name="route">
    /// 	送受信要求情報
    ///     null以外を設定した際は、標準出力に送受信を記録します。
    /// </param>
    /// <param name="idGroup">
    /// 	グループID
    /// </param>
    /// <param name="idGroupChange">
    /// 	変更後のグループID
    /// </param>
    public void CommandSetIdGroup(List<object> route, byte idGroup, byte idGroupChange, bool isPriority);

    /// <summary>
    ///     サーボのON/OFFを切り替える。
    /// </summary>
    /// <param name="route">
    /// 	送受信要求情報
    ///     null以外を設定した際は、標準出力に送受信を記録します。
    /// </param>
    /// <param name="idGroup">
    /// 	グループID
    /// </param>
    /// <param name="isOn">
    /// 	ON / OFF
    /// </param>
    public void CommandChangeServoStatus(List<object> route, byte idGroup, bool isOn, bool isPriority);

    /// <summary>
    ///     アクチュエータ内部パラメータで設定されているパターンで原点復帰を行う。
    /// </summary>
    public void CommandReturnHome(List<object> route, byte idGroup, ushort patternReturnHome, bool isPriority);

    /// <summary>
    ///     減速停止を行う。
    /// </summary>
    public void CommandStopDeceleration(List<object> route, byte idGroup, bool isPriority);

    /// <summary>
    ///     モードの切り替えを行う。
    /// </summary>
    public void CommandChangeModeAction(List<object> route, byte idGroup, bool isPio, bool hasLimitSpeed,
        bool isPriority);

    /// <summary>
    ///    速度変更を指示する。
    /// </summary>
    public void CommandChangeSpeedMoving(List<object> route, byte idGroup, uint speed, bool isPriority);

    /// <summary>
    ///    加速度・減速度を変更する。
    /// </summary>
    public void CommandChangeAccelerationMoving(List<object> route, byte idGroup, ushort acceleration,
        ushort deceleration, bool isPriority);

    /// <summary>
    ///    警告リストをリセットする。
    /// </summary>
    public void CommandClearAlarmList(List<object> route, byte idGroup, bool isPriority);

    /// <summary>
    ///     パラメータの初期化を行う。※EAS用
    /// </summary>
    public void CommandInitializeParameter(List<object> route, byte idGroup, bool isPriority);

    /// <summary>
    ///     I/O汎用出力端子の状態の切替を行う
    /// </summary>
    public void CommandChangeTypeDo(List<object> route, byte idGroup, TypeDo typeDo, ushort value, bool isPriority);

    /// <summary>
    ///     ロードセルのキャリブレーションを行う
    /// </summary>
    public void CommandCalibrateLoadcell(List<object> route, byte idGroup, bool isPriority);

    /// <summary>
    ///     ロードセルを制御するモードを変更する
    /// </summary>
    public void CommandChangeModeLoadcell(List<object> route, byte idGroup, byte modeLoadcell, bool isPriority);

    /// <summary>
    ///     ロードセルを書き込む。
    /// </summary>
    public void CommandWriteParameterLoadcell(List<object> route, byte idGroup, byte address, ushort data,
        bool isPriority);

    /// <summary>
    ///    データ記録するモニタ種別を変更する。
    /// </summary>
    public void CommandChangeTypeMonitoringData(List<object> route, byte idGroup, byte channel,
        TypeMonitoringData typeMonitoringData, bool isPriority);

    /// <summary>
    ///    モニタリングの実行を指示する。
    /// </summary>
    public void CommandActMonitoring(List<object> route, byte idGroup, TypeActionMonitoring typeActionMonitoring,
        ushort periodSampling, bool isPriority);

    /// <summary>
    ///    表示するモニタ領域バッファ面(ページ)を切り替える。
    /// </summary>
    public void CommandChangePageBufferMonitoringArea(List<object> route, byte idGroup, byte page, bool isPriority = false);

    /// <summary>
    ///    書込みコマンド。指定した現在日時の（年,月,日 時:分:秒）設定（MON-ext.レジスタへ書き込み）
    /// </summary>
    public void CommandSetTime(List<object> route, byte idGroup, ushort year, byte month, byte day, byte hour,
        byte minute, byte second, bool isPriority);

    /// <summary>
    ///     無効化ビットを戻す。
    /// </summary>
    public void CommandDisableLoadcell(List<object> route, byte idGroup, bool isPriority);

    /// <summary>
    ///     I/O汎用入力端子の状態の切替を行う
    /// </summary>
    public void CommandChangeTypeDi(List<object> route, byte idGroup, TypeDi typeDi, ushort value, bool isPriority);

    /// <summary>
    ///     有効信号モード切り替えを行う
    /// </summary>
    public void CommandChangeTypeEnableSignal(List<object> route, byte idGroup, TypeEnableSignal typeEnableSignal,
        bool isPriority);

    /// <summary>
    ///     ブーストを起動する
    /// </summary>
    public void CommandChangeEnableBoost(List<object> route, byte idGroup, bool isBoost, bool isPriority);

    /// <summary>
    ///     全軸初期化要求を発行する
    /// </summary>
    public void CommandInitializeAbsolute(List<object> route, byte idGroup, TypeInitializeAbsolute typeInitializeAbsolute,
        bool isPriority);

    /// <summary>
    ///     回転軸を回転動作を指示する
    /// </summary>
    public void CommandExecuteRotate(List<object> route, byte idGroup, ushort rotationSpeed,
        bool direction,  ushort accelerationTime, ushort decelerationTime, bool isPriority = false);

    /// <summary>
    ///     メンテフォローデータ更新
    /// </summary>
    public void CommandUpdateMaintenanceInformation(List<object> route, byte idGroup, TypeMaintenanceInformation typeMaintenanceInformation, ushort data1, ushort data2,
        bool isPriority);

    /// <summary>
    ///     メンテフォローデータ更新
    /// </summary>
    public void CommandUpdateMaintenanceInformation(List<object> route, byte idGroup, TypeMaintenanceInformation typeMaintenanceInformation, uint data,
        bool isPriority);

    /// <summary>
    ///     モニタリングトリガー情報更新
    /// </summary>
    public void CommandChangeTypeMonitoringTrigger(List<object> route, byte idGroup, TypeMonitoringTriggerData typeMonitoringTriggerData, TypeMonitoringTrigger typeMonitoringTrigger,
        bool isPriority);

    /// <summary>
    ///     メンテフォロー情報更新
    /// </summary>
    public void CommandChangeUpdateModeMaintenanceInformation(List<object> route, byte idGroup, ushort command, ushort data, bool isPriority);

    /// <summary>
    ///     モニタリングトリガー種別変更
    /// </summary>
    public void CommandChangeIdMonitoringTriggerData(List<object> route, byte idGroup, ushort idMonitoringTrigger,
        bool isPriority);

    /// <summary>
    ///     モニタリングトリガー比較ビット確認
    /// </summary>
    public void CommandChangeDataMonitoringTrigger(List<object> route, byte idGroup, uint data,
        bool isPriority);

    /// <summary>
    ///     モニタリングトリガーマスクビット確認
    /// </summary>
    public void CommandChangeMaskDataMonitoringTrigger(List<object> route, byte idGroup, uint data,
       bool isPriority);

    /// <summary>
    ///     前回起動設定 RAMエリアへ記録する件数設定
    /// </summary>
    public void CommandSetCountRecordMonitoringTriggerBefore(List<object> route, byte idGroup, uint data,
       bool isPriority);

    /// <summary>
    ///    プレス動作用の再原点復帰を行う
    /// </summary>
    public void CommandReturnHomePressProgram(List<object> route, byte idGroup, byte indexProgram, bool isPriority);


    /// <summary>
    ///    指定したプレス動作を実行する
    /// </summary>
    public void CommandExecutePressProgram(List<object> route, byte idGroup, byte indexProgram, bool isPriority);


    /// <summary>
    ///    指定したプレス動作を中断する
    /// </summary>
    public void CommandStopForcedPressProgram(List<object> route, byte idGroup, bool isPriority);


    /// <summary>
    ///     指定したプレス動作を削除する
    /// </summary>
    public void CommandDeletePressProgram(List<object> route, byte idGroup, byte indexProgram, bool isPriority);

    /// <summary>
    ///    PIO状態を更新する
    /// </summary>
    public void CommandChangeStatusPioConverter(List<object> route, byte idGroup, ushort status, ushort version,
        bool isPriority);

    /// <summary>
    ///    台車及び仕分けモジュールの周辺装置状態情報を更新する
    /// </summary>
    public void CommandInformationGateway(List<object> route, byte idGroup, ushort typeAction, bool isModeManual,
        bool isPriority);

    /// <summary>
    ///     シャットダウンの切り替えを行う
    /// </summary>
    public void CommandControlShutdown(List<object> route, byte idGroup, bool isShutdown, bool isPriority);

    /// <summary>
    ///     集中観測モードのスレーブアドレスを設定する
    /// </summary>
    public void CommandSetAxisIndex(List<object> route, byte idGroup, byte addressSlave, bool isPriority);

    /// <summary>
    ///     機種特殊コマンド
    /// </summary>
    public void CommandSetFunctionSpecial(List<object> route, byte idGroup, ushort function, ushort status,  bool isPriority);

    /// <summary>
    ///     機種特殊 サポート要求コマンド
    /// </summary>
    public void CommandCheckFunctionSpecialSupport(List<object> route, byte idGroup, ushort function, ushort detail, bool isPriority);

    /// <summary>
    ///     PIOパターン指定取得
    /// </summary>
    public void CommandInquiryPatternPio(List<object> route, byte idGroup, bool isPriority);

    /// <summary>
    ///     PIO入出力ポート数取得
    /// </summary>
    public void CommandInquiryMaxCountPort(List<object> route, byte idGroup, bool isInput, bool isUpper, bool isPriority);

    /// <summary>
    ///     ロータリーテーブル用モードアップデート切り替え
    /// </summary>
    public void CommandSwitchModeUpdate(List<object> route, byte idGroup, TypeUpdate typeUpdate, bool isPriority);

    /// <summary>
    ///     ロータリーテーブル用モードアップデートアブソリュート切り替え
    /// </summary>
    public void CommandSwitchModeUpdateAbsolute(List<object> route, byte idGroup, bool isPriority);

    /// <summary>
    ///     アプリケーションエントリを切り替える要求
    /// </summary>
    public void CommandChangeModeSystem(List<object> route, byte idGroup, uint idApplicationEntry,
        bool isPriority);

    /// <summary>
    /// Sets servo ON/OFF for two axes in one command, with a separate flag for each axis. It is the
    /// two-axis counterpart of CommandChangeServoStatus.
    /// </summary>
    public void CommandChangeServoStatus2Axis(List<object> route, byte idGroup, bool isOnAxis1, bool isOnAxis2,
        bool isPriority);

    /// <summary>
    /// Queries servo status for two axes. It sends no state of its own, so the outcome arrives
    /// through a result notice event.
    /// </summary>
    public void CommandStatusServo2Axis(List<object> route, byte idGroup, bool isPriority);

    /// <summary>
    /// Inspection command that drives one GPIO line of the wireless module, picked by number, on or
    /// off.
    /// </summary>
    public void CommandInspectionWriteGpioWirelessModule(List<object> route, byte idGroup, byte gpio, bool isOn,
        bool isPriority);

    /// <summary>
    /// Inspection command that writes one 16-bit data word to an encoder parameter at a byte
    /// address.
    /// </summary>
    public void CommandInspectionWriteParameterEncoder(List<object> route, byte idGroup, byte address, ushort data,
        bool isPriority);

    /// <summary>
    /// Inspection command for the current limit relay. isClose sets the relay state under forced
    /// mode, and isModeForced switches forced mode on or off.
    /// </summary>
    public void CommandInspectionOutputForcedCurrentLimitRelay(List<object> route, byte idGroup, bool isModeForced,
        bool isClose, bool isPriority);

    /// <summary>
    /// Inspection command that writes a 32-bit permission ID for the high-resolution batteryless
    /// encoder.
    /// </summary>
    public void CommandInspectionWritePermissionIdHighResolutionBatterylessEncoder(List<object> route, byte idGroup,
        uint id, bool isPriority);

    /// <summary>
    /// Inspection command that forces the DAC output. The output value goes with isModeForced to
    /// enter or leave forced mode.
    /// </summary>
    public void CommandInspectionOutputForcedDac(List<object> route, byte idGroup, bool isModeForced, ushort output,
        bool isPriority);

    /// <summary>
    /// Inspection command that writes a 32-bit ID to the batteryless encoder.
    /// </summary>
    public void CommandInspectionWriteIdBatterylessEncoder(List<object> route, byte idGroup, uint id,
        bool isPriority);

    /// <summary>
    /// Inspection command that forces regenerative discharge on or off under forced mode.
    /// </summary>
    public void CommandInspectionOutputForcedRegenerativeDischarge(List<object> route, byte idGroup, bool isModeForced,
        bool isOn, bool isPriority);

    /// <summary>
    /// Inspection command that enables or disables load cell communication.
    /// </summary>
    public void CommandInspectionSetCommunicationLoadcell(List<object> route, byte idGroup, bool enable,
        bool isPriority);

    /// <summary>
    /// Inspection command that forces the dynamic brake to release or engage.
    /// </summary>
    public void CommandInspectionOutputForcedReleaseDynamicBrake(List<object> route, byte idGroup, bool isRelease,
        bool isPriority);

    /// <summary>
    /// Inspection command that forces shutdown output. Compare CommandControlShutdown, which is not
    /// an inspection command.
    /// </summary>
    public void CommandInspectionOutputForcedShutdown(List<object> route, byte idGroup, bool isShutdown,
        bool isPriority);

    /// <summary>
    /// Inspection command that changes the boost mode. The number argument goes with the boost
    /// flag.
    /// </summary>
    public void CommandInspectionChangeModeBoost(List<object> route, byte idGroup, bool isBoost, byte number,
        bool isPriority);

    /// <summary>
    /// Inspection command that initializes maintenance information. It takes no data, so it acts on
    /// the whole record.
    /// </summary>
    public void CommandInspectionInitializeMaintenanceInformation(List<object> route, byte idGroup, bool isPriority);

    /// <summary>
    /// Inspection command that turns the FWE port on or off.
    /// </summary>
    public void CommandInspectionOperatePortFwe(List<object> route, byte idGroup, bool isOn, bool isPriority);

    /// <summary>
    /// Inspection command that writes one 16-bit test data word to the fieldbus module.
    /// </summary>
    public void CommandInspectionWriteFieldbusModuleTestData(List<object> route, byte idGroup, ushort data,
        bool isPriority);

    /// <summary>
    /// Inspection command that selects a fieldbus GPIO and sets its level high or low.
    /// </summary>
    public void CommandInspectionSelectFieldbusGpio(List<object> route, byte idGroup, bool isGpio, bool isHigh,
        bool isPriority);

    /// <summary>
    /// Inspection variant of CommandActMonitoring. Here the sampling period is a byte, not a
    /// ushort, so values above 255 cannot be passed.
    /// </summary>
    public void CommandInspectionMonitoring(List<object> route, byte idGroup,
        TypeActionMonitoring typeActionMonitoring, byte periodSampling, bool isPriority);

    /// <summary>
    /// Inspection command for the absolute unit status LED. isDipSwitch chooses what the data byte
    /// is applied to.
    /// </summary>
    public void CommandInspectionLedStatusAbsUnit(List<object> route, byte idGroup, bool isDipSwitch, byte data,
        bool isPriority);

    /// <summary>
    /// Inspection command that puts the absolute unit into inspection mode or takes it out.
    /// </summary>
    public void CommandInspectionChangeModeAbsUnit(List<object> route, byte idGroup, bool isInspection,
        bool isPriority);

    /// <summary>
    /// Inspection command that sets the current used in fixed excitation phase mode, given as a
    /// byte.
    /// </summary>
    public void CommandInspectionSetCurrentModeFixedExcitationPhase(List<object> route, byte idGroup, byte current,
        bool isPriority);

    /// <summary>
    /// Inspection command that sets the 32-bit control flag word of the boost system. The whole
    /// word is sent, so every flag is written at once.
    /// </summary>
    public void CommandInspectionSetControlFlagBoostSystem(List<object> route, byte idGroup, uint flags,
        bool isPriority);

    /// <summary>
    /// Inspection command that enters or leaves fixed excitation phase mode. The number argument
    /// goes with it.
    /// </summary>
    public void CommandInspectionChangeModeFixedExcitationPhase(List<object> route, byte idGroup,
        bool isModeFixedExcitationPhase, byte number, bool isPriority);

    /// <summary>
    /// Inspection command that changes the regenerative resistor ON time, given as a 16-bit value.
    /// </summary>
    public void CommandInspectionChangeTimeOnRegenerativeResistor(List<object> route, byte idGroup, ushort time,
        bool isPriority);

    /// <summary>
    /// Inspection command that initializes position data, or parameters when isParameter is true.
    /// </summary>
    public void CommandInspectionInitializePositionParameter(List<object> route, byte idGroup, bool isParameter,
        bool isPriority);

    /// <summary>
    /// Inspection command that sets the encoder voltage level, given as a byte.
    /// </summary>
    public void CommandInspectionSetVoltageLevelEncoder(List<object> route, byte idGroup, byte voltageLevel,
        bool isPriority);

    /// <summary>
    /// Inspection command that sets the encoder type to parallel or not.
    /// </summary>
    public void CommandInspectionSetTypeEncoder(List<object> route, byte idGroup, bool isParallel, bool isPriority);

    /// <summary>
    /// Inspection command that forces the Z-phase feedback pulse output on or off.
    /// </summary>
    public void CommandInspectionOutputForcedFeedbackPulseZ(List<object> route, byte idGroup, bool isOn,
        bool isPriority);

    /// <summary>
    /// Inspection command that forces feedback pulse output with a pulse type and direction.
    /// </summary>
    public void CommandInspectionOutputForcedFeedbackPulse(List<object> route, byte idGroup, bool isDirectionPluse,
        byte typePulse, bool isPriority);

    /// <summary>
    /// Inspection command that writes shipment parameters of the given parameter type.
    /// </summary>
    public void CommandInspectionWriteShipmentParameter(List<object> route, byte idGroup, byte typeParameter,
        bool isPriority);

    /// <summary>
    /// Inspection command that grants or revokes permission to write manufacturing information.
    /// </summary>
    public void CommandInspectionSetPermissioWriteManufacturingInformation(List<object> route, byte idGroup,
        bool isPermission, bool isPriority);

    /// <summary>
    /// Inspection command that runs a check of the non-volatile area.
    /// </summary>
    public void CommandInspectionInspectNonVolatileArea(List<object> route, byte idGroup, bool isPriority);

    /// <summary>
    /// Inspection command that forces the fan on or off. modeRotation goes with the on/off flag.
    /// </summary>
    public void CommandInspectionOperateForcedFan(List<object> route, byte idGroup, bool modeRotation, bool isOn,
        bool isPriority);

    /// <summary>
    /// Inspection command that turns an LED on or off with a 16-bit data word.
    /// </summary>
    public void CommandInspectionOperateLed(List<object> route, byte idGroup, bool isOn, ushort data,
        bool isPriority);

    /// <summary>
    /// Inspection command for the DIP switch. It takes no data, so any result arrives through a
    /// result notice event.
    /// </summary>
    public void CommandInspectionOperateDipSwitch(List<object> route, byte idGroup, bool isPriority);

    /// <summary>
    /// Inspection command for the battery, with a byte mode selector.
    /// </summary>
    public void CommandInspectionOperateBattery(List<object> route, byte idGroup, byte mode, bool isPriority);

    /// <summary>
    /// Switches the device into inspection mode or out of it.
    /// </summary>
    public void CommandInspectionChangeModeInspection(List<object> route, byte idGroup, bool isInspection, bool isPriority);

    /// <summary>
    /// Clears position data for the group. Unlike CommandWritePositionNonVolatileArea, it takes no
    /// position number, so it acts on all position data.
    /// </summary>
    public void CommandClearPositionData(List<object> route, byte idGroup, bool isPriority);

    /// <summary>
    ///     機種特殊モニタを参照する
    /// </summary>
    public void ReadMonitorSpecial(List<object> route, uint indexRecordInitialRead, ushort countChannel, ushort countRecord, bool isPriority = false);

    /// <summary>
    ///     エンコーダAreg制御Do行う
    /// </summary>
    public void ReadEncoderAreg(List<object> route, AreaInformationActuatorAreg area, bool isPriority = false);

    /// <summary>
    ///     エンコーダAreg制御取得行う
    /// </summary>
    public void ReadEncoderInformationMaintenanceAreg(List<object> route, AreaInformationActuatorAreg area,
        bool isPriority);

    /// <summary>
    /// Writes the given bytes into the chosen Areg area of the encoder. Its result arrives through
    /// EncoderAregParameterControlResultNotice rather than as a return value.
    /// </summary>
    public void WriteEncoderAreg(List<object> route, AreaInformationActuatorAreg area, byte[] data, bool isPriority);

    /// <summary>
    /// Takes no data, unlike WriteEncoderAreg, so it acts on the named area with whatever the
    /// implementation already holds for it.
    /// </summary>
    public void WriteEncoderFramAreg(List<object> route, AreaInformationActuatorAreg area, bool isPriority);

    /// <summary>
    /// Clears the controller-side Areg maintenance information. It takes no group ID or area, so
    /// the whole controller-side record is the target.
    /// </summary>
    public void ClearControllerInformationMaintenanceAreg(List<object> route, bool isPriority);

    /// <summary>
    /// Clears the encoder-side Areg maintenance information. It is the encoder counterpart of
    /// ClearControllerInformationMaintenanceAreg.
    /// </summary>
    public void ClearEncoderInformationMaintenanceAreg(List<object> route, bool isPriority);

    /// <summary>
	///     メンテフォローデータ更新Areg
    /// </summary>
    public void CommandUpdateMaintenanceInformationAreg(List<object> route, byte idGroup, TypeMaintenanceInformationAreg typeMaintenanceInformation, uint data,
        bool isPriority);

    /// <summary>
	///    サーボのモニタタリングモードを切り替える。
    /// </summary>
    public void CommandChangeServoMonitorMode(List<object> route, byte idGroup, ModeBufferingMonitor modeBufferingMonitor,
        bool isPriority);

    /// <summary>
    ///    アラーム発生時の履歴番号を選択する。
    /// </summary>
    public void CommandSelectHistoryDriveRecorderAlarm(List<object> route, byte idGroup, uint numberHistory,
        TypeBufferDriveRecorder typeBufferDriveRecorder, bool isPriority);

    /// <summary>
    ///     駆動モード切替要求。
    /// </summary>
    public void CommandChangeModeDrive(List<object> route, byte idGroup, TypeModeDrive typeModeDrive,
       bool isPriority);

    /// <summary>
    ///    メンテナンス情報軸ID変更を行う。
    /// </summary>
    public void CommandReadEcInformaitonChangeAxisId(List<object> route, byte idGroup, ushort channel, ushort idAxis,
       bool isPriority);

    
    #region 各社通信用
    
    /// <summary>
    /// 	要求を送信します（ネットワークコンバータのみ使用）
    /// </summary>
    public void CommandRequestConnect(List<object> route, byte idGroup, ushort idAxis, bool isPriority);
    

    /// <summary>
    /// 	切断の要求を送信します（ネットワークコンバータのみ使用）
    /// </summary>
    public void CommandRequestDisconnect(List<object> route, byte idGroup, ushort idAxis, bool isPriority);
    #endregion
    
    /// <summary>
    ///     モニタリング処理を再開する。
    /// </summary>
    public void Resume(PatternResume patternResume);

    /// <summary>
    /// 	スレーブアドレスを変更する
    /// </summary>
    public void ChangeAddressSlave(byte addressSlave);

    /// <summary>
    /// エンコーダのレジスタ値を取得
    /// </summary>
    public Dictionary<ushort, ushort> GetRegistersEncoder(uint numberPage);
}
