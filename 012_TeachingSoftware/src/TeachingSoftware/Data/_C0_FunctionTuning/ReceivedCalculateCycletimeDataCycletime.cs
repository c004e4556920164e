using System.Collections.Generic;

namespace TeachingSoftware.Data._C0_FunctionTuning
{
    /// <summary>
    /// XMLから読み込んだサイクルタイムデータを保持するクラス
    /// </summary>
    public class ReceivedCalculateCycletimeDataCycletime
    {
        /// <summary>
        /// サイクルタイムリスト
        /// </summary>
        public List<double?> ListCycletime { get; }

        /// <summary>
        /// 位置決め時間リスト
        /// </summary>
        public List<double?> ListPositioningTime { get; }

        /// <summary>
        /// 負荷率リスト
        /// </summary>
        public List<double?> ListLoadFactor { get; }

        /// <summary>
        /// 累積時間リスト
        /// </summary>
        public List<double?> ListCumulativeCycletime { get; }

        /// <summary>
        /// 累積負荷率リスト
        /// </summary>
        public List<double?> ListCumulativeLoadFactor { get; }

        /// <summary>
        /// 計算タイムリスト
        /// </summary>
        public List<double?> ListDiscretizationTime { get; }

        /// <summary>
        /// 移動時間グループリスト
        /// </summary>
        public List<MovingTimeDistanceGroupData> ListMovementTimeGroup { get; }

        /// <summary>
        /// 移動距離グループリスト
        /// </summary>
        public List<MovingTimeDistanceGroupData> ListMovementDistanceGroup { get; }

        /// <summary>
        /// 位置 計画データリスト(生波形データ)（左から順に行列を表記。例：[0.00, 0.20, 0.20, 0.00]）
        /// </summary>
        public List<List<double>> ListPositionPlanningWaveformData { get; }

        /// <summary>
        /// 速度 計画データリスト(生波形データ)（左から順に行列を表記。例：[0.00, 0.20, 0.20, 0.00]）
        /// </summary>
        public List<List<double>> ListSpeedPlanningWaveformData { get; }

        /// <summary>
        /// 位置 応答データリスト(生波形データ)（左から順に行列を表記。例：[0.00, 0.20, 0.20, 0.00]）
        /// </summary>
        public List<List<double>> ListPositionResponseWaveformData { get; }

        /// <summary>
        /// 速度 応答データリスト(生波形データ)（左から順に行列を表記。例：[0.00, 0.20, 0.20, 0.00]）
        /// </summary>
        public List<List<double>> ListSpeedResponseWaveformData { get; }

        /// <summary>
        /// 定格電流比率データリスト(生波形データ)（左から順に行列を表記。例：[0.00, 0.20, 0.20, 0.00]）
        /// </summary>
        public List<List<double>> ListRatedCurrentRatioWaveformData { get; }


        /// <summary>
        /// サイクルタイムデータを初期化します。
        /// </summary>
        public ReceivedCalculateCycletimeDataCycletime(List<double?> makimgAccelerationTimeData, List<double?> makingConstantVelocityTimeData,
                                                       List<double?> makingDecelerationTimeData, List<double?> makimgAccelerationDistanceData,
                                                       List<double?> makingConstantVelocityDistanceData, List<double?> makingDecelerationDistanceData,
                                                       List<MovingTimeDistanceGroupData> movingTimesTestAcc,
                                                       List<MovingTimeDistanceGroupData> movingTimesMeasuredTestAcc,
                                                       List<List<double>> positionPlanningData,
                                                       List<List<double>> speedPlanningData,
                                                       List<List<double>> positionResponseData,
                                                       List<List<double>> speedResponseData,
                                                       List<List<double>> ratedCurrentRatioData)
        {
            // The lists are stored by reference and are not copied. Later changes the caller makes
            // to them show up through this object. Lists at the same index across ListCycletime,
            // ListPositioningTime and the other per-pattern lists are expected to describe the
            // same pattern, but nothing here enforces equal lengths.
            ListCycletime = makimgAccelerationTimeData;
            ListPositioningTime = makingConstantVelocityTimeData;
            ListLoadFactor = makingDecelerationTimeData;
            ListCumulativeCycletime = makimgAccelerationDistanceData;
            ListCumulativeLoadFactor = makingConstantVelocityDistanceData;
            // Null entries in the double? lists mean that the value for that position was not
            // present. They are not zeros, so sums and averages must skip them.
            ListDiscretizationTime = makingDecelerationDistanceData;
            // The time group and the distance group share the MovingTimeDistanceGroupData type.
            // The list a value comes from decides whether it holds milliseconds or millimetres.
            ListMovementTimeGroup = movingTimesTestAcc;
            ListMovementDistanceGroup = movingTimesMeasuredTestAcc;
            // Each waveform is a list of rows, each row being a List<double> written left to
            // right, for example [0.00, 0.20, 0.20, 0.00]. Entries here are not nullable, unlike
            // the summary lists. These references are not copied either.
            ListPositionPlanningWaveformData = positionPlanningData;
            ListSpeedPlanningWaveformData = speedPlanningData;
            ListPositionResponseWaveformData = positionResponseData;
            ListSpeedResponseWaveformData = speedResponseData;
            ListRatedCurrentRatioWaveformData = ratedCurrentRatioData;
        }
    }
}
