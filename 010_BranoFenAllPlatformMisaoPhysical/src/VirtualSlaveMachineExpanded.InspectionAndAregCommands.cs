using BranoFen.AllPlatform.Misao.PhysicalTargetAccessLayer;
using PhysicalTargetVirtualizationLayerLibrary.Properties;

namespace BranoFen.AllPlatform.Misao.PhysicalTargetVirtualizationLayer;

/// <summary>ExpandedSlaveMachine を仮想化します。</summary>
public partial class VirtualSlaveMachineExpanded : VirtualSlaveMachine, IDisposable
{
    #region インスタンスメソッド

    #region この製品のため
    

    /// <summary>検査命令 出力強制回生放電 を実行します。</summary>
    /// <param name="route">通信経路です。</param>
    /// <param name="idGroup">算出する場合に使用する ID QRMES 情報グループです。</param>
    /// <param name="isModeForced">強制モードの場合は<c>true</c>、通常制御の場合は<c>false</c>示す値です。</param>
    /// <param name="isOn">強制モードで使用する放電 ON/OFF の場合は<c>true</c>、強制モードで使用する放電 ON/OFF の場合は<c>false</c>示す値です。</param>
    /// <param name="isPriority">優先の場合は<c>true</c>、優先ではない場合は<c>false</c>示す値です。</param>
    public void CommandInspectionOutputForcedRegenerativeDischarge(List<object> route, byte idGroup, bool isModeForced, bool isOn, bool isPriority)
    {
        // Every command first requires an open connection and throws InvalidOperationException
        // otherwise, before any argument is checked or any packet is queued.
        if (!isConnect)
            throw new InvalidOperationException();

        modbus.SendControlCommand(GetInstanceSettingsSendPacketModbus(route, isPriority), idGroup, 0xE3, Convert.ToUInt16(isModeForced), Convert.ToUInt16(isOn));
    }

    /// <summary>検査命令 ロードセル軸間通信に設定 を実行します。</summary>
    /// <param name="route">通信経路です。</param>
    /// <param name="idGroup">算出する場合に使用する ID QRMES 情報グループです。</param>
    /// <param name="enable">有効の場合は<c>true</c>、無効の場合は<c>false</c>示す値です。</param>
    /// <param name="isPriority">優先の場合は<c>true</c>、優先ではない場合は<c>false</c>示す値です。</param>
    public void CommandInspectionSetCommunicationLoadcell(List<object> route, byte idGroup, bool enable, bool isPriority)
    {
        if (!isConnect)
            throw new InvalidOperationException();

        modbus.SendControlCommand(GetInstanceSettingsSendPacketModbus(route, isPriority), idGroup, 0xE4, Convert.ToUInt16(enable), 0);
    }

    /// <summary>検査命令 出力強制動的制動解除 を実行します。</summary>
    /// <param name="route">通信経路です。</param>
    /// <param name="idGroup">算出する場合に使用する ID QRMES 情報グループです。</param>
    /// <param name="isRelease">動的制動解除の場合は<c>true</c>、動的制動解除ではない場合は<c>false</c>示す値です。</param>
    /// <param name="isPriority">優先の場合は<c>true</c>、優先ではない場合は<c>false</c>示す値です。</param>
    public void CommandInspectionOutputForcedReleaseDynamicBrake(List<object> route, byte idGroup, bool isRelease, bool isPriority)
    {
        if (!isConnect)
            throw new InvalidOperationException();

        modbus.SendControlCommand(GetInstanceSettingsSendPacketModbus(route, isPriority), idGroup, 0xE5, Convert.ToUInt16(isRelease), 0);
    }

    /// <summary>検査命令 出力強制シャットダウン を実行します。</summary>
    /// <param name="route">通信経路です。</param>
    /// <param name="idGroup">算出する場合に使用する ID QRMES 情報グループです。</param>
    /// <param name="isShutdown">シャットダウンの場合は<c>true</c>、シャットダウンではない場合は<c>false</c>示す値です。</param>
    /// <param name="isPriority">優先の場合は<c>true</c>、優先ではない場合は<c>false</c>示す値です。</param>
    public void CommandInspectionOutputForcedShutdown(List<object> route, byte idGroup, bool isShutdown, bool isPriority)
    {
        if (!isConnect)
            throw new InvalidOperationException();

        modbus.SendControlCommand(GetInstanceSettingsSendPacketModbus(route, isPriority), idGroup, 0xE6, Convert.ToUInt16(isShutdown), 0);
    }

    /// <summary>検査命令 ブーストモードへ変更 を実行します。</summary>
    /// <param name="route">通信経路です。</param>
    /// <param name="idGroup">算出する場合に使用する ID QRMES 情報グループです。</param>
    /// <param name="isBoost">ブーストモードへ変更の場合は<c>true</c>、ブーストモードへ変更ではない場合は<c>false</c>示す値です。</param>
    /// <param name="number">ブーストモード番号です。<c>0</c>から<c>31</c>の範囲です。</param>
    /// <param name="isPriority">優先の場合は<c>true</c>、優先ではない場合は<c>false</c>示す値です。</param>
    public void CommandInspectionChangeModeBoost(List<object> route, byte idGroup, bool isBoost, byte number, bool isPriority)
    {
        if (!isConnect)
            throw new InvalidOperationException();

        // Boost mode numbers fit 0 to 31, so a larger byte is rejected before sending.
        if (31 < number)
            throw new ArgumentOutOfRangeException();


        modbus.SendControlCommand(GetInstanceSettingsSendPacketModbus(route, isPriority), idGroup, 0xE7, Convert.ToUInt16(isBoost), number);
    }

    /// <summary>検査命令 メンテナンス情報の初期化 を実行します。</summary>
    /// <param name="route">通信経路です。</param>
    /// <param name="idGroup">算出する場合に使用する ID QRMES 情報グループです。</param>
    /// <param name="isPriority">優先の場合は<c>true</c>、優先ではない場合は<c>false</c>示す値です。</param>
    public void CommandInspectionInitializeMaintenanceInformation(List<object> route, byte idGroup, bool isPriority)
    {
        if (!isConnect)
            throw new InvalidOperationException();

        // Both operands are fixed constants; the command carries no caller data.
        modbus.SendControlCommand(GetInstanceSettingsSendPacketModbus(route, isPriority), idGroup, 0xE8, 0x5550, 0x4454);
    }

    /// <summary>検査命令 ポートFWE の操作 を実行します。</summary>
    /// <param name="route">通信経路です。</param>
    /// <param name="idGroup">算出する場合に使用する ID QRMES 情報グループです。</param>
    /// <param name="isOn">ON の場合は<c>true</c>、OFFの場合は<c>false</c>示す値です。</param>
    /// <param name="isPriority">優先の場合は<c>true</c>、優先ではない場合は<c>false</c>示す値です。</param>
    public void CommandInspectionOperatePortFwe(List<object> route, byte idGroup, bool isOn, bool isPriority)
    {
        if (!isConnect)
            throw new InvalidOperationException();

        modbus.SendControlCommand(GetInstanceSettingsSendPacketModbus(route, isPriority), idGroup, 0xE9, Convert.ToUInt16(isOn), 0);
    }

