using SelControllerLibrary.Enum;

namespace SelControllerLibrary.Data
{
    /// <summary>
    /// 아날로그 기능 프로텍트 정보 Class
    /// </summary>
    public class InfoProtect
    {
        /// <summary>
        /// 프로텍트 최소번호
        /// </summary>
        public int MinNo { get; set; }

        /// <summary>
        /// 프로텍트 최대번호
        /// </summary>
        public int MaxNo { get; set; }

        /// <summary>
        /// 프로텍트 적용내용
        /// </summary>
        public TypeProtect TypeProtect { get; set; }
    }
}
