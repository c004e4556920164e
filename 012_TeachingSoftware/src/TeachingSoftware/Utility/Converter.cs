namespace TeachingSoftware.Utility
{

    /// <summary>
    /// Parse helpers that never throw on bad input and instead fall back to a given value.
    /// </summary>
    public static class Converter
    {

        /// <summary>
        /// 文字列をEnum型に変換
        /// </summary>
        /// <typeparam name="T">型</typeparam>
        /// <param name="value">Enum文字列</param>
        /// <param name="defaultValue">失敗値</param>
        /// <param name="ignoreCase">大文字小文字を区別しない</param>
        /// <returns>変換失敗時はdefaultValueを返す</returns>
        public static T EnumParse<T>(string value, T defaultValue, bool ignoreCase = true) where T : struct => System.Enum.TryParse(value, ignoreCase, out T conv) ? conv : defaultValue;

        /// <summary>
        /// 文字列をDate型に変換
        /// </summary>
        /// <param name="value">Date文字列</param>
        /// <param name="defaultValue">失敗値</param>
        /// <returns>変換失敗時はdefaultValueを返す</returns>
        public static DateTime DateTimeParse(string value, DateTime defaultValue) => DateTime.TryParse(value, out DateTime conv) ? conv : defaultValue;

        /// <summary>
        /// Returns null rather than a default date when parsing fails, and parsing follows the
        /// current culture's date formats.
        /// </summary>
        public static DateTime? DateTimeParseOrNull(string value) => DateTime.TryParse(value, out DateTime conv) ? conv : null;

    }

}
