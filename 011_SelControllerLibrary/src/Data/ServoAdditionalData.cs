namespace SelControllerLibrary.Data
{
    /// <summary>
    /// Holds servo monitoring values, one nullable property per ServoMonitorParam member, with null
    /// meaning the value was not read.
    /// </summary>
    public class ServoAdditionalData
    {
        /// <summary>
        /// サーボ監視パラメーター
        /// </summary>
        public enum ServoMonitorParam
        {
            /// <summary>
            /// motor load factor
            /// </summary>
            MotorLoadFactor,

            /// <summary>
            /// motor command current value.
            /// </summary>
            MotorCommandCurrent,

            /// <summary>
            /// motor feedback current value.
            /// </summary>
            MotorFeedbackCurrent,

            /// <summary>
            /// Maximum collision level.
            /// </summary>
            MaxCollisionLevel,

            /// <summary>
            /// encoder overheat measuring level 	.
            /// </summary>
            EncoderOverheatLevel , 

            /// <summary>
            /// Regeneration resistor ambient temperature .
            /// </summary>
            RegenResistorAmbientTemperature,

            /// <summary>
            /// Collision detection level setting.
            /// </summary>
            CollisionDetectionLevel,

            /// <summary>
            /// Peak moving command current value. (modulus)
            /// </summary>
            PeakMovingCommandCurrentValue_Modulus,

            /// <summary>
            /// Peak moving command current duration .
            /// </summary>
            PeakMovingCommandCurrentDuration,


        }
        /// <summary>
        /// These properties mirror the enum names one to one; when adding a monitored value, add
        /// both so the names stay matched.
        /// </summary>
        public double? MotorLoadFactor { get; set; }
        public double? MotorCommandCurrent { get; set; } 
        public double? MotorFeedbackCurrent { get; set; } 
        public double? MaxCollisionLevel { get; set; } 
        public double? EncoderOverheatLevel { get; set; } 
        public double? RegenResistorAmbientTemperature { get; set; } 
        public double? CollisionDetectionLevel { get; set; }
        public double? PeakMovingCommandCurrentValue_Modulus { get; set; }
        public double? PeakMovingCommandCurrentDuration { get; set; }

    }
}
