namespace SelControllerLibrary.Data
{
    /// <summary>
    /// 위치 정의(포지션 데이터) 설정 정보 Class
    /// </summary>
    public class InfoPositionDefine
    {
        /// <summary>
        /// 컨트롤러에 설정된 줄주석 개수 (32개 단위 선택)
        /// </summary>
        public int CntCommentSupport { get; set; }

        /// <summary>
        /// 줄 주석 길이
        /// </summary>
        public int LengthCommentSupport { get; set; }
    }
}