    /// <summary>検査命令 フィールドバスフィールドモジュールテストデータの書込み を実行します。</summary>
    /// <param name="route">通信経路です。</param>
    /// <param name="idGroup">算出する場合に使用する ID QRMES 情報グループです。</param>
    /// <param name="data">データです。</param>
    /// <param name="isPriority">優先の場合は<c>true</c>、優先ではない場合は<c>false</c>示す値です。</param>
    public void CommandInspectionWriteFieldbusModuleTestData(List<object> route, byte idGroup, ushort data, bool isPriority)
    {
        if (!isConnect)
            throw new InvalidOperationException();

        modbus.SendControlCommand(GetInstanceSettingsSendPacketModbus(route, isPriority), idGroup, 0xEA, data, 0);
    }

    /// <summary>検査命令 フィールドバスGPIO選択 を実行します。</summary>
    /// <param name="route">通信経路です。</param>
    /// <param name="idGroup">算出する場合に使用する ID QRMES 情報グループです。</param>
    /// <param name="isGpio">フィールドバスの場合は<c>true</c>、GPIOの場合は<c>false</c>示す値です。</param>
    /// <param name="isHigh">HIGHの場合は<c>true</c>、LOWの場合は<c>false</c>示す値です。</param>
    /// <param name="isPriority">優先の場合は<c>true</c>、優先ではない場合は<c>false</c>示す値です。</param>
    public void CommandInspectionSelectFieldbusGpio(List<object> route, byte idGroup, bool isGpio, bool isHigh, bool isPriority)
    {
        if (!isConnect)
            throw new InvalidOperationException();

        modbus.SendControlCommand(GetInstanceSettingsSendPacketModbus(route, isPriority), idGroup, 0xEB, Convert.ToUInt16(isGpio), Convert.ToUInt16(isHigh));
    }

    /// <summary>検査命令 監視の実行 を実行します。</summary>
    /// <param name="route">通信経路です。</param>
    /// <param name="idGroup">算出する場合に使用する ID QRMES 情報グループです。</param>
    /// <param name="typeActionMonitoring">監視状態種類を表す値です。</param>
    /// <param name="periodSampling">サンプリング周期です。</param>
    /// <param name="isPriority">優先の場合は<c>true</c>、優先ではない場合は<c>false</c>示す値です。</param>
    public void CommandInspectionMonitoring(List<object> route, byte idGroup, TypeActionMonitoring typeActionMonitoring, byte periodSampling, bool isPriority)
    {
        if (!isConnect)
            throw new InvalidOperationException();

        // periodSampling is capped by TimeElementWaitConnected; any larger byte value is rejected
        // before sending.
        if (TimeElementWaitConnected < periodSampling)
            throw new System.ArgumentOutOfRangeException();

        // Enum.IsDefined rejects a value cast from an integer that matches no named
        // TypeActionMonitoring member, because the enum value is sent as a raw word.
        if (!Enum.IsDefined(typeof(TypeActionMonitoring), typeActionMonitoring))
            throw new System.ArgumentOutOfRangeException();

        modbus.SendControlCommand(GetInstanceSettingsSendPacketModbus(route, isPriority), idGroup, 0xEC, (ushort)typeActionMonitoring, periodSampling);
    }

    /// <summary>検査命令 LED DipSWユニットの状態をPLEDHへ反映 を実行します。</summary>
    /// <param name="route">通信経路です。</param>
    /// <param name="idGroup">算出する場合に使用する ID QRMES 情報グループです。</param>
    /// <param name="isDipSwitch">DIPスイッチ入力状態監視の場合は<c>true</c>、DIPスイッチ入力状態監視ではない場合 LEDの場合は<c>false</c>示す値です。</param>
    /// <param name="data">データです。</param>
    /// <param name="isPriority">優先の場合は<c>true</c>、優先ではない場合は<c>false</c>示す値です。</param>
    public void CommandInspectionLedStatusAbsUnit(List<object> route, byte idGroup, bool isDipSwitch, byte data, bool isPriority)
    {
        if (!isConnect)
            throw new InvalidOperationException();

        modbus.SendControlCommand(GetInstanceSettingsSendPacketModbus(route, isPriority), idGroup, 0xED, Convert.ToUInt16(isDipSwitch), data);
    }

    /// <summary>検査命令 アブソリュート完了位置調整モードへ変更 を実行します。</summary>
    /// <param name="route">通信経路です。</param>
    /// <param name="idGroup">算出する場合に使用する ID QRMES 情報グループです。</param>
    /// <param name="isInspection">アブソリュート完了位置調整モードへ変更の場合は<c>true</c>、アブソリュート完了位置調整モードへ変更ではない場合は<c>false</c>示す値です。</param>
    /// <param name="isPriority">優先の場合は<c>true</c>、優先ではない場合は<c>false</c>示す値です。</param>
    public void CommandInspectionChangeModeAbsUnit(List<object> route, byte idGroup, bool isInspection, bool isPriority)
    {
        if (!isConnect)
            throw new InvalidOperationException();

        modbus.SendControlCommand(GetInstanceSettingsSendPacketModbus(route, isPriority), idGroup, 0xEE, Convert.ToUInt16(isInspection), 0);
    }

    /// <summary>検査命令 固定励磁位相モード設定 を実行します。</summary>
    /// <param name="route">通信経路です。</param>
    /// <param name="idGroup">算出する場合に使用する ID QRMES 情報グループです。</param>
    /// <param name="current">電流です。</param>
    /// <param name="isPriority">優先の場合は<c>true</c>、優先ではない場合は<c>false</c>示す値です。</param>
    public void CommandInspectionSetCurrentModeFixedExcitationPhase(List<object> route, byte idGroup, byte current, bool isPriority)
    {
        if (!isConnect)
            throw new InvalidOperationException();

        modbus.SendControlCommand(GetInstanceSettingsSendPacketModbus(route, isPriority), idGroup, 0xEF, current, 0);
    }

