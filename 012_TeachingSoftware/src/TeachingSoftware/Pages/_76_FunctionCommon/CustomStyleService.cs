using TeachingSoftware.Pages._42_FunctionPositionData.TypeSel.PositionDataEdit;

namespace TeachingSoftware.Pages._76_FunctionCommon
{
    /// <summary>
    /// スタイルの共有クラス
    /// </summary>
    public static class CustomStyleService
    {
        /// <summary>
        /// 同値性を判定します。
        /// </summary>
        /// <param name="compareFrom">比較元</param>
        /// <param name="compareTo">比較先</param>
        /// <returns>bool</returns>
        public static bool StyleEquals(this CustomStyle compareFrom, CustomStyle compareTo)
        {
            // 比較元が空なら比較先が空であるか
            if (compareFrom == null)
            {
                // Two null styles count as equal; a null against a non-null style does not.
                return compareTo == null;
                // 比較先が空なら偽
            }
            else if (compareTo == null)
            {
                return false;
                // プロパティ数が異なったら偽
            }
            else if (compareFrom.Styles.Count != compareTo.Styles.Count)
            {
                // Equal counts plus every source key present with the same value in the target
                // means the two key sets match exactly, as long as no key repeats.
                return false;
            }

            foreach (KeyValuePair<string, string> style in compareFrom.Styles)
            {
                string key = style.Key;
                string val = style.Value;

                // Styleキーが異なれば偽
                if (!compareTo.Styles.ContainsKey(key))
                {
                    return false;
                    // Style値が異なれば偽
                }
                else if (compareTo.Styles[key] != val)
                {
                    // Values are compared with ordinal, case-sensitive string equality, so "Red"
                    // and "red" differ.
                    return false;
                }
            }

            // 真
            return true;
        }
    }
}
