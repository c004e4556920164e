namespace SelControllerLibrary.Data
{
    /// <summary>
    /// 정보 파일을 저장하기 위한 옵션 값 클래스
    /// OverWrite, TargetAxisGrpNo, isEncryption
    /// </summary>
    public class OptionSaveFile
    {
        /// <summary>
        /// 덮어쓰기 여부
        /// </summary>
        public bool IsOverWrite { get; set; }

        /// <summary>
        /// 대상 AXIS_GROUP 번호
        /// </summary>
        public byte TargetAxisGrpNo { get; set; }

        /// <summary>
        /// 암호화 여부 
        /// </summary>
        public bool IsEncryption { get; set; }
    }
}
