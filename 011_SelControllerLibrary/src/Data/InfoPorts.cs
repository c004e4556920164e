namespace SelControllerLibrary.Data
{
    /// <summary>
    /// Port 정보 클래스
    /// </summary>
    public class InfoPorts
    {
        /// <summary>
        /// 해당 스켈레톤의 전체 port 수 (스켈레톤에서 가질 수 있는 최대 값)
        /// </summary>
        public int NoPortRcvTop { get; set; }

        /// <summary>
        /// 받아온 port의 수 (State, Output, A-Input, A-Output 등)
        /// </summary>
        public int ReceivedPortsCount { get; set; }

        /// <summary>
        /// port의 데이터 (각각 State, Output, A-Input, A-Output 등의 데이터 값)
        /// </summary>
        public uint[] PortsData { get; set; } = Array.Empty<uint>();
    }
}
