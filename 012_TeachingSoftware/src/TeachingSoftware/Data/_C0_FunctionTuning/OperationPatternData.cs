using OffBrdTuneDll;

namespace TeachingSoftware.Data._C0_FunctionTuning
{
    /// <summary>
    /// 動作パターン情報を保持するクラス
    /// </summary>
    public class OperationPatternData
    {
        /// <summary>
        /// 搬送質量
        /// </summary>
        public double TransportLoad { get; }

        /// <summary>
        /// 位置(mm)
        /// </summary>
        public double Position { get; }

        /// <summary>
        /// 速度(mm/s)
        /// </summary>
        public double Speed { get; }

        /// <summary>
        /// 加速度(m/ss)
        /// </summary>
        public double Acceleration { get; }

        /// <summary>
        /// 減速度(m/ss)
        /// </summary>
        public double Deceleration { get; }

        /// <summary>
        /// 位置決め幅(mm)
        /// </summary>
        public double PositioningWitdh { get; }

        /// <summary>
        /// 加減速モード
        /// </summary>
        public TypeDrive AccDecMode { get; }

        /// <summary>
        /// 位相補間動作区分
        /// </summary>
        public bool Coordinate { get; }

        /// <summary>
        /// ゲインセット番号
        /// </summary>
        public int GainSetNumber { get; }

        /// <summary>
        /// 動作待機時間(ミリ秒)
        /// </summary>
        public double BreakTime { get; }


        /// <summary>
        /// 動作パターン情報を初期化します。
        /// </summary>
        /// <param name="transportLoad">搬送質量</param>
        /// <param name="position">位置(mm)</param>
        /// <param name="speed">速度(mm/s)</param>
        /// <param name="acceleration">加速度(m/ss)</param>
        /// <param name="deceleration">減速度(m/ss)</param>
        /// <param name="positioningWitdh">位置決め幅(mm)</param>
        /// <param name="accDecMode">加減速モード</param>
        /// <param name="coordinate">位相補間動作区分</param>
        /// <param name="gainSetNumber">ゲインセット番号</param>
        /// <param name="breakTime">動作待機時間</param>
        public OperationPatternData(double transportLoad, double position, double speed, double acceleration,
                                    double deceleration, double positioningWitdh, TypeDrive accDecMode,
                                    bool coordinate, int gainSetNumber, double breakTime)
        {
            // Acceleration and deceleration are in m/s² while position and speed are in mm.
            // Convert units before comparing these values against each other.
            TransportLoad = transportLoad;
            Position = position;
            Speed = speed;
            Acceleration = acceleration;
            Deceleration = deceleration;
            // The property name keeps the spelling "Witdh". Renaming it means updating every
            // caller and the constructor parameter together.
            PositioningWitdh = positioningWitdh;
            AccDecMode = accDecMode;
            Coordinate = coordinate;
            // GainSetNumber is stored without range checking. Any limit on it has to be enforced
            // by whoever builds this object.
            GainSetNumber = gainSetNumber;
            // BreakTime is in milliseconds, following the property comment. No check is made for
            // negative values.
            BreakTime = breakTime;
        }
    }
}