    /// <summary>検査命令 ブーストシステム制御フラグ設定 を実行します。</summary>
    /// <param name="route">通信経路です。</param>
    /// <param name="idGroup">算出する場合に使用する ID QRMES 情報グループです。</param>
    /// <param name="flags">フラグです。</param>
    /// <param name="isPriority">優先の場合は<c>true</c>、優先ではない場合は<c>false</c>示す値です。</param>
    public void CommandInspectionSetControlFlagBoostSystem(List<object> route, byte idGroup, uint flags, bool isPriority)
    {
        if (!isConnect)
            throw new InvalidOperationException();

        // The 32-bit flags are split into two 16-bit operands, upper word first when
        // SizeMinimumCommunication is 16. Example: 0x12345678 is sent as 0x1234 and 0x5678.
        modbus.SendControlCommand(GetInstanceSettingsSendPacketModbus(route, isPriority), idGroup, 0xF0, (ushort)(flags >> SizeMinimumCommunication), (ushort)(flags & 0x0000FFFF));
    }

    /// <summary>検査命令 固定励磁位相モードへ変更 を実行します。</summary>
    /// <param name="route">通信経路です。</param>
    /// <param name="idGroup">算出する場合に使用する ID QRMES 情報グループです。</param>
    /// <param name="isModeFixedExcitationPhase">固定励磁位相モードへ変更の場合は<c>true</c>、固定励磁位相モードへ変更ではない場合は<c>false</c>示す値です。</param>
    /// <param name="number">固定励磁位相モード番号です。<c>0</c>から<c>15</c>の範囲です。</param>
    /// <param name="isPriority">優先の場合は<c>true</c>、優先ではない場合は<c>false</c>示す値です。</param>
    public void CommandInspectionChangeModeFixedExcitationPhase(List<object> route, byte idGroup, bool isModeFixedExcitationPhase, byte number, bool isPriority)
    {
        if (!isConnect)
            throw new InvalidOperationException();

        // Mode numbers are limited to 0 to 15.
        if (15 < number)
            throw new ArgumentOutOfRangeException();


        modbus.SendControlCommand(GetInstanceSettingsSendPacketModbus(route, isPriority), idGroup, 0xF1, Convert.ToUInt16(isModeFixedExcitationPhase), number);
    }

    /// <summary>検査命令 回生抵抗オン時間の強制変更 を実行します。</summary>
    /// <param name="route">通信経路です。</param>
    /// <param name="idGroup">算出する場合に使用する ID QRMES 情報グループです。</param>
    /// <param name="time">時間です。<c>0</c>から<c>2000</c>の範囲です。</param>
    /// <param name="isPriority">優先の場合は<c>true</c>、優先ではない場合は<c>false</c>示す値です。</param>
    public void CommandInspectionChangeTimeOnRegenerativeResistor(List<object> route, byte idGroup, ushort time, bool isPriority)
    {
        if (!isConnect)
            throw new InvalidOperationException();

        // The on time is limited to 0 to 2000.
        if (2000 < time)
            throw new System.ArgumentOutOfRangeException();

        modbus.SendControlCommand(GetInstanceSettingsSendPacketModbus(route, isPriority), idGroup, 0xF2, time, 0);
    }

    /// <summary>検査命令 ポジションパラメータを初期化 を実行します。</summary>
    /// <param name="route">通信経路です。</param>
    /// <param name="idGroup">算出する場合に使用する ID QRMES 情報グループです。</param>
    /// <param name="isParameter">全パラメータのうち機種パラメータを除く>場合は<c>true</c>、全パラメータのうち機種パラメータを除く>ではない場合は<c>false</c>示す値です。</param>
    /// <param name="isPriority">優先の場合は<c>true</c>、優先ではない場合は<c>false</c>示す値です。</param>
    public void CommandInspectionInitializePositionParameter(List<object> route, byte idGroup, bool isParameter, bool isPriority)
    {
        if (!isConnect)
            throw new InvalidOperationException();

        modbus.SendControlCommand(GetInstanceSettingsSendPacketModbus(route, isPriority), idGroup, 0xF3, Convert.ToUInt16(isParameter), 0);
    }

    /// <summary>検査命令 エンコーダ系電圧レベルの変更 を実行します。</summary>
    /// <param name="route">通信経路です。</param>
    /// <param name="idGroup">算出する場合に使用する ID QRMES 情報グループです。</param>
    /// <param name="voltageLevel">電圧レベルです　3.9V：<c>5</c>　4.0V：<c>4</c>　4.1V：<c>3</c>　4.2V：<c>2</c>　4.3V (Initial value)：<c>1</c>　4.4V：<c>0</c>　4.5V：<c>7</c>　4.6V：<c>6</c></param>
    /// <param name="isPriority">優先の場合は<c>true</c>、優先ではない場合は<c>false</c>示す値です。</param>
    public void CommandInspectionSetVoltageLevelEncoder(List<object> route, byte idGroup, byte voltageLevel, bool isPriority)
    {
        if (!isConnect)
            throw new InvalidOperationException();

        // Levels 0 to 7 are accepted; the table in the parameter text maps each code to a voltage,
        // and the codes are not in voltage order.
        if (7 < voltageLevel)
            throw new System.ArgumentOutOfRangeException();

        modbus.SendControlCommand(GetInstanceSettingsSendPacketModbus(route, isPriority), idGroup, 0xF4, voltageLevel, 0);
    }

    /// <summary>検査命令 エンコーダ系のタイプの設定 を実行します。</summary>
    /// <param name="route">通信経路です。</param>
    /// <param name="idGroup">算出する場合に使用する ID QRMES 情報グループです。</param>
    /// <param name="isParallel">パラレルエンコーダの場合は<c>true</c>、パラレルエンコーダではない場合は<c>false</c>示す値です。</param>
    /// <param name="isPriority">優先の場合は<c>true</c>、優先ではない場合は<c>false</c>示す値です。</param>
    public void CommandInspectionSetTypeEncoder(List<object> route, byte idGroup, bool isParallel, bool isPriority)
    {
        if (!isConnect)
            throw new InvalidOperationException();

        modbus.SendControlCommand(GetInstanceSettingsSendPacketModbus(route, isPriority), idGroup, 0xF5, Convert.ToUInt16(isParallel), 0);
    }

    /// <summary>検査命令 フィードバックパルスZ強制出力 を実行します。</summary>
    /// <param name="route">通信経路です。</param>
    /// <param name="idGroup">算出する場合に使用する ID QRMES 情報グループです。</param>
    /// <param name="isOn">ON の場合は<c>true</c>、OFFの場合は<c>false</c>示す値です。</param>
    /// <param name="isPriority">優先の場合は<c>true</c>、優先ではない場合は<c>false</c>示す値です。</param>
    public void CommandInspectionOutputForcedFeedbackPulseZ(List<object> route, byte idGroup, bool isOn, bool isPriority)
    {
        if (!isConnect)
            throw new InvalidOperationException();

        modbus.SendControlCommand(GetInstanceSettingsSendPacketModbus(route, isPriority), idGroup, 0xF6, Convert.ToUInt16(isOn), 0);
    }

