using SelControllerLibrary.Enum;

namespace SelControllerLibrary.Data
{
    /// <summary>
    /// SEL명령어 송신정보
    /// </summary>
    public class InfoSendCmd
    {
        /// <summary>
        /// 명령어 Byte 데이터
        /// </summary>
        public List<byte> CmdData { get; set; } = new List<byte>();
        /// <summary>
        /// 사용 기능 ID
        /// </summary>
        public IDFunction FunctionID { get; set; } = IDFunction.Communication;

        /// <summary>
        /// 사용 명령이름
        /// </summary>
        public NameCmd CmdName { get; set; } = NameCmd.InqVer;

        /// <summary>
        /// Response 대기유무
        /// </summary>
        public bool IsWaitRes { get; set; }

        /// <summary>
        /// 컨트롤러 타입
        /// </summary>
        public TypeController Type { get; set; } = TypeController.RSEL;
    }
}
