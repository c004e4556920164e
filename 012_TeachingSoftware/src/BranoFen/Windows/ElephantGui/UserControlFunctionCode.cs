namespace BranoFen.Windows.ElephantGui
{
    /// <summary>
    /// ユーザーコントロール機能を表す列挙型
    /// </summary>
    internal enum UserControlFunctionCode
    {
        /// <summary>ポジションデータ書込み</summary>
        PositionDataWrite,

        /// <summary>パラメータ書込み</summary>
        ParameterWrite,

        /// <summary>システムパラメータ編集</summary>
        SystemParameterEdit,

        /// <summary>パラメータ初期化</summary>
        ParameterInitilizing,

        /// <summary>サーボ・モニタ 拡充ビューあり</summary>
        ServoMonitorExpantion,

        /// <summary>ハードウエアモニタ</summary>
        HardwareMonitor,

        /// <summary>ダイレクトモニタ</summary>
        DirectMonitor,

        /// <summary>通信モニタ</summary>
        CommunicationMonitor,

        /// <summary>安全ユニットモニタ</summary>
        SafetyUnitMonitor,

        /// <summary>アナログデータモニタ</summary>
        AnalogDataMonitor,

        /// <summary>保守情報  拡充ビューあり</summary>
        MaintenanceInformationExpantion,

        /// <summary>リストア</summary>
        Restore,

        /// <summary>パスワード初期化</summary>
        PasswordInitializing,

        /// <summary>ユーザーメモ設定</summary>
        SettingUserMemo,

        /// <summary>アクチュエータ換装</summary>
        ChangeActuator,

        /// <summary>ファン交換</summary>
        ChangeFan,

        /// <summary>ペアリングID消去</summary>
        ClearPairingId,

        /// <summary>複数選択</summary>
        MultiSelectComPortChooseTreeView,

        /// <summary>COMポート選択</summary>
        DisplayComPortSelection,

        /// <summary>電源ユニットパラメータ編集</summary>
        DisplayPowerUnitEditParameter,

        /// <summary>電源ユニット保守情報</summary>
        DisplayPowerUnitMaintenanceInformation,

        /// <summary>サイクルタイム分析（動作計画）</summary>
        DisplayCycleTimeAnalysisMovementPlan,

        /// <summary>接続スレーブ機器情報 拡充ビューあり</summary>
        ConnectedSlaveMachineInformationExpantion,

        /// <summary>速度電流モニタ・フィードバック電流の並行比較</summary>
        ComparisonVelocityCurrentMonitorFeedbackCurrent,

        /// <summary>サーボ・モニタ レベルパーミッション </summary>
        ServoMonitorLevelPermission,

        /// <summary>サーボ・モニタ データ保存機能</summary>
        ServoMonitorSaveFunction,

        /// <summary>保守情報設定の表示</summary>
        DisplayMaintenanceInformationSetting,

        /// <summary>保守情報 項目の表示</summary>
        DisplayMaintenanceInformationItem,

        /// <summary>ゲートウェイパラメータ編集 IPアドレスの編集</summary>
        GatewayParameterEditIpAddress,

        /// <summary>保守情報交換</summary>
        ChangeMaintenanceInformation,

        /// <summary>ネットワークデータ ゲートウェイ表示部 IPアドレス</summary>
        MonitorNetworkDataGatewayDisplayIpAddress,

        /// <summary>パケット発信</summary>
        SendPacket, // 簡易スコン

        /// <summary>メインアプリケーション名を作成機能に合わせる（出荷差異対応）</summary>
        MainApplicationFormText, // 簡易スコン

        /// <summary>プレスプログラムクリア</summary>
        ClearPressProgram, // 簡易スコン

        /// <summary>プレスプログラム書込み</summary>
        PressProgramWrite, // 簡易スコン

        /// <summary>給油日付更新 日付格納(タイマ保守)の追加</summary>
        RefuelingDateTimeUpdate, // 簡易スコン

        /// <summary>保守領域のクリア</summary>
        MaintenanceAreaClear, // 簡易スコン

        /// <summary>現在速度モニタの速度種別選択追加</summary>
        CurrentVelocityMonitorTypeSelect, // 簡易スコン

        /// <summary>ネットワーク一覧</summary>
        ChangeTypeNetwork, // 簡易スコン

        /// <summary>Ethernet接続</summary>
        ConnectEthernet, // 簡易スコン

        /// <summary>音調整追加に伴う音規制パラメータ255の編集</summary>
        AdjustmentNoiseDetailSetting, // 簡易スコン

        /// <summary>発生したアラーム情報一覧</summary>
        RegisteredAlarmInformation, // 簡易スコン

        /// <summary>オフボードチューニング試運転ボタンの追加</summary>
        OffboardTuningTest, // 簡易スコン

        /// <summary>運用計画画面の表示</summary>
        DisplayPlanOperation, // 簡易スコン

        /// <summary>ブレーキ搭載状態</summary>
        BrakeInstallState, // 簡易スコン

        /// <summary>入出力モニタ(RCONドライバ)の表示追加</summary>
        DisplayMonitorIoRconDriver // 簡易スコン
    };
}