    /// <summary>検査命令 フィードバックパルス強制出力 を実行します。</summary>
    /// <param name="route">通信経路です。</param>
    /// <param name="idGroup">算出する場合に使用する ID QRMES 情報グループです。</param>
    /// <param name="isDirectionPluse">方向パルスの場合は<c>true</c>、方向パルスではない場合は<c>false</c>示す値です。</param>
    /// <param name="typePulse">種類を表す値です。　正方向：<c>0</c>　正方向反転：<c>1</c>　逆方向：<c>2</c>　逆方向反転：<c>3</c></param>
    /// <param name="isPriority">優先の場合は<c>true</c>、優先ではない場合は<c>false</c>示す値です。</param>
    public void CommandInspectionOutputForcedFeedbackPulse(List<object> route, byte idGroup, bool isDirectionPluse, byte typePulse, bool isPriority)
    {
        if (!isConnect)
            throw new InvalidOperationException();

        // Only the four pulse kinds 0 to 3 are accepted.
        if (3 < typePulse)
            throw new System.ArgumentOutOfRangeException();

        modbus.SendControlCommand(GetInstanceSettingsSendPacketModbus(route, isPriority), idGroup, 0xF7, Convert.ToUInt16(isDirectionPluse), typePulse);
    }

    /// <summary>検査命令 出荷時設定の書込み を実行します。</summary>
    /// <param name="route">通信経路です。</param>
    /// <param name="idGroup">算出する場合に使用する ID QRMES 情報グループです。</param>
    /// <param name="typeParameter">書込むパラメータ種類を表す値です。速度制限値.ConstSpeed:<c>0</c>.<c>1</c>　位置決めゲイン.PositgionConstGain:<c>2</c>.<c>3</c>　モデルごとゲイン.ModelConstGain:<c>4</c></param>
    /// <param name="isPriority">優先の場合は<c>true</c>、優先ではない場合は<c>false</c>示す値です。</param>
    public void CommandInspectionWriteShipmentParameter(List<object> route, byte idGroup, byte typeParameter, bool isPriority)
    {
        if (!isConnect)
            throw new InvalidOperationException();

        // Parameter kinds 0 to 4 are accepted.
        if (4 < typeParameter)
            throw new System.ArgumentOutOfRangeException();

        modbus.SendControlCommand(GetInstanceSettingsSendPacketModbus(route, isPriority), idGroup, 0xF8, typeParameter, 0);
    }

    /// <summary>検査命令 PIO製造情報書込み の書込許可 を実行します。</summary>
    /// <param name="route">通信経路です。</param>
    /// <param name="idGroup">算出する場合に使用する ID QRMES 情報グループです。</param>
    /// <param name="isPermission">書込みを許可の場合は<c>true</c>、書込みを許可ではない場合は<c>false</c>示す値です。</param>
    /// <param name="isPriority">優先の場合は<c>true</c>、優先ではない場合は<c>false</c>示す値です。</param>
    public void CommandInspectionSetPermissioWriteManufacturingInformation(List<object> route, byte idGroup, bool isPermission, bool isPriority)
    {
        if (!isConnect)
            throw new InvalidOperationException();

        modbus.SendControlCommand(GetInstanceSettingsSendPacketModbus(route, isPriority), idGroup, 0xF9, Convert.ToUInt16(isPermission), 0);
    }

    /// <summary>検査命令 不揮発領域の検査 を実行します。</summary>
    /// <param name="route">通信経路です。</param>
    /// <param name="idGroup">算出する場合に使用する ID QRMES 情報グループです。</param>
    /// <param name="isPriority">優先の場合は<c>true</c>、優先ではない場合は<c>false</c>示す値です。</param>
    public void CommandInspectionInspectNonVolatileArea(List<object> route, byte idGroup, bool isPriority)
    {
        if (!isConnect)
            throw new InvalidOperationException();

        modbus.SendControlCommand(GetInstanceSettingsSendPacketModbus(route, isPriority), idGroup, 0xFA, 0, 0);
    }

    /// <summary>検査命令 強制ファン操作 を実行します。</summary>
    /// <param name="route">通信経路です。</param>
    /// <param name="idGroup">算出する場合に使用する ID QRMES 情報グループです。</param>
    /// <param name="modeRotation">高速回転の場合は<c>true</c>、低速回転の場合は<c>false</c>示す値です。</param>
    /// <param name="isOn">ON の場合は<c>true</c>、OFFの場合は<c>false</c>示す値です。</param>
    /// <param name="isPriority">優先の場合は<c>true</c>、優先ではない場合は<c>false</c>示す値です。</param>
    public void CommandInspectionOperateForcedFan(List<object> route, byte idGroup, bool modeRotation, bool isOn, bool isPriority)
    {
        if (!isConnect)
            throw new InvalidOperationException();

        modbus.SendControlCommand(GetInstanceSettingsSendPacketModbus(route, isPriority), idGroup, 0xFB, Convert.ToUInt16(modeRotation), Convert.ToUInt16(isOn));
    }

    /// <summary>検査命令 LED の操作 を実行します。</summary>
    /// <param name="route">通信経路です。</param>
    /// <param name="idGroup">算出する場合に使用する ID QRMES 情報グループです。</param>
    /// <param name="isOn">ON の場合は<c>true</c>、OFFの場合は<c>false</c>示す値です。</param>
    /// <param name="data">データです。</param>
    /// <param name="isPriority">優先の場合は<c>true</c>、優先ではない場合は<c>false</c>示す値です。</param>
    public void CommandInspectionOperateLed(List<object> route, byte idGroup, bool isOn, ushort data, bool isPriority)
    {
        if (!isConnect)
            throw new InvalidOperationException();

        // data is limited to 9 bits, 0x000 to 0x1FF.
        if (0x1FF < data)
            throw new System.ArgumentOutOfRangeException();

        modbus.SendControlCommand(GetInstanceSettingsSendPacketModbus(route, isPriority), idGroup, 0xFC, Convert.ToUInt16(isOn), data);
    }

    /// <summary>検査命令 ディップスイッチの操作 を実行します。</summary>
    /// <param name="route">通信経路です。</param>
    /// <param name="idGroup">算出する場合に使用する ID QRMES 情報グループです。</param>
    /// <param name="isPriority">優先の場合は<c>true</c>、優先ではない場合は<c>false</c>示す値です。</param>
    public void CommandInspectionOperateDipSwitch(List<object> route, byte idGroup, bool isPriority)
    {
        if (!isConnect)
            throw new InvalidOperationException();

        modbus.SendControlCommand(GetInstanceSettingsSendPacketModbus(route, isPriority), idGroup, 0xFD, 0, 0);
    }

