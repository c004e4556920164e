namespace SelControllerLibrary.Data
{
    /// <summary>
    /// 외부변수 정보 Class
    /// </summary>
    public class InfoVarFlg
    {
        /// <summary>
        /// 플래그 최소번호
        /// </summary>
        public int MinNo { get; set; }

        /// <summary>
        /// 플래그 최대번호
        /// </summary>
        public int MaxNo { get; set; }
    }

    /// <summary>
    /// 변수(정수,실수,스트링, 플래그) 설정한 데이터를 가지는 클래스
    /// </summary>
    public class InfoVariable
    {
        /// <summary>
        /// Key : 변수 번호 (0 ~ 999), Value : 변수 값
        /// </summary>
        public Dictionary<short, int> IntegerGlobal;

        /// <summary>
        /// Key : 변수 번호 (0 ~ 999), Value : 변수 값
        /// </summary>
        public Dictionary<short, double> RealGlobal;

        /// <summary>
        /// Key : (변수 번호 *41) + 문자열 인덱스, Value : 문자열 각 문자 ASCII Code
        /// </summary>
        public Dictionary<int, byte> StringGlobal;

        /// <summary>
        /// Key : 플래그 번호(0 ~ 999), Value : 값 (True가 플래그 설정 상태 False는 해제 상태)
        /// </summary>
        public Dictionary<short, bool> FlagGlobal;

        /// <summary>
        /// .ctor
        /// </summary>
        public InfoVariable()
        {
            // All four dictionaries start empty; a variable that was never received has no key, so
            // the indexer throws KeyNotFoundException rather than returning 0.
            IntegerGlobal = new Dictionary<short, int>();
            RealGlobal = new Dictionary<short, double>();
            // A string variable is stored one byte per key at number * 41 + position; variable 2
            // character 3 is at key 85.
            StringGlobal = new Dictionary<int, byte>();
            FlagGlobal = new Dictionary<short, bool>();
        }

        /// <summary>
        /// 변수 데이터 리셋
        /// </summary>
        public void ClearData()
        {
            // ClearData keeps the same dictionary instances, so references held elsewhere see the
            // data disappear.
            IntegerGlobal.Clear();
            RealGlobal.Clear();
            StringGlobal.Clear();
            FlagGlobal.Clear();
        }
    }
}
