namespace SelControllerLibrary.Data
{
    /// <summary>
    /// 서보 7종 추가 Data 정보 Class
    /// </summary>
    public class InfoServoAddData
    {
        /// <summary>
        /// 모터부하율[0.1%]
        /// </summary>

        public uint MotorLoad { get; set; }

        /// <summary>
        /// 모터 전류 지령[0.1%]
        /// </summary>
        public uint MotorCommandCurrent { get; set; }

        /// <summary>
        /// 모터 전류 피드백[0.1%]
        /// </summary>
        public uint MotorFeedbackCurrent { get; set; }

        /// <summary>
        /// 최대 충돌 검출 값
        /// </summary>
        public uint MaximumCollisionLevel { get; set; }

        /// <summary>
        /// 인코더 과열 감시 온도
        /// </summary>
        public uint EncoderOverheatLevel { get; set; }

        /// <summary>
        /// 회생 저항 주위 온도
        /// </summary>
        public uint RegenerativeResistorAmbientTemperature { get; set; }

        /// <summary>
        /// 충돌 검출 레벨 (기기 보호치를 설정)
        /// </summary>
        public uint CollisionDetectionLevel { get; set; }
    }
}
