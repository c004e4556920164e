using System;
using System.Linq;
using Properties = FunctionsLayerLibrary.Properties;

namespace BranoFen.AllPlatform.Misao.FunctionsLayerLibrary {
    /// <summary>
    /// パラメータ情報属性情報。
    /// </summary>
    internal class AttributeParameterTuning {
        /// <summary>
        /// 値。
        /// </summary>
        private long valueMinimum;
        /// <summary>
        /// 値。
        /// </summary>
        private long valueMaximum;
        /// <summary>
        /// 小数点表示桁数。
        /// </summary>
        private int digitsDecimalPlaces;
        /// <summary>
        /// 調整する単位の増加数（10(10^1)）は小数点の桁数分を調整する際に使用
        /// </summary>
        private const int MultipleAdjustmentUnitDigitsDecimalPlaces = 10;

        /// <summary>
        /// 値を返します。
        /// </summary>
        public string ValueMinimum {
            // The bounds are kept as scaled integers and given out as decimal text with the same
            // digit setting as values.
            get {
                return ConvertStringValue(valueMinimum);
            }
        }
        /// <summary>
        /// 値を返します。
        /// </summary>
        public string ValueMaximum {
            get {
                return ConvertStringValue(valueMaximum);
            }
        }
        /// <summary>
        /// 値を返します。
        /// </summary>
        public int DigitsDecimalPlaces {
            get {
                return digitsDecimalPlaces;
            }
            set {
                digitsDecimalPlaces = value;
            }
        }
        /// <summary>
        /// コンストラクタです。
        /// </summary>
        /// <param name="valueMinimum">値</param>
        /// <param name="valueMaximum">値</param>
        /// <param name="digitsDecimalPlaces">小数点表示桁数</param>
        public AttributeParameterTuning(long valueMinimum, long valueMaximum, int digitsDecimalPlaces) {
            this.valueMinimum = valueMinimum;
            this.valueMaximum = valueMaximum;
            this.digitsDecimalPlaces = digitsDecimalPlaces;
        }
        /// <summary>
        /// 数値（long）を表示文字列（小数点を含む）に変換する。
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public string ConvertStringValue(long value) {
            //対象値・文字列
            string valueString = value.ToString().Replace(Properties.Resource_fll.StringMinus, string.Empty);
            if(digitsDecimalPlaces != 0) {
                //小数点表示桁数分0埋め
                for(int intLoop = 0; intLoop < digitsDecimalPlaces; intLoop++) {
                    // Pads with leading zeros until there is at least one digit before the point:
                    // with 2 places, 5 becomes 005, then 0.05.
                    if(valueString.Length <= digitsDecimalPlaces) {
                        valueString = string.Join(string.Empty, [0.ToString(), valueString]);
                    }
                    if(digitsDecimalPlaces < valueString.Length) {
                        break;
                    }
                }
                //小数点表示位置まで進んで「.」挿入
                valueString = valueString.Insert(valueString.Length - digitsDecimalPlaces, Properties.Resource_fll.StringPeriod);
            }
            //値がマイナスの場合はマイナスを付与
            if(value < 0) {
                valueString = Properties.Resource_fll.StringMinus + valueString;
            }
            return valueString;
        }
        /// <summary>
        /// 数値の文字列（小数点を含む）をlong型に変換して返す。
        /// </summary>
        /// <param name="stringValue">対象文字列</param>
        /// <returns>long値</returns>
        public long ConvertNumericValue(string stringValue) {
            // Any failure, including null or non-numeric text, comes out as FormatException.
            try {
                //小数点ごとに区分
                string[] valueDivided = stringValue.Split(Properties.Resource_fll.StringPeriod[0], StringSplitOptions.None);
                long value = 0;
                int multiple = 0;
                // More than one period gives more than two parts and is a format error.
                if(Enum.GetNames(typeof(IndexValueDivided)).GetLength(0) < valueDivided.GetLength(0)) {
                    //フォーマットエラー
                    throw new FormatException();
                }
                else if(Enum.GetNames(typeof(IndexValueDivided)).GetLength(0) == valueDivided.GetLength(0)) {
                    //小数点あり
                    multiple = valueDivided[(int)IndexValueDivided.Decimal].Length;
                    // Joining the parts drops the point; multiple records how many decimal digits
                    // were given.
                    value = long.Parse(valueDivided[(int)IndexValueDivided.Integer] + valueDivided[(int)IndexValueDivided.Decimal]);
                }
                else {
                    //小数点なし
                    value = long.Parse(stringValue);
                }
                //値補正
                return (long)Math.Round(value / Math.Pow(10, (multiple - digitsDecimalPlaces)));
            } catch { throw new FormatException(); }
        }
        /// <summary>
        /// 値の入力判定。変換できれば、判定結果true
        /// </summary>
        /// <param name="value">対象値</param>
        /// <returns>判定結果</returns>
        public bool CheckValueValid(string value) {
            //初期値
            bool result = false;
            // A format error counts as invalid, the same as out of range.
            try {
                //数値/小数から整数を生成。
                long valueInt = ConvertNumericValue(value);
                //値が許容範囲
                if(valueMinimum <= valueInt && valueInt <= valueMaximum) {
                    result = true;
                }
            } catch {
                result = false;
            }
            return result;
        }
        /// <summary>
        /// 値がリミットの範囲外。
        /// </summary>
        /// <param name="value">対象値</param>
        /// <returns>判定結果</returns>
        public TypeCheckResult CheckValueRange(string value) {
            //初期値
            TypeCheckResult result = TypeCheckResult.Ok;
            try {
                if(CheckValueValid(value) == false) {
                    // A value equal to the minimum passes the valid check first, so reaching here
                    // with less-or-equal means under the minimum; anything else invalid is over
                    // the maximum.
                    if(ConvertNumericValue(value) <= valueMinimum) {
                        result = TypeCheckResult.UnderMinimumValue;
                    }
                    else {
                        result = TypeCheckResult.ExcessMaximumValue;
                    }
                }
            } catch {
                // Only text that cannot be parsed reaches here, because the parse inside the valid
                // check already failed quietly.
                result = TypeCheckResult.ErrorFormat;
            }
            return result;
        }
        /// <summary>
        /// 小数点表示桁数を算出する際に使用するインデックス。
        /// </summary>
        private enum IndexValueDivided : int {
            /// <summary>
            /// Part order after splitting on the period; the member count, 2, is also the most
            /// parts allowed.
            /// </summary>
            Integer, Decimal
        }
    }
}
