namespace BranoFen.AllPlatform.Misao.FunctionsLayerLibrary
{
    /// <summary>
    /// Immutable: all three values are fixed by the constructor, so a display format cannot change
    /// after an alarm value is created.
    /// </summary>
    public class AttributeDataAlarmOccurred
    {
        public string Symbol { get; }
        /// <summary>
        /// 小数点以下
        /// </summary>
        public int DigitsDecimalPlaces { get; }
        public bool IsSignExist { get; }
        /// <summary>
        /// Arguments are stored as given, with no check for a null symbol or a negative digit
        /// count.
        /// </summary>
        public AttributeDataAlarmOccurred(
            string symbol,
            int digitsDecimalPlaces,
            bool isSignExist)
        {
            Symbol = symbol;
            DigitsDecimalPlaces = digitsDecimalPlaces;
            IsSignExist = isSignExist;
        }
    }
}
