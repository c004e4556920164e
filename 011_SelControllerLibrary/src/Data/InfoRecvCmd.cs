using SelControllerLibrary.Enum;

namespace SelControllerLibrary.Data
{
    /// <summary>
    /// 기능 ID와 컨트롤러로부터 받는 구조체
    /// </summary>
    public class InfoRecvCmd
    {
        /// <summary>
        /// 사용 기능 ID
        /// </summary>
        public IDFunction FunctionID { get; set; }

        /// <summary>
        /// 사용 명령어의 이름
        /// </summary>
        public NameCmd CmdName { get; set; }

        /// <summary>
        /// 수신 데이터
        /// </summary>
        public object RecvData { get; set; }

        /// <summary>
        /// FunctionID, CmdName, RecvData Setting
        /// </summary>
        /// <param name="id">FunctionID</param>
        /// <param name="name">CmdName</param>
        /// <param name="info">RecvData</param>
        public InfoRecvCmd(IDFunction id, NameCmd name, object info)
        {
            // RecvData is untyped, so the receiver must cast it according to FunctionID and
            // CmdName.
            this.FunctionID = id;
            this.CmdName = name;
            this.RecvData = info;
        }
    }
}
