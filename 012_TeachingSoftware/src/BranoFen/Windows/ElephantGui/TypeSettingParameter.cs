namespace BranoFen.Windows.ElephantGui
{
    /// <summary>
    /// 設定機能のパラメータを表す。
    /// </summary>
    public enum TypeSettingParameter
    {
        /// <summary>
        ///  軸数
        /// </summary>
        AllocationAxisNumber,

        /// <summary>
        /// スレーブ機器名称変更
        /// </summary>
        SettingSlaveMachineName,

        /// <summary>
        /// ユーザーメモ設定
        /// </summary>
        SettingUserMemo,

        /// <summary>
        /// アクチュエータ製造番号設定
        /// </summary>
        SettingCodeActuatorSerial,

        /// <summary>
        /// 時刻設定
        /// </summary>
        SettingTime,

        /// <summary>
        /// ロードセルキャリブレーション
        /// </summary>
        LoadCellCalibration,

        /// <summary>
        /// ロードセル無効化
        /// </summary>
        LoadCellInvalidation,

        /// <summary>
        /// 入出力ポートの割付機能
        /// </summary>
        CustomizeIo,

        /// <summary>
        /// 位置決めユニット動作モード変更
        /// </summary>
        ChangeModePositionerPulse,

        /// <summary>
        /// システム初期化設定
        /// </summary>
        Initialization,

        /// <summary>
        /// サーボオン遅延時間変更
        /// </summary>
        SettingServoOnDelayTime,

        /// <summary>
        /// 移動時の電流制限値設定
        /// </summary>
        SettingLimitCurrentMoving
    };
}
