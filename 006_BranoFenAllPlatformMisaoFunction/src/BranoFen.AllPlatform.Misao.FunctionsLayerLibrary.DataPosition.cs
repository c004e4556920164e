using BranoFen.AllPlatform.Misao.FunctionsLayerLibrary;
using FunctionsLayerLibrary.Properties;
using System.Linq;
using System;
using System.Globalization;
using System.Collections.Generic;
using System.Text.RegularExpressions;

namespace BranoFen.AllPlatform.Misao.FunctionsLayerLibrary
{
    /// <summary>
    /// 位置クラス
    /// </summary>
    public class DataPosition
    {
        // 数値の時の要素のインデックス
        private enum IndexDataNumeric
        {
            /// <summary>整数</summary>
            Integer = 0,
            /// <summary>小数点</summary>
            Decimal = 1,
        }

        /// <summary>単位補正最大公約数</summary>
        private const int MultipleAdjustmentUnitDigitsDecimalPlaces = 10;

        /// <summary>文字列を数値に変換する時の基数</summary>
        protected const int NumberBaseConvertIntegerBinaryString = 2;

        /// <summary>小数点の位置を整数値にする際に1減らすための値</summary>
        private const int OffsetAdjustmentDigitsDecimalPlaces = 1;

        /// <summary>
        /// 位置のディクショナリー
        /// Key:状態基本位置情報。
        /// Value:値の文字列。
        /// </summary>
        private Dictionary<TypeItemPositionData, string> value;

