namespace SelControllerLibrary.Data
{
    /// <summary>
    /// SLAVE 정보
    /// </summary>
    public class InfoSlave
    {
        /// <summary>
        /// SLAVE의 컨트롤러 타입
        /// </summary>
        public uint CodeTypeController { get; set; }

        /// <summary>
        /// 스켈레톤에 구성한 패턴에서의 정방향/ 정회전이면 "1", 반전이면 "2"
        /// </summary>
        public byte PatternAxisEffect { get; set; }

        /// <summary>
        /// 스켈레톤에 구성한 패턴의 장착처리에서의 정방향 0~9
        /// </summary>
        public byte PatternAxisMount { get; set; }

        /// <summary>
        /// 슬레이브 축 정보
        /// </summary>
        public Dictionary<byte, InfoSlaveAxis> InfoSlaveAxis { get; set; } = new Dictionary<byte, InfoSlaveAxis>();

        /// <summary>
        /// Deep Copy
        /// </summary>
        /// <returns></returns>
        public InfoSlave DeepCopy()
        {
            // The copy gets its own dictionary and a deep copy of each axis, so changes to one
            // slave's axes never reach the other.
            InfoSlave newInfo = new InfoSlave();

            newInfo.CodeTypeController = this.CodeTypeController;
            newInfo.PatternAxisEffect = this.PatternAxisEffect;
            newInfo.PatternAxisMount = this.PatternAxisMount;

            // Keys are added in the source enumeration order; a duplicate cannot arise because the
            // keys come from a dictionary.
            newInfo.InfoSlaveAxis = new Dictionary<byte, InfoSlaveAxis>();
            foreach (byte key in this.InfoSlaveAxis.Keys)
            {
                newInfo.InfoSlaveAxis.Add(key, this.InfoSlaveAxis[key].DeepCopy());
            }

            return newInfo;
        }
    }
}