    /// <summary>検査命令 バッテリモード切替え を実行します。</summary>
    /// <param name="route">通信経路です。</param>
    /// <param name="idGroup">算出する場合に使用する ID QRMES 情報グループです。</param>
    /// <param name="mode">切替後のモードです 標準：<c>0</c>　強制/ドリフトアウト防止：<c>1</c>　強制/アブソリュート位置保持：<c>2</c></param>
    /// <param name="isPriority">優先の場合は<c>true</c>、優先ではない場合は<c>false</c>示す値です。</param>
    public void CommandInspectionOperateBattery(List<object> route, byte idGroup, byte mode, bool isPriority)
    {
        if (!isConnect)
            throw new InvalidOperationException();

        // Modes 0 to 2 are accepted.
        if (2 < mode)
            throw new System.ArgumentOutOfRangeException();

        modbus.SendControlCommand(GetInstanceSettingsSendPacketModbus(route, isPriority), idGroup, 0xFE, mode, 0);
    }

    /// <summary>検査命令 検査モードへ変更 を実行します。</summary>
    /// <param name="route">通信経路です。</param>
    /// <param name="idGroup">算出する場合に使用する ID QRMES 情報グループです。</param>
    /// <param name="isInspection">検査モードへ変更の場合は<c>true</c>、検査モードへ変更ではない場合は<c>false</c>示す値です。</param>
    /// <param name="isPriority">優先の場合は<c>true</c>、優先ではない場合は<c>false</c>示す値です。</param>
    public void CommandInspectionChangeModeInspection(List<object> route, byte idGroup, bool isInspection, bool isPriority)
    {
        if (!isConnect)
            throw new InvalidOperationException();

        modbus.SendControlCommand(GetInstanceSettingsSendPacketModbus(route, isPriority), idGroup, 0xFF, Convert.ToUInt16(isInspection), 0);
    }

    #endregion この製品のため

    #region 【FENROREX Ai² シリーズ規格】 ERC3P ユーザーズマニュアル

    /// <summary>軸の位置データを初期化する命令を実行します。</summary>
    /// <param name="route">通信経路です。</param>
    /// <param name="idGroup">算出する場合に使用する ID QRMES 情報グループです。</param>
    /// <param name="isPriority">優先の場合は<c>true</c>、優先ではない場合は<c>false</c>示す値です。</param>
    public void CommandClearPositionData(List<object> route, byte idGroup, bool isPriority)
    {
        if (!isConnect)
            throw new InvalidOperationException();

        // Pattern 1 controllers take control command 2 with code 0xFFFD and only the key operand;
        // every other pattern takes the older command 0xF3 with two zero operands.
        if (GetPaternControlCommand() == PaternControlCommand.Patern1)
        {
            List<uint> operandControlCommand2 = [];
            // The key operand is placed first; a command 2 without it has a different operand
            // layout.
            operandControlCommand2.Add(KeyOperandControlCommand);

            modbus.SendControlCommand2(GetInstanceSettingsSendPacketModbus(route, isPriority), idGroup, 0xFFFD, [.. operandControlCommand2]);
        }
        else
            modbus.SendControlCommand(GetInstanceSettingsSendPacketModbus(route, isPriority), idGroup, 0xf3, 0, 0);
    }

    #endregion 【FENROREX Ai² シリーズ規格】 ERC3P ユーザーズマニュアル

    #region 【FENROREX Ai² シリーズ規格】 ERC3P プログラミングマニュアル

    /// <summary>定周期トレースバッファを読み出します。</summary>
    /// <param name="route">通信経路です。</param>
    /// <param name="indexRecordInitialRead">指定されたインデックスの記録から読み出しを行います。</param>
    /// <param name="countChannel">一度に読み出されるチャンネル数です。</param>
    /// <param name="countRecord">目的のトレースバッファを読みだす回数です。0が指定された場合は監視機能が有効な場合は読み出し可能なトレースバッファまで読み出し、無効の場合は現在のコントローラの動作中のトレースバッファまで読み出します。現在のコントローラの動作中のトレースバッファまで読み出しを指定した場合、データ更新により連続性が保証されません。日時のチェックなどを行ってください。</param>
    /// <param name="isPriority">優先の場合は<c>true</c>、優先ではない場合は<c>false</c>示す値です。</param>
    public void ReadMonitorSpecial(List<object> route, uint indexRecordInitialRead, ushort countChannel, ushort countRecord, bool isPriority)
    {
        if (!isConnect)
            throw new InvalidOperationException();

        // Zero channels or zero records is rejected here even though the parameter text describes
        // a zero record count.
        if (countChannel == 0 || countRecord == 0)
            throw new System.ArgumentOutOfRangeException();


        // route2 holds the elements of route and then the route list itself as one more element,
        // so the packet route nests the caller's route.
        List<object> route2 = [];
        route2.Clear();
        route2.AddRange(route);
        route2.Add(route);

        var informationCodeFunctionModbus = modbus.GetInformationCodeFunctionModbus(CodeFunctionModbus.CodeReadMonitorSpecial);

        ushort sizeMaximum = SizeMaximumReadMonitorSpecial;
        // TCP frames have their own size limit, so the maximum is switched before the record count
        // is derived from it.
        if (modbus.MessageFrameModbus == MessageFrameModbus.Tcp)
            sizeMaximum = SizeMaximumReadMonitorSpecialEthernet;
        // The largest record count that fits in one response is derived from the frame limit, the
        // fixed response length and the per-record step; the step grows with countChannel, so more
        // channels per record allow fewer records.
        ushort maximum = GetCountDataMaxCanCommunicationController(sizeMaximum, informationCodeFunctionModbus.LengthMinimumResponse, informationCodeFunctionModbus.LengthStepResponse * countChannel);
        // Zero means not even one record of countChannel channels fits in a frame, so the request
        // is rejected before anything is queued.
        if (maximum == 0)
            throw new SizeDataCommunicationException(DirectionCommunication.Request, maximum, countRecord);

        // countRecord only caps the derived maximum; a request larger than one frame allows is
        // sent with the frame limit, so fewer records than asked may come back.
        if (countRecord < maximum)
            maximum = countRecord;

        // The packet settings are built from route2, not route, and the RTU branch below changes
        // their Timeout before sending.
        var settingsSendPacketModbus = GetInstanceSettingsSendPacketModbus(route2, isPriority);
        if (modbus.MessageFrameModbus == MessageFrameModbus.Rtu)
        {
            // RTU only: the link setting is split on the first character of the comma resource and
            // the second field is parsed as the baud rate, so a setting without that field throws
            // here before anything is sent.
            int baud = int.Parse(modbus.SettingCommunication.Split(Resource_ptvll.StringComma.ToCharArray()[0])[1]);
            // The bit count is scaled by "* 2 * 1000" before dividing by the baud rate, so the
            // timeout is in milliseconds. Example: 2 channels, 10 records, 9600 baud gives (10
            // + 80) * 10 = 900, 900 * 2 * 1000 / 9600 = 187, so the timeout is 187 plus the
            // margin on the next line.
            int timeout = (((10 + (countChannel * maximum * 4)) * 10) * 2 * 1000) / baud;
            // The margin is always added, so the RTU timeout is never shorter than
            // TimeoutMarginValueSerialCommunication even when the computed part truncates to zero.
            settingsSendPacketModbus.Timeout = timeout + TimeoutMarginValueSerialCommunication;
        }
        modbus.SendReadMonitorSpecial(settingsSendPacketModbus, indexRecordInitialRead, maximum);
    }

