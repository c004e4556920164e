namespace TeachingSoftware.Data._C0_FunctionTuning
{
    /// <summary>
    /// チューニング機能の[アクチュエータデータ取得]の応答の項目位置（指示種別・型式・種別・リード・ストローク・設置方向・負荷質量群）
    /// </summary>
    internal enum IndexGetActuatorData
    {
        TypeOrdered = 0,
        Model,
        Type,
        Lead,
        Stroke,
        TypeDirInstall,
        LoadTransports,
    }

    /// <summary>
    /// チューニング機能の[サイクルタイム演算]の応答の項目位置：メイキング試行の時間・距離、試行動作の時間、その後に波形データ（5つ毎）が続く
    /// </summary>
    internal enum IndexCalculateCycletimeChart
    {
        MakimgAccelerationTimeData = 0,
        MakingConstantVelocityTimeData,
        MakingDecelerationTimeData,
        MakimgAccelerationDistanceData,
        MakingConstantVelocityDistanceData,
        MakingDecelerationDistanceData,
        MovingTimesTestAcc,
        MovingTimesMeasuredTestAcc,
        MultipleWaveDatas,
    }
}
