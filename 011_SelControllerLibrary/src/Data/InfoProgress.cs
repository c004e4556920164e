namespace SelControllerLibrary.Data
{
    /// <summary>
    /// Progress 관련 데이터 전달 클래스
    /// </summary>
    public class InfoProgress
    {
        /// <summary>
        /// ProgressBar 최대 값
        /// </summary>
        public int Maximum { get; set; }

        /// <summary>
        /// 현재 수행되고 있는 명령어 번호
        /// </summary>
        public int CurrentNo { get; set; }

        /// <summary>
        /// 명령어 총 개수
        /// </summary>
        public int MaxNo { get; set; }

        /// <summary>
        /// 명령어 리스트
        /// </summary>
        public List<int> ListTarget { get; set; } = new List<int>();
    }
}
