namespace SelControllerLibrary.Data
{
    /// <summary>
    /// 질의 항목별 값 범위, 기본 정수자리수, km(1,000m) 기준 정수자리수, 소수점자리수 확인하기 위해 저장하는 클래스
    /// </summary>
    public class MaintenanceInfoPropertyData
    {
        /// <summary>
        /// Every value is kept as text with nullable digit counts; a null digit count means none
        /// was given for that item.
        /// </summary>
        public string ItemProperty { get; set; }
        public string ItemName { get; set; }
        public string MinValue { get; set; }
        public string MaxValue { get; set; }
        public string MaxValueKilometer { get; set; }
        /// <summary>
        /// Each digit count is null when the item has no such limit, so callers must check before
        /// using it.
        /// </summary>
        public int? DefaultIntegerDigits { get; set; }
        public int? KilometerIntegerDigits { get; set; }
        public int? FractionalDigits { get; set; }
    }
}