        /// <summary>
        /// 属性辞書
        /// </summary>
        private Dictionary<TypeItemPositionData, AttributeItemPosition> dictionaryAttributeItemPosition;
        /// <summary>
        /// 属性辞書
        /// </summary>
        public Dictionary<TypeItemPositionData, AttributeItemPosition> AttributeItemPositions
        {
            get
            {
                return dictionaryAttributeItemPosition;
            }
        }
        /// <summary>
        /// 位置情報
        /// </summary>
        /// <param name="typeItemPositionData">状態基本位置情報。</param>
        /// <returns>Value。ない場合はnull。</returns>
        public string this[TypeItemPositionData typeItemPositionData]
        {
            get
            {
                // An unknown key throws KeyNotFoundException. A known key that has not been set
                // yet returns null.
                return value[typeItemPositionData];
            }
            set
            {
                string tmpValue = value;
                // The setter adds any key, even one with no attribute. It does not check the range
                // or the format.
                this.value[typeItemPositionData] = tmpValue;
            }
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="attributesItemPosition">属性クラスの配列</param>
        public DataPosition(AttributeItemPosition[] attributesItemPosition)
        {
            // 変数初期化
            dictionaryAttributeItemPosition = new Dictionary<TypeItemPositionData, AttributeItemPosition>();
            dictionaryAttributeItemPosition.Clear();

            value = new Dictionary<TypeItemPositionData, string>();
            value.Clear();

            // 属性辞書がnullでない場合
            if (attributesItemPosition != null)
            {
                foreach (AttributeItemPosition tmpAttri in attributesItemPosition)
                {

                    if (tmpAttri != null)
                    {
                        // 変更範囲で渡された配列をインスタンスに改める。
                        int[] lowerLimitValues = new int[tmpAttri.LowerLimitValues.GetLength(0)];
                        int[] upperLimitValues = new int[tmpAttri.UpperLimitValues.GetLength(0)];
                        System.Array.Copy(tmpAttri.LowerLimitValues, lowerLimitValues, tmpAttri.LowerLimitValues.GetLength(0));
                        System.Array.Copy(tmpAttri.UpperLimitValues, upperLimitValues, tmpAttri.UpperLimitValues.GetLength(0));

                        int[] lowerRecommendationValues = new int[tmpAttri.LowerRecommendationValues.GetLength(0)];
                        int[] upperRecommendationValues = new int[tmpAttri.UpperRecommendationValues.GetLength(0)];
                        System.Array.Copy(tmpAttri.LowerRecommendationValues, lowerRecommendationValues, tmpAttri.LowerRecommendationValues.GetLength(0));
                        System.Array.Copy(tmpAttri.UpperRecommendationValues, upperRecommendationValues, tmpAttri.UpperRecommendationValues.GetLength(0));

                        // 属性クラスをディープコピーして保存する。
                        AttributeItemPosition attributeItemPositionTmp = new AttributeItemPosition(tmpAttri.TypeItemPositionData, tmpAttri.TypeFormatData,
                            tmpAttri.MaximumLength, tmpAttri.DigitsDecimalPlaces, lowerLimitValues, upperLimitValues,
                            lowerRecommendationValues, upperRecommendationValues, tmpAttri.CanWrite, tmpAttri.CanTransfer, tmpAttri.CountOffset);

                        // 重複していない場合に属性辞書に追加する、合わせて変数に初期化する。
                        if (!dictionaryAttributeItemPosition.ContainsKey(attributeItemPositionTmp.TypeItemPositionData))
                        {
                            // If a type appears more than once, the first attribute is kept and
                            // later ones are ignored. Each kept type starts with a null value.
                            dictionaryAttributeItemPosition.Add(attributeItemPositionTmp.TypeItemPositionData, attributeItemPositionTmp);
                            this.value.Add(attributeItemPositionTmp.TypeItemPositionData, null);
                        }
                    }
                    else
                    {
                        // A null element throws. Attributes already added before it are lost with
                        // the unfinished instance.
                        throw new System.ArgumentNullException();
                    }
                }
            }
            else
            {
                throw new System.ArgumentNullException();
            }
        }

        /// <summary>
        /// 値の範囲内の確認（引数のテキストの形式から符号が変わる可能性がある）
        /// </summary>
        /// <param name="typeItemPositionData">状態基本位置情報。</param>
        /// <param name="value">符号付き文字列。</param>
        /// <returns>値がInt32へ変換できるかどうか。変換できる場合はtrue。できない場合はfalse。</returns>
        public bool CheckRangeValue(TypeItemPositionData typeItemPositionData, string value)
        {
            bool checkRange = false;
            int valueTmp = 0;

            // The String limit is checked as a byte count in the encoding named by the resource,
            // not as a character count. A character that takes two bytes counts twice.
            if (TypeFormatData.String == dictionaryAttributeItemPosition[typeItemPositionData].TypeFormatData)
            {
                // 文字長さの確認
                if (System.Text.Encoding.GetEncoding(Resource_fll.StringSJIS).GetBytes(value).GetLength(0) <= dictionaryAttributeItemPosition[typeItemPositionData].MaximumLength)
                {
                    checkRange = true;
                }
            }
            else if (TypeFormatData.Decimal == dictionaryAttributeItemPosition[typeItemPositionData].TypeFormatData ||
                TypeFormatData.Hexadecimal == dictionaryAttributeItemPosition[typeItemPositionData].TypeFormatData ||
                TypeFormatData.Binary == dictionaryAttributeItemPosition[typeItemPositionData].TypeFormatData)
            {
                // An unknown type throws KeyNotFoundException before any format check.
                if (TypeFormatData.Decimal == dictionaryAttributeItemPosition[typeItemPositionData].TypeFormatData)
                {
                    valueTmp = GetValueFormatDecimal(value, typeItemPositionData);
                }
                else if (TypeFormatData.Hexadecimal == dictionaryAttributeItemPosition[typeItemPositionData].TypeFormatData)
                {
                    // 文字列が8文字でなかったら例外
                    if (Regex.IsMatch(value, Resource_fll.RegexPatternStringHexadecimalLength08))
                    {
                        // The text is read as a 32-bit pattern, so a set high bit gives a negative
                        // number. For example, "FFFFFFFF" gives -1.
                        valueTmp = int.Parse(value, NumberStyles.HexNumber);
                    }
                    else
                    {
                        throw new System.FormatException();
                    }
                }
                else
                {
                    // 文字列が32文字以下でなかったら例外
                    if (Regex.IsMatch(value, Resource_fll.RegexPatternStringBinaryUnder32))
                    {
                        // As with hex, 32 digits with a leading 1 give a negative int.
                        valueTmp = Convert.ToInt32(value, NumberBaseConvertIntegerBinaryString);
                    }
                    else
                    {
                        throw new System.FormatException();
                    }
                }

                // The value passes if it lies inside any one range, bounds included. With no
                // ranges, the result is always false.
                for (int i = 0; i < dictionaryAttributeItemPosition[typeItemPositionData].UpperLimitValues.GetLength(0); i++)
                {
                    // 上下限値の間内にある時
                    if (valueTmp <= dictionaryAttributeItemPosition[typeItemPositionData].UpperLimitValues[i] &&
                        dictionaryAttributeItemPosition[typeItemPositionData].LowerLimitValues[i] <= valueTmp)
                    {
                        checkRange = true;
                    }
                }
            }
            else
            {
                throw new System.ArgumentException();
            }
            return checkRange;
        }

        /// <summary>
        /// copyメソッド
        /// </summary>
        /// <returns>ディープコピーしたインスタンス</returns>
        public DataPosition CreateCopyInstance()
        {
            //　コピーするインスタンスを作成する。
            DataPosition dp = new DataPosition(this.dictionaryAttributeItemPosition.Values.ToArray());

            // 状態情報のコピー
            foreach (TypeItemPositionData typeItemPositionData in dictionaryAttributeItemPosition.Keys)
            {
                // Null and empty values are not copied. The attributes themselves are copied again
                // by the constructor.
                if (!string.IsNullOrEmpty(value[typeItemPositionData]))
                {
                    try
                    {
                        // A failure while copying one value is ignored, and that entry stays null
                        // in the copy.
                        dp[typeItemPositionData] = value[typeItemPositionData];
                    }
                    catch
                    {
                        //eat it
                    }
                }
            }

            return dp;
        }

        /// <summary>
        /// 属性データ型の数値型の値で符号付き文字列から成型
        /// 有効桁（整数部+小数部）に基づいて数値を得る
        /// </summary>
        /// <param name="valueString">符号付き文字列</param>
        /// <param name="type">状態基本位置情報</param>
        /// <returns>数値</returns>
        protected int GetValueFormatDecimal(string valueString, TypeItemPositionData type)
        {
            int value;
            int length;
            try
            {
                // At most one separator is allowed. The digits on both sides are joined, and
                // length records how many came after the separator.
                string[] valueSplit = valueString.Split(Resource_fll.StringPeriod[0]);
                value = 0;
                length = 0;
                if (System.Enum.GetNames(typeof(DataPosition.IndexDataNumeric)).GetLength(0) < valueSplit.GetLength(0))
                {
                    throw new System.FormatException();
                }
                else if ((int)DataPosition.IndexDataNumeric.Decimal == System.Enum.GetNames(typeof(DataPosition.IndexDataNumeric)).GetLength(0) - 1 &&
                    System.Enum.GetNames(typeof(DataPosition.IndexDataNumeric)).GetLength(0) == valueSplit.GetLength(0))
                {
                    // 小数点以下を取得
                    length = valueSplit[(int)DataPosition.IndexDataNumeric.Decimal].Length;
                    // 小数点以下も加算
                    value = int.Parse(valueSplit[(int)DataPosition.IndexDataNumeric.Integer] +
                        valueSplit[(int)DataPosition.IndexDataNumeric.Decimal]);
                }
                else
                {
                    // Without a separator, the whole text must be an integer, and length stays 0.
                    value = int.Parse(valueString);
                }

                // 小数桁に合わせた値を計算

                // 符号、小数点以下の桁数の確認
                int valueTmp;
                // This rescales from the entered number of places to the item's places, rounding
                // away from zero. For example, "12.345" at 2 places gives 12345 / 10 = 1234.5,
                // which becomes 1235. "-12.345" gives -1235. "1.5" at 3 places gives 15 * 100 =
                // 1500.
                if (0 <= value)
                {
                    valueTmp = (int)System.Math.Ceiling(value / System.Math.Pow(MultipleAdjustmentUnitDigitsDecimalPlaces, length - dictionaryAttributeItemPosition[type].DigitsDecimalPlaces));
                }
                else
                {
                    valueTmp = (int)System.Math.Floor(value / System.Math.Pow(MultipleAdjustmentUnitDigitsDecimalPlaces, length - dictionaryAttributeItemPosition[type].DigitsDecimalPlaces));
                }
                value = valueTmp;
            }
            catch
            {
                // Every failure, including int overflow and an unknown type, is reported as a
                // FormatException.
                throw new System.FormatException();
            }
            return value;
        }
    }
}
