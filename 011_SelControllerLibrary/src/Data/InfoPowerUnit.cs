namespace SelControllerLibrary.Data
{
    /// <summary>
    /// 전원 유닛 정보 Class
    /// </summary>
    public class InfoPowerUnit
    {
        /// <summary>
        /// SLAVE 접속 상황
        /// </summary>
        public uint ConnectionStatus { get; set; }

        /// <summary>
        /// 전원 출력 전압
        /// </summary>
        public double OutputVoltage { get; set; }

        /// <summary>
        /// 보조 권선 전압
        /// </summary>
        public double AuxiliaryWindingVoltage { get; set; }

        /// <summary>
        /// 전원 출력 전압 최대 값
        /// </summary>
        public double PeakHoldVoltage { get; set; }

        /// <summary>
        /// 전원 출력 전류
        /// </summary>
        public double OutputCurrent { get; set; }

        /// <summary>
        /// AC 공급 전류의 최대 값
        /// </summary>
        public double PeakHoldCurrent { get; set; }

        /// <summary>
        /// 부하율
        /// </summary>
        public int LoadFactor { get; set; }

        /// <summary>
        /// AC공급 전류 부하율의 최대 값
        /// </summary>
        public int PeakHoldLoadFactor { get; set; }

        /// <summary>
        /// 팬의 회전 속도
        /// </summary>
        public int FanSpeed { get; set; }

        /// <summary>
        /// PCB 온도
        /// </summary>
        public int PcbTemperature { get; set; }

        /// <summary>
        /// PWR 상황
        /// </summary>
        public uint PowerSupplyStatus { get; set; }

        /// <summary>
        /// 누적 주 전원 투입 시간
        /// </summary>
        public TimeSpan TotalPowerOnTime { get; set; }
    }
}
