using System;

namespace SelControllerLibrary.Data
{
    /// <summary>
    /// SLAVE 축 정보 클래스
    /// </summary>
    public class InfoSlaveAxis
    {
        /// <summary>
        /// 컨트롤러 타입
        /// </summary>
        public uint CodeTypeController { get; set; }

        /// <summary>
        /// 시리얼 번호
        /// </summary>
        public string SerialCode { get; set; } = String.Empty;

        /// <summary>
        /// 축 명칭
        /// </summary>
        public string AxisName { get; set; } = String.Empty;

        /// <summary>
        /// 접속액츄에이터 시리얼번호 92 byte
        /// </summary>
        public string SerialCodeConnectingActuator { get; set; } = String.Empty;

        /// <summary>
        /// 스마트튜닝 설정 (200.200, 50.50 등)
        /// </summary>
        public uint[] SmartTuningSettings { get; set; } = new uint[2];

        /// <summary>
        /// 축동작 형태
        /// </summary>
        public uint AxisOperationType { get; set; }

        /// <summary>
        /// HIGH 출력의 점수 (0~72)
        /// </summary>
        public uint OutputAmountHighOutput { get; set; }

        /// <summary>
        /// Deepcopy
        /// </summary>
        /// <returns></returns>
        public InfoSlaveAxis DeepCopy()
        {
            // Strings are immutable, so assigning them shares nothing that can change.
            InfoSlaveAxis newInfo = new InfoSlaveAxis();

            newInfo.CodeTypeController = this.CodeTypeController;
            newInfo.SerialCode = this.SerialCode;
            newInfo.AxisName = this.AxisName;
            newInfo.SerialCodeConnectingActuator = this.SerialCodeConnectingActuator;

            // The target array is always 2 long, so a source array longer than 2 throws
            // IndexOutOfRangeException, and a shorter one leaves the remaining entries at 0.
            newInfo.SmartTuningSettings = new uint[2];
            for (int i = 0; i < this.SmartTuningSettings.Length; i++)
            {
                newInfo.SmartTuningSettings[i] = this.SmartTuningSettings[i];
            }
            newInfo.AxisOperationType = this.AxisOperationType;
            newInfo.OutputAmountHighOutput = this.OutputAmountHighOutput;

            return newInfo;
        }
    }
}