    /// <summary>領域情報アクチュエータ (Areg)のエンコーダに関するパラメータ操作を読み出します。</summary>
    /// <param name="route">通信経路です。</param>
    /// <param name="area">対象の領域です。</param>
    /// <param name="isPriority">優先の場合は<c>true</c>、優先ではない場合は<c>false</c>示す値です。</param>
    public void ReadEncoderAreg(List<object> route, AreaInformationActuatorAreg area, bool isPriority)
    {
        // The area is checked as a raw integer because an enum can hold any integer cast to it;
        // only 0 to 15 reach the device.
        if ((int)area < 0 || 15 < (int)area)
            throw new System.ArgumentOutOfRangeException();

        if (!isConnect)
            throw new InvalidOperationException();

        // Operation 1 is a read, so it carries an empty data array.
        modbus.SendEncoderAregParameterControl(GetInstanceSettingsSendPacketModbus(route, isPriority), 1, (byte)area, []);
    }

    /// <summary>領域情報アクチュエータ (Areg)のエンコーダに関する整備情報を取得する操作を読み出します。</summary>
    /// <param name="route">通信経路です。</param>
    /// <param name="area">対象の領域です。</param>
    /// <param name="isPriority">優先の場合は<c>true</c>、優先ではない場合は<c>false</c>示す値です。</param>
    public void ReadEncoderInformationMaintenanceAreg(List<object> route, AreaInformationActuatorAreg area, bool isPriority)
    {
        // This narrows the range beyond the plain 0 to 15 check in ReadEncoderAreg, which then
        // runs its own range and connection checks.
        if (!CheckAreaInformationActuatorAreg(area, TypeAreaInformationActuatorAreg.MaintenanceExcludeA2))
            throw new System.ArgumentOutOfRangeException();

        ReadEncoderAreg(route, area, isPriority);
    }

    /// <summary>領域情報アクチュエータ (Areg)のエンコーダに関するパラメータ操作を書き込みます。</summary>
    /// <param name="route">通信経路です。</param>
    /// <param name="area">対象の領域です。</param>
    /// <param name="data">書込むデータ配列です。</param>
    /// <param name="isPriority">優先の場合は<c>true</c>、優先ではない場合は<c>false</c>示す値です。</param>
    public void WriteEncoderAreg(List<object> route, AreaInformationActuatorAreg area, byte[] data, bool isPriority)
    {
        if ((int)area < 0 || 15 < (int)area)
            throw new System.ArgumentOutOfRangeException();

        if (!isConnect)
            throw new InvalidOperationException();

        // Called before the send with area and data; its return value is not used.
        GetDataWriteBufferAreaEncoderFram(area, data);

        // Operation 2 is a write and passes the caller's data unchanged.
        modbus.SendEncoderAregParameterControl(GetInstanceSettingsSendPacketModbus(route, isPriority), 2, (byte)area, data);
    }

    /// <summary>領域情報アクチュエータ (Areg)のエンコーダに関する揮発FRAMへの書込み操作を読出します。</summary>
    /// <param name="route">通信経路です。</param>
    /// <param name="area">対象の領域です。</param>
    /// <param name="isPriority">優先の場合は<c>true</c>、優先ではない場合は<c>false</c>示す値です。</param>
    public void WriteEncoderFramAreg(List<object> route, AreaInformationActuatorAreg area, bool isPriority)
    {
        // Only area 0, areas 4 to 9 and areas 12 to 15 are accepted; 1 to 3, 10 and 11 are
        // rejected.
        if (!((int)area == 0 || (4 <= (int)area && (int)area <= 9) || (12 <= (int)area && (int)area <= 15)))
            throw new System.ArgumentOutOfRangeException();

        if (!isConnect)
            throw new InvalidOperationException();

        // Operation 3 carries a fixed code instead of caller data.
        modbus.SendEncoderAregParameterControl(GetInstanceSettingsSendPacketModbus(route, isPriority), 3, (byte)area, ConvertCodeUniqueEncoderAregParameterControl(CodeUniqueEncoderAregParameterControl.CodeWriteEncoderFram));
    }

    /// <summary>領域情報アクチュエータ (Areg)のAreg-XX領域のA1:操作を読出します。</summary>
    /// <param name="route">通信経路です。</param>
    /// <param name="isPriority">優先の場合は<c>true</c>、優先ではない場合は<c>false</c>示す値です。</param>
    public void ClearControllerInformationMaintenanceAreg(List<object> route, bool isPriority)
    {
        if (!isConnect)
            throw new InvalidOperationException();

        // Operation 4 always targets area 12 with a fixed code, so the caller chooses no area.
        modbus.SendEncoderAregParameterControl(GetInstanceSettingsSendPacketModbus(route, isPriority), 4, 12, ConvertCodeUniqueEncoderAregParameterControl(CodeUniqueEncoderAregParameterControl.CodeClearControllerInformationMaintenance));
    }

    /// <summary>領域情報アクチュエータ (Areg)のAreg-XX領域のA5:操作を読出します。</summary>
    /// <param name="route">通信経路です。</param>
    /// <param name="isPriority">優先の場合は<c>true</c>、優先ではない場合は<c>false</c>示す値です。</param>
    public void ClearEncoderInformationMaintenanceAreg(List<object> route, bool isPriority)
    {
        if (!isConnect)
            throw new InvalidOperationException();

        // Operation 5 always targets area 10 with a fixed code.
        modbus.SendEncoderAregParameterControl(GetInstanceSettingsSendPacketModbus(route, isPriority), 5, 10, ConvertCodeUniqueEncoderAregParameterControl(CodeUniqueEncoderAregParameterControl.CodeClearEncoderInformationMaintenance));
    }

