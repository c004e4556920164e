namespace TeachingSoftware.Data._97_ActuatorMonitor
{
    /// <summary>
    /// 単位情報を保持するクラス
    /// </summary>
    public class UnitInformation
    {
        /// <summary>
        /// パルス有無
        /// </summary>
        public bool IsUnitPulse { get; }

        /// <summary>
        /// 回転軸かを示す
        /// </summary>
        public bool IsAxisRotate { get; }


        /// <summary>
        /// 単位情報を初期化します。
        /// </summary>
        public UnitInformation(bool isUnitPulse, bool isAxisRotate)
        {
            // The class carries two flags only. There is no Equals override, so comparisons use
            // reference identity.
            IsUnitPulse = isUnitPulse;
            IsAxisRotate = isAxisRotate;
        }
    }
}
