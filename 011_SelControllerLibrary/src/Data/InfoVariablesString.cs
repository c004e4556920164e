using SelControllerLibrary.Enum;

namespace SelControllerLibrary.Data
{
    /// <summary>
    /// ProgramNo is a byte, so the -1 global marker in its comment cannot be stored, and the
    /// program range 0 to 511 does not fit either.
    /// </summary>
    public class InfoVariablesString
    {
        /// <summary>
        /// -1 = global, 0 ~ 511 = program variable
        /// </summary>
        public byte ProgramNo { get; set; }

        /// <summary>
        /// 질의 시작번호(프로그램여부에 따름)
        /// Global: 0 ~ 99
        /// Program: 0 ~ 31
        /// </summary>
        public long NoStrVarTop { get; set; }

        /// <summary>
        /// 받아온 하나의 변수 종류에 대한 변수의 수
        /// Global: 0 ~ 50
        /// Program: 0 ~ 4
        /// </summary>
        public long ReceivedVariablesCount { get; set; }

        /// <summary>
        /// 변수의 데이터
        /// 원래 byte값이나 CanCommTask에서 parsing하며 바로 char배열로 변환됨
        /// </summary>
        public UInt32[] VariablesData { get; set; } = System.Array.Empty<UInt32>();
    }
}