    /// <summary>制御命令 メンテナンス情報の変更情報 を実行します。</summary>
    /// <param name="route">通信経路です。</param>
    /// <param name="idGroup">算出する場合に使用する ID QRMES 情報グループです。</param>
    /// <param name="typeMaintenanceInformation">メンテナンス情報の変更情報の種類を表す値です。</param>
    /// <param name="data">データです。</param>
    /// <param name="isPriority">優先の場合は<c>true</c>、優先ではない場合は<c>false</c>示す値です。</param>
    public void CommandUpdateMaintenanceInformationAreg(List<object> route, byte idGroup, TypeMaintenanceInformationAreg typeMaintenanceInformation, uint data, bool isPriority)
    {
        if (!isConnect)
            throw new InvalidOperationException();

        if (!Enum.IsDefined(typeof(TypeMaintenanceInformationAreg), typeMaintenanceInformation))
            throw new System.ArgumentOutOfRangeException();

        // The array length comes from the operand index enum, so every operand slot named there is
        // sent, and slots past index 1 stay zero.
        uint[] operandControlCommand2 = new uint[Enum.GetNames(typeof(IndexOperandControlCommand2UpdateMaintenanceInformation)).GetLength(0)];
        // Index 0 carries the kind of maintenance information and index 1 the value. The array
        // needs at least two slots, or these writes throw.
        operandControlCommand2[0] = (uint)typeMaintenanceInformation;
        operandControlCommand2[1] = data;

        modbus.SendControlCommand2(GetInstanceSettingsSendPacketModbus(route, isPriority), idGroup, 0x0001, operandControlCommand2);
    }

    /// <summary>制御命令 サーボモニタのバッファリングモードへ変更 を実行します。</summary>
    /// <param name="route">通信経路です。</param>
    /// <param name="idGroup">算出する場合に使用する ID QRMES 情報グループです。</param>
    /// <param name="modeBufferingMonitor">バッファリングモードを表す値です。</param>
    /// <param name="isPriority">優先の場合は<c>true</c>、優先ではない場合は<c>false</c>示す値です。</param>
    public void CommandChangeServoMonitorMode(List<object> route, byte idGroup, ModeBufferingMonitor modeBufferingMonitor, bool isPriority)
    {
        if (!isConnect)
            throw new InvalidOperationException();

        modbus.SendControlCommand2(GetInstanceSettingsSendPacketModbus(route, isPriority), idGroup, 0x0058, [(uint)modeBufferingMonitor]);
    }

    /// <summary>制御命令 履歴バッファの切替え を実行します。</summary>
    /// <param name="route">通信経路です。</param>
    /// <param name="idGroup">算出する場合に使用する ID QRMES 情報グループです。</param>
    /// <param name="numberHistory">ドライブレコーダの機能で任意に保存可能な 5 分の履歴波形です。32 波形のバッファのうちの№です。</param>
    /// <param name="typeBufferDriveRecorder">切替えるドライブレコーダのバッファ種類を表す値です。</param>
    /// <param name="isPriority">優先の場合は<c>true</c>、優先ではない場合は<c>false</c>示す値です。</param>
    public void CommandSelectHistoryDriveRecorderAlarm(List<object> route, byte idGroup, uint numberHistory, TypeBufferDriveRecorder typeBufferDriveRecorder, bool isPriority)
    {
        if (!isConnect)
            throw new InvalidOperationException();

        // History numbers run from 0 to 31, which matches a bank of 32 buffers.
        if (numberHistory > 31)
            throw new System.ArgumentOutOfRangeException();

        modbus.SendControlCommand2(GetInstanceSettingsSendPacketModbus(route, isPriority), idGroup, 0x0059, [numberHistory, (uint)typeBufferDriveRecorder]);
    }

    #endregion 【FENROREX Ai² シリーズ規格】 ERC3P プログラミングマニュアル

    #region AZ-S/AZ-N/XSEL-K/KE/KET/KEP

    /// <summary>制御命令 ドライブモード切替 を実行します。</summary>
    /// <param name="route">通信経路です。</param>
    /// <param name="idGroup">算出する場合に使用する ID QRMES 情報グループです。</param>
    /// <param name="typeModeDrive">切替えるドライブモードを表す値です。</param>
    /// <param name="isPriority">優先の場合は<c>true</c>、優先ではない場合は<c>false</c>示す値です。</param>
    public void CommandChangeModeDrive(List<object> route, byte idGroup, TypeModeDrive typeModeDrive, bool isPriority)
    {
        if (!isConnect)
            throw new InvalidOperationException();

        List<uint> operandControlCommand2 = [];
        // The key operand must come before the drive mode, so the drive mode is always the second
        // operand.
        operandControlCommand2.Add(KeyOperandControlCommand);
        operandControlCommand2.Add((uint)typeModeDrive);

        modbus.SendControlCommand2(GetInstanceSettingsSendPacketModbus(route, isPriority), idGroup, 0x00A1, [.. operandControlCommand2]);
    }

    #endregion AZ-S/AZ-N/XSEL-K/KE/KET/KEP

    #region ワイヤレスネットワーク機能

    /// <summary>要求命令 読取り EC情報変更軸ID を実行します。</summary>
    /// <param name="route">通信経路です。</param>
    /// <param name="idGroup">算出する場合に使用する ID QRMES 情報グループです。</param>
    /// <param name="channel"><c>1</c>から<c>3</c>の範囲です。</param>
    /// <param name="idAxis">軸IDです。<c>1</c>から<c>57</c>の範囲です。</param>
    /// <param name="isPriority">優先の場合は<c>true</c>、優先ではない場合は<c>false</c>示す値です。</param>
    public void CommandReadEcInformaitonChangeAxisId(List<object> route, byte idGroup, ushort channel, ushort idAxis, bool isPriority)
    {
        if (!isConnect)
            throw new InvalidOperationException();

        // Only channels 1 to 3 are accepted; 0 is rejected as well as anything above 3.
        if (channel == 0 || 3 < channel)
            throw new System.ArgumentOutOfRangeException();

        // Axis IDs run from 1 to 57; 0 is rejected.
        if (idAxis == 0 || 57 < idAxis)
            throw new System.ArgumentOutOfRangeException();

        List<uint> operandControlCommand2 = [];
        operandControlCommand2.Add(channel);
        operandControlCommand2.Add(idAxis);

        modbus.SendControlCommand2(GetInstanceSettingsSendPacketModbus(route, isPriority), idGroup, 0x00B3, [.. operandControlCommand2]);
    }

    /// <summary>要求命令 接続要求 を実行します。</summary>
    /// <param name="route">通信経路です。</param>
    /// <param name="idGroup">算出する場合に使用する ID QRMES 情報グループです。</param>
    /// <param name="idAxis">軸IDです。<c>1</c>から<c>57</c>の範囲です。</param>
    /// <param name="isPriority">優先の場合は<c>true</c>、優先ではない場合は<c>false</c>示す値です。</param>
    public void CommandRequestConnect(List<object> route, byte idGroup, ushort idAxis, bool isPriority)
    {
        if (!isConnect)
            throw new InvalidOperationException();

        if (0 == idAxis || 57 < idAxis)
            throw new System.ArgumentOutOfRangeException();

        List<uint> operandControlCommand2 = [];
        operandControlCommand2.Add(idAxis);

        modbus.SendControlCommand2(GetInstanceSettingsSendPacketModbus(route, isPriority), idGroup, 0x00B5, [.. operandControlCommand2]);
    }

