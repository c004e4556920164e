namespace TeachingSoftware.Data._C0_FunctionTuning
{
    /// <summary>
    /// 移動時間・移動距離グループ情報を保持するクラス
    /// </summary>
    public class MovingTimeDistanceGroupData
    {
        /// <summary>
        /// 加速時間・加速距離(ミリ秒/mm)
        /// </summary>
        public double? AccelerationTimeDistance { get; }

        /// <summary>
        /// 等速時間・等速距離(ミリ秒/mm)
        /// </summary>
        public double? UniformTimeDistance { get; }

        /// <summary>
        /// 減速時間・減速距離(ミリ秒/mm)
        /// </summary>
        public double? DecelerationTimeDistance { get; }

        /// <summary>
        /// 総時間・総距離(ミリ秒/mm)
        /// </summary>
        public double? TotalTimeDistance { get; }


        /// <summary>
        /// 移動時間・移動距離グループ情報を初期化します。
        /// </summary>
        /// <param name="acceleration">加速時間・加速距離(ミリ秒/mm)</param>
        /// <param name="constantVelocity">等速時間・等速距離(ミリ秒/mm)</param>
        /// <param name="deceleration">減速時間・減速距離(ミリ秒/mm)</param>
        /// <param name="operation">総時間・総距離(ミリ秒/mm)</param>
        public MovingTimeDistanceGroupData(double? acceleration, double? constantVelocity,
                                            double? deceleration, double? operation)
        {
            // Each value is either a time in milliseconds or a distance in millimetres. The caller
            // decides which one, so the same class serves both the time group and the distance
            // group. Null means the value was not supplied. It does not mean zero.
            AccelerationTimeDistance = acceleration;
            UniformTimeDistance = constantVelocity;
            DecelerationTimeDistance = deceleration;
            // Total is stored exactly as given. It is never recomputed from the acceleration,
            // uniform and deceleration parts, so it may differ from their sum.
            TotalTimeDistance = operation;
        }
    }
}
