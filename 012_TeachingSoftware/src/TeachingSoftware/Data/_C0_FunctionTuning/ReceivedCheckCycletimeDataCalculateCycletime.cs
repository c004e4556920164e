namespace TeachingSoftware.Data._C0_FunctionTuning
{
    /// <summary>
    /// サイクルタイム チェック結果データクラス
    /// </summary>
    public class ReceivedCheckCycletimeDataCalculateCycletime
    {
        /// <summary>
        /// 開始位置サーバ結果チェックデータ
        /// </summary>
        public ResultCheckCalculateCycletimeData ResultCheckStartPosition { get; }

        /// <summary>
        /// 搬送質量サーバ結果チェックデータ
        /// </summary>
        public ResultCheckCalculateCycletimeData ResultCheckTransportLoad { get; }

        /// <summary>
        /// 目標位置サーバ結果チェックデータ
        /// </summary>
        public ResultCheckCalculateCycletimeData ResultCheckTargetPosition { get; }

        /// <summary>
        /// 速度サーバ結果チェックデータ
        /// </summary>
        public ResultCheckCalculateCycletimeData ResultCheckSpeed { get; }

        /// <summary>
        /// 加速度サーバ結果チェックデータ
        /// </summary>
        public ResultCheckCalculateCycletimeData ResultCheckAcceleration { get; }

        /// <summary>
        /// 減速度サーバ結果チェックデータ
        /// </summary>
        public ResultCheckCalculateCycletimeData ResultCheckDeceleration { get; }

        /// <summary>
        /// 位置決め幅サーバ結果チェックデータ
        /// </summary>
        public ResultCheckCalculateCycletimeData ResultCheckPositioningWidth { get; }

        /// <summary>
        /// 加減速モードサーバ結果チェックデータ
        /// </summary>
        public ResultCheckCalculateCycletimeData ResultCheckAccDecMode { get; }

        /// <summary>
        /// 位相補間動作サーバ結果チェックデータ
        /// </summary>
        public ResultCheckCalculateCycletimeData ResultCheckCoordinate { get; }

        /// <summary>
        /// ゲインセット番号サーバ結果チェックデータ
        /// </summary>
        public ResultCheckCalculateCycletimeData ResultCheckGainSetNumber { get; }

        /// <summary>
        /// 動作待機時間サーバ結果チェックデータ
        /// </summary>
        public ResultCheckCalculateCycletimeData ResultCheckBreakTime { get; }


        /// <summary>
        /// サイクルタイム チェック結果データを初期化します。
        /// </summary>
        public ReceivedCheckCycletimeDataCalculateCycletime(ResultCheckCalculateCycletimeData checkedPatternOperationCycleTime,
            ResultCheckCalculateCycletimeData checkedLoadTransported,
            ResultCheckCalculateCycletimeData checkedPosition,
            ResultCheckCalculateCycletimeData checkedVelocity,
            ResultCheckCalculateCycletimeData checkedAcceleration,
            ResultCheckCalculateCycletimeData checkedDeceleration,
            ResultCheckCalculateCycletimeData checkedPositioningWitdh,
            ResultCheckCalculateCycletimeData checkedModeAccelerationDeceleration,
            ResultCheckCalculateCycletimeData checkedTypeCoordinate,
            ResultCheckCalculateCycletimeData checkedNumberGainSet,
            ResultCheckCalculateCycletimeData checkedTimeWait)
        {
            // There is one result per input field of OperationPatternData, plus the start
            // position. Keep this set in step with the input fields when adding a parameter. The
            // constructor takes eleven arguments of the same type, so passing them in the wrong
            // order compiles without error and silently mislabels the results.
            ResultCheckStartPosition = checkedPatternOperationCycleTime;
            ResultCheckTransportLoad = checkedLoadTransported;
            ResultCheckTargetPosition = checkedPosition;
            ResultCheckSpeed = checkedVelocity;
            ResultCheckAcceleration = checkedAcceleration;
            ResultCheckDeceleration = checkedDeceleration;
            ResultCheckPositioningWidth = checkedPositioningWitdh;
            ResultCheckAccDecMode = checkedModeAccelerationDeceleration;
            ResultCheckCoordinate = checkedTypeCoordinate;
            ResultCheckGainSetNumber = checkedNumberGainSet;
            // No argument is checked for null. Consumers should not assume every check result is
            // present.
            ResultCheckBreakTime = checkedTimeWait;
        }
    }
}