    /// <summary>要求命令 切断要求 を実行します。</summary>
    /// <param name="route">通信経路です。</param>
    /// <param name="idGroup">算出する場合に使用する ID QRMES 情報グループです。</param>
    /// <param name="idAxis">軸IDです。<c>1</c>から<c>57</c>の範囲です。</param>
    /// <param name="isPriority">優先の場合は<c>true</c>、優先ではない場合は<c>false</c>示す値です。</param>
    public void CommandRequestDisconnect(List<object> route, byte idGroup, ushort idAxis, bool isPriority)
    {
        if (!isConnect)
            throw new InvalidOperationException();

        // Unlike the connect request, axis ID 0 passes this check, so 0 through 57 are sent.
        if (57 < idAxis)
            throw new System.ArgumentOutOfRangeException();

        List<uint> operandControlCommand2 = [];
        operandControlCommand2.Add(idAxis);

        modbus.SendControlCommand2(GetInstanceSettingsSendPacketModbus(route, isPriority), idGroup, 0x00B7, [.. operandControlCommand2]);
    }

    #endregion ワイヤレスネットワーク機能

    #region スレーブ

    /// <summary>接続されているスレーブマシンを再開します。</summary>
    /// <param name="patternResume">再開パターンを表す値です。</param>
    public void Resume(PhysicalTargetAccessLayer.PatternResume patternResume)
    {
        if (!isConnect)
            throw new InvalidOperationException();

        // After the link is resumed, WaitConnected runs on the calling thread, so this call
        // returns only after that wait ends.
        modbus.Resume(patternResume);
        WaitConnected();
    }

    /// <summary>管理するスレーブマシンのアドレスを変更します。</summary>
    /// <param name="addressSlave">変更後のスレーブアドレスです。</param>
    public void ChangeAddressSlave(byte addressSlave)
    {
        if (!isConnect)
            throw new InvalidOperationException();

        // Packets still queued under this communication identifier are deleted before the address
        // changes, so none are sent to the new address.
        modbus.DeleteSendPackets(identifierCommunication);
        // The event arguments take the old address before the field is overwritten on the next
        // line.
        AddressSlaveChangedEventArgs EventArgs = new AddressSlaveChangedEventArgs(this.addressSlave, addressSlave);
        this.addressSlave = addressSlave;

        // The handler runs on a separate task, so ChangeAddressSlave returns without waiting for
        // subscribers, and a subscriber's exception cannot reach the caller.
        Task task = new(() =>
        {
            try
            {
                AddressSlaveChanged(this, EventArgs);
            }
            catch (Exception exception)
            {
                // Any exception is reported through ExceptionOccurred; if that handler also
                // throws, the exception is swallowed so the task never faults.
                try
                {
                    ExceptionOccurred(this, new(exception));
                }
                catch { }
            }
        });
        task.Start();
    }

    #endregion スレーブ

    #region エンコーダ

    /// <summary>モードスタートからのエンコーダレジスタを取得します。</summary>
    /// <param name="numberPage">ページ番号です。</param>
    /// <returns>エンコーダレジスタの辞書を返却します。</returns>
    public Dictionary<ushort, ushort> GetRegistersEncoder(uint numberPage)
    {
        Dictionary<ushort, ushort> value = [];

        value.Clear();
        // An unknown page gives an empty dictionary, never null. A known page returns the stored
        // dictionary itself, so changes by the caller change the stored data.
        if (dictionaryEncoder.ContainsKey((ushort)numberPage))
            value = dictionaryEncoder[(ushort)numberPage];

        return value;
    }

    #endregion エンコーダ

    #endregion インスタンスメソッド

    #region イベントハンドラ

    /// <summary>抽出した特定の例外発生時、スレーブマシンからの応答に対して ResponseExceptionOccurred を発生します。</summary>
    /// <param name="sender">イベント発生オブジェクトです。</param>
    /// <param name="e">追加情報です。</param>
    private void ResponseExceptionOccurredEventHandler(object? sender, ResponseExceptionOccurredEventArgs e)
    {
        // Only failures on routes that contain this instance's communication identifier are
        // handled; all others are ignored here.
        if (e.Route.Contains(identifierCommunication))
        {
            // During construction the failure is recorded against the step whose identifier is in
            // the route, and IsContinue is set so processing goes on rather than stopping.
            if (e.Route.Contains(identifierConstruct))
            {
                // Identifiers are tested in this order and the first match wins; a route with none
                // of them is recorded as the slave ID report step.
                if (e.Route.Contains(identifierGetInformationHeaderIndexTable) || e.Route.Contains(identifierGetInformationDataIndexTable))
                    exceptionConstruct = new(e.Exception, TypeConstructionVirtualSlaveMachineException.GettingIndexTable, CanCommunicate);
                else if (e.Route.Contains(identifierGetInformationIdMember))
                    exceptionConstruct = new(e.Exception, TypeConstructionVirtualSlaveMachineException.GettingIdMembers, CanCommunicate);
                else if (e.Route.Contains(identifierRequestCommandReadEcInformaitonChangeAxisId))
                    exceptionConstruct = new(e.Exception, TypeConstructionVirtualSlaveMachineException.RequestCommandReadEcInformaitonChangeAxisId, CanCommunicate);
                else if (e.Route.Contains(identifierGetInformationConverterWlanBluetooth))
                    exceptionConstruct = new(e.Exception, TypeConstructionVirtualSlaveMachineException.GettingWirelessAxisInformation, CanCommunicate);
                else if (e.Route.Contains(identifierRequestCommandRequestDisconnect))
                    exceptionConstruct = new(e.Exception, TypeConstructionVirtualSlaveMachineException.RequestCommandRequestDisconnect, CanCommunicate);
                else if (e.Route.Contains(identifierRequestCommandRequestConnect))
                    exceptionConstruct = new(e.Exception, TypeConstructionVirtualSlaveMachineException.RequestCommandRequestConnect, CanCommunicate);
                else
                    exceptionConstruct = new(e.Exception, TypeConstructionVirtualSlaveMachineException.RequestReportSlaveId, CanCommunicate);

                e.IsContinue = true;
            }
            else
            {
                // Outside construction, periodic synchronization stops and pending packets are
                // deleted before subscribers are told, so nothing more goes out after the failure.
                StopPeriodSynchronization();
                modbus.DeleteSendPackets(identifierCommunication);

                try
                {
                    ResponseExceptionOccurred(this, e);
                }
                catch (Exception exception)
                {
                    // A subscriber exception is passed to ExceptionOccurred, and a failure there
                    // is swallowed so the response handler does not throw.
                    try
                    {
                        ExceptionOccurred(this, new(exception));
                    }
                    catch { }
                }
            }
        }
    }

    #endregion イベントハンドラ
}
