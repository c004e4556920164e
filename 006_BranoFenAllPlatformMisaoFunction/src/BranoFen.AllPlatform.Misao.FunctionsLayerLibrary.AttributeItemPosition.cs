using FunctionsLayerLibrary.Properties;

namespace BranoFen.AllPlatform.Misao.FunctionsLayerLibrary
{
    /// <summary>
    /// 情報属性クラス
    /// </summary>
    public class AttributeItemPosition
    {
        /// <summary>
        /// データ型
        /// </summary>
        private TypeFormatData typeFormatData = TypeFormatData.Decimal;

        /// <summary>
        /// Stringの時用の最大の文字数
        /// </summary>
        private int maximumLength = 1;

        /// <summary>
        /// 数値の時用の整数桁の長さ
        /// </summary>
        private int digitsInteger = 1;

        /// <summary>
        /// 小数桁の長さ（Stringのときは-1）
        /// </summary>
        private int digitsDecimalPlaces;

        /// <summary>
        /// 上限値
        /// </summary>
        private int[] upperLimitValues;

        /// <summary>
        /// 下限値
        /// </summary>
        private int[] lowerLimitValues;

        /// <summary>
        /// 上限推奨値
        /// </summary>
        private int[] upperRecommendationValues;

        /// <summary>
        /// 下限推奨値
        /// </summary>
        private int[] lowerRecommendationValues;

        /// <summary>
        /// リード/ライトのアクセス権
        /// </summary>
        private bool canWrite = true;

        /// <summary>
        /// 転送のアクセス権
        /// </summary>
        private bool canTransfer = true;

        /// <summary>
        /// 値入力における整数なしの場合の整数扱いの値。
        /// </summary>
        private const int DigitsIntegerDefault = 1;

        /// <summary>
        /// 値入力におけるHexadecimal及びBinaryにて10進数から2進数に変換する変換時の基数。
        /// </summary>
        private const int UnitBinary = 2;

        /// <summary>
        /// 範囲の逆変換
        /// </summary>
        protected const int OffsetLast = 1;

        /// <summary>
        /// 単位補正最大公約数
        /// </summary>
        protected const int MultipleAdjustmentUnitDigitsDecimalPlaces = 10;

        /// <summary>
        /// 繰り返し計算用のオフセット
        /// </summary>
        private int[] countOffset;

        /// <summary>
        /// 繰り返し回数
        /// </summary>
        private int[] countRepeat;

        /// <summary>
        /// 状態基本位置情報
        /// </summary>
        private TypeItemPositionData typeItemPositionData;
        /// <summary>
        /// 状態基本位置情報
        /// </summary>
        public TypeItemPositionData TypeItemPositionData
        {
            get
            {
                return typeItemPositionData;
            }
        }

        /// <summary>
        /// データ型
        /// </summary>
        public TypeFormatData TypeFormatData
        {
            get
            {
                return typeFormatData;
            }
        }

        /// <summary>
        /// Stringの時用の最大の文字数
        /// </summary>
        public int MaximumLength
        {
            get
            {
                return maximumLength;
            }
        }

        /// <summary>
        /// 符号を含む数値が行にあるか
        /// </summary>
        public bool IsSignExist
        {
            get
            {
                bool ret = false;
                if (typeItemPositionData == TypeItemPositionData.Position ||
                    typeItemPositionData == TypeItemPositionData.WidthPositioning ||
                    typeItemPositionData == TypeItemPositionData.ZonePlus ||
                    typeItemPositionData == TypeItemPositionData.ZoneMinus)
                {
                    ret = true;
                }
                return ret;
            }
        }

        /// <summary>
        /// 数値の時用の整数桁の長さ
        /// </summary>
        public int DigitsInteger
        {
            get
            {
                return digitsInteger;
            }
        }

        /// <summary>
        /// 小数桁の長さ（Stringのときは-1）
        /// </summary>
        public int DigitsDecimalPlaces
        {
            get
            {
                return digitsDecimalPlaces;
            }
        }

        /// <summary>
        /// 上限値
        /// </summary>
        public int[] UpperLimitValues
        {
            get
            {
                return upperLimitValues;
            }
        }

        /// <summary>
        /// 下限値
        /// </summary>
        public int[] LowerLimitValues
        {
            get
            {
                return lowerLimitValues;
            }
        }

        /// <summary>
        /// 上限推奨値
        /// </summary>
        public int[] UpperRecommendationValues
        {
            get
            {
                return upperRecommendationValues;
            }
        }

        /// <summary>
        /// 下限推奨値
        /// </summary>
        public int[] LowerRecommendationValues
        {
            get
            {
                return lowerRecommendationValues;
            }
        }

        /// <summary>
        /// リード/ライトのアクセス権
        /// </summary>
        public bool CanWrite
        {
            get
            {
                return canWrite;
            }
        }

        /// <summary>
        /// 転送のアクセス権
        /// </summary>
        public bool CanTransfer
        {
            get
            {
                return canTransfer;
            }
        }

        /// <summary>
        /// 繰り返し計算用のオフセット
        /// </summary>
        public int[] CountOffset
        {
            get
            {
                return countOffset;
            }
        }

        /// <summary>
        /// 繰り返し回数
        /// </summary>
        public int[] CountRepeat
        {
            get
            {
                return countRepeat;
            }
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="typeItemPositionData">状態基本位置情報</param>
        /// <param name="typeFormatData">データ型</param>
        /// <param name="maximumLength">Stringの時用の最大の文字数</param>
        /// <param name="digitsDecimalPlaces">小数桁の長さ</param>
        /// <param name="lowerLimitValues">下限値</param>
        /// <param name="upperLimitValues">上限値</param>
        /// <param name="lowerRecommendationValues">下限推奨値</param>
        /// <param name="upperRecommendationValues">上限推奨値</param>
        /// <param name="canWrite">リード/ライトのアクセス権</param>
        /// <param name="canTransfer">転送のアクセス権</param>
        public AttributeItemPosition(TypeItemPositionData typeItemPositionData, TypeFormatData typeFormatData, int maximumLength,
            int digitsDecimalPlaces, int[] lowerLimitValues, int[] upperLimitValues,
            int[] lowerRecommendationValues, int[] upperRecommendationValues,
            bool canWrite, bool canTransfer)
        {
            // メンバ変数への代入
            this.typeItemPositionData = typeItemPositionData;
            // The format must be stored before ChangeRange runs, because both overloads of
            // ChangeRange check it.
            this.typeFormatData = typeFormatData;

            // 小数桁の長さ
            this.digitsDecimalPlaces = digitsDecimalPlaces;

            // Limits passed as null keep these empty arrays. The result is an item with no ranges,
            // not an exception.
            this.canWrite = canWrite;
            this.canTransfer = canTransfer;

            // データベースからの取得データが存在しない時、暫定で値を代入させる
            this.lowerLimitValues = new int[0];
            this.upperLimitValues = new int[0];
            this.lowerRecommendationValues = new int[0];
            this.upperRecommendationValues = new int[0];

            // Numeric formats take the decimal places and range arrays. The String format takes
            // only maximumLength, and the limit arrays then stay empty.
            if (
                typeFormatData == TypeFormatData.Decimal ||
                typeFormatData == TypeFormatData.Hexadecimal ||
                typeFormatData == TypeFormatData.Binary
             )
            {
                // 変換後の範囲変更
                ChangeRange(digitsDecimalPlaces, lowerLimitValues, upperLimitValues, lowerRecommendationValues, upperRecommendationValues);

            }
            else if(typeFormatData == TypeFormatData.String)
            {
                // 変換後の範囲変更
                ChangeRange(maximumLength);
            
            }
            else
            {
                // Any other format value is rejected.
                throw new System.ArgumentOutOfRangeException();
            }
        }

        /// <summary>
        /// コンストラクタ（countOffsetを採用）
        /// </summary>
        /// <param name="typeItemPositionData">状態基本位置情報</param>
        /// <param name="typeFormatData">データ型</param>
        /// <param name="maximumLength">Stringの時用の最大の文字数</param>
        /// <param name="digitsDecimalPlaces">小数桁の長さ</param>
        /// <param name="lowerLimitValues">下限値</param>
        /// <param name="upperLimitValues">上限値</param>
        /// <param name="lowerRecommendationValues">下限推奨値</param>
        /// <param name="upperRecommendationValues">上限推奨値</param>
        /// <param name="canWrite">リード/ライトのアクセス権</param>
        /// <param name="canTransfer">転送のアクセス権</param>
        /// <param name="countOffset">繰り返し計算用のオフセット</param>
        public AttributeItemPosition(TypeItemPositionData typeItemPositionData, TypeFormatData typeFormatData, int maximumLength,
            int digitsDecimalPlaces, int[] lowerLimitValues, int[] upperLimitValues,
            int[] lowerRecommendationValues, int[] upperRecommendationValues,
            bool canWrite, bool canTransfer, int[] countOffset) :
            this(typeItemPositionData: typeItemPositionData, typeFormatData: typeFormatData, maximumLength: maximumLength,
            digitsDecimalPlaces: digitsDecimalPlaces, lowerLimitValues: lowerLimitValues, upperLimitValues: upperLimitValues,
            lowerRecommendationValues: lowerRecommendationValues, upperRecommendationValues: upperRecommendationValues,
            canWrite, canTransfer)
        {
            // メンバ変数への代入
            this.countOffset = countOffset;

            // countOffsetに対してcountRepeatを生成する
            SetCountRepeat();
        }

        /// <summary>
        /// 範囲変更用 String用
        /// </summary>
        /// <param name="maximumLength">Stringの時用の最大の文字数</param>
        public void ChangeRange(int maximumLength)
        {
            // 例外処理
            if (typeFormatData != TypeFormatData.String)
            {
                // This overload applies only to String items. Numeric items must use the range
                // overloads.
                throw new System.InvalidOperationException();
            }
            if (maximumLength <= 0)
            {
                // Zero or a negative length is rejected, and maximumLength keeps its previous
                // value.
                throw new System.ArgumentOutOfRangeException();
            }

            this.maximumLength = maximumLength;
        }

        /// <summary>
        /// An independent copy: ChangeRange and the other changes replace the limit arrays, so the
        /// copy and the original no longer share them once either is changed.
        /// </summary>
        public AttributeItemPosition Copy()
        {
            return (AttributeItemPosition)this.MemberwiseClone();
        }

        /// <summary>
        /// 範囲変更用
        /// </summary>
        /// <param name="digitsDecimalPlaces">小数桁の長さ</param>
        /// <param name="lowerLimitValues">下限値</param>
        /// <param name="upperLimitValues">上限値</param>
        /// <param name="lowerRecommendationValues">下限推奨値</param>
        /// <param name="upperRecommendationValues">上限推奨値</param>
        public void ChangeRange(int? digitsDecimalPlaces,
            int[] lowerLimitValues, int[] upperLimitValues,
            int[] lowerRecommendationValues = null, int[] upperRecommendationValues = null)
        {
            // 例外処理
            if (TypeFormatData.Decimal != typeFormatData && TypeFormatData.Hexadecimal != typeFormatData && TypeFormatData.Binary != typeFormatData)
            {
                throw new System.InvalidOperationException();
            }

            // デフォルト小数桁
            int digitsDecimalPlacesDefaultPosition = this.digitsDecimalPlaces;

            // デフォルトの上限下限の作成
            int[] valueUpperLimitDefault = new int[this.upperLimitValues.GetLength(0)];
            // All four working arrays are indexed with the upper array's length below. The others
            // must be at least that long, or an IndexOutOfRangeException follows.
            System.Array.Copy(this.upperLimitValues, valueUpperLimitDefault, this.upperLimitValues.GetLength(0));

            int[] valueLowerLimitDefault = new int[this.lowerLimitValues.GetLength(0)];
            System.Array.Copy(this.lowerLimitValues, valueLowerLimitDefault, this.lowerLimitValues.GetLength(0));

            int[] upperRecommendationValuesTmp = new int[this.upperRecommendationValues.GetLength(0)];
            System.Array.Copy(this.upperRecommendationValues, upperRecommendationValuesTmp, this.upperRecommendationValues.GetLength(0));

            int[] lowerRecommendationValuesTmp = new int[this.lowerRecommendationValues.GetLength(0)];
            System.Array.Copy(this.lowerRecommendationValues, lowerRecommendationValuesTmp, this.lowerRecommendationValues.GetLength(0));

            // 小数桁の調整
            if (digitsDecimalPlaces != null)
            {
                long tmpValue;
                // A negative scale throws. A null scale keeps the current scale and skips
                // rescaling.
                if (0 > digitsDecimalPlaces)
                {
                    throw new System.ArgumentOutOfRangeException();
                }

                tmpValue = 0;
                // Increasing the scale multiplies by 10 per extra place. For example, 1234 at 2
                // places becomes 12340 at 3 places. The multiplication is unchecked, so large
                // values can wrap around.
                if (digitsDecimalPlacesDefaultPosition < digitsDecimalPlaces)
                {
                    //　デフォルト小数の調整
                    tmpValue = (int)(digitsDecimalPlaces - digitsDecimalPlacesDefaultPosition);
                    for (int i = 0; i < valueUpperLimitDefault.GetLength(0); i++)
                    {
                        for (int j = 0; j < tmpValue; j++)
                        {
                            // 単位補正してから10進数に*する。
                            valueUpperLimitDefault[i] *= MultipleAdjustmentUnitDigitsDecimalPlaces;
                            valueLowerLimitDefault[i] *= MultipleAdjustmentUnitDigitsDecimalPlaces;
                            lowerRecommendationValuesTmp[i] *= MultipleAdjustmentUnitDigitsDecimalPlaces;
                            upperRecommendationValuesTmp[i] *= MultipleAdjustmentUnitDigitsDecimalPlaces;
                        }
                    }
                }
                else if (digitsDecimalPlaces < digitsDecimalPlacesDefaultPosition)
                {
                    //　デフォルト小数の調整
                    tmpValue = (int)(digitsDecimalPlacesDefaultPosition - digitsDecimalPlaces);
                    for (int i = 0; i < valueUpperLimitDefault.GetLength(0); i++)
                    {
                        for (int j = 0; j < tmpValue; j++)
                        {
                            // 単位補正してから10進数に/する。
                            valueUpperLimitDefault[i] /= MultipleAdjustmentUnitDigitsDecimalPlaces;
                            valueLowerLimitDefault[i] /= MultipleAdjustmentUnitDigitsDecimalPlaces;
                            lowerRecommendationValuesTmp[i] /= MultipleAdjustmentUnitDigitsDecimalPlaces;
                            upperRecommendationValuesTmp[i] /= MultipleAdjustmentUnitDigitsDecimalPlaces;
                        }
                    }
                }
                // The new scale becomes the reference that the integer-digit count is measured
                // against.
                digitsDecimalPlacesDefaultPosition = (int)digitsDecimalPlaces;
            }

            // デフォルトの範囲の取得
            int? valueMaxLowerLimitDefault = int.MaxValue;

            // Limits passed in replace the rescaled ones as they are. They are taken to be at the
            // new scale already and are stored by reference, not copied.
            if (upperLimitValues != null)
            {
                valueUpperLimitDefault = upperLimitValues;
            }
            if (lowerLimitValues != null)
            {
                valueLowerLimitDefault = lowerLimitValues;
            }

            // 整合性確認
            if (valueUpperLimitDefault.GetLength(0) != valueLowerLimitDefault.GetLength(0))
            {
                throw new System.ArgumentException();
            }

            // 範囲の設定
            if (upperLimitValues != null || lowerLimitValues != null)
            {
                upperRecommendationValuesTmp = new System.Collections.Generic.List<int>(valueUpperLimitDefault).ToArray();
                lowerRecommendationValuesTmp = new System.Collections.Generic.List<int>(valueLowerLimitDefault).ToArray();
            }

            // 推奨値上限リストの作成
            if (upperRecommendationValues != null)
            {
                // Explicit recommendations are matched to each range; see
                // GetValuesLimitRecommendComplement.
                upperRecommendationValuesTmp = GetValuesLimitRecommendComplement(valueLowerLimitDefault, valueUpperLimitDefault, upperRecommendationValues, false);
            }

            // 推奨値下限リストの作成
            if (lowerRecommendationValues != null)
            {
                lowerRecommendationValuesTmp = GetValuesLimitRecommendComplement(valueLowerLimitDefault, valueUpperLimitDefault, lowerRecommendationValues, true);
            }

            // 整合性確認
            if (valueLowerLimitDefault.GetLength(0) != lowerRecommendationValuesTmp.GetLength(0))
            {
                throw new System.ArgumentException();
            }
            if (valueUpperLimitDefault.GetLength(0) != upperRecommendationValuesTmp.GetLength(0))
            {
                throw new System.ArgumentException();
            }

            for (int i = 0; i < valueUpperLimitDefault.GetLength(0); i++)
            {
                // Hexadecimal and Binary items cannot hold negative limits or recommendations.
                if (TypeFormatData.Binary == typeFormatData || TypeFormatData.Hexadecimal == typeFormatData)
                {
                    if (valueUpperLimitDefault[i] < 0 || valueLowerLimitDefault[i] < 0 || upperRecommendationValuesTmp[i] < 0 || lowerRecommendationValuesTmp[i] < 0)
                    {
                        throw new System.ArgumentOutOfRangeException();
                    }
                }

                if (valueLowerLimitDefault[i] < valueMaxLowerLimitDefault)
                {
                    valueMaxLowerLimitDefault = valueLowerLimitDefault[i];
                }
            }

            // 代入
            this.digitsDecimalPlaces = digitsDecimalPlacesDefaultPosition;
            this.upperLimitValues = valueUpperLimitDefault;
            this.lowerLimitValues = valueLowerLimitDefault;
            this.upperRecommendationValues = upperRecommendationValuesTmp;
            this.lowerRecommendationValues = lowerRecommendationValuesTmp;
            // This must come after the assignments, because GetDigitsInteger reads the new limit
            // fields.
            digitsInteger = GetDigitsInteger(typeFormatData);
        }

        /// <summary>
        /// 範囲変更用（countOffset指定）
        /// </summary>
        /// <param name="digitsDecimalPlaces">小数桁の長さ</param>
        /// <param name="lowerLimitValues">下限値</param>
        /// <param name="upperLimitValues">上限値</param>
        /// <param name="lowerRecommendationValues">下限推奨値</param>
        /// <param name="upperRecommendationValues">上限推奨値</param>
        /// <param name="countOffsetValues">繰り返し計算用のオフセット</param>
        public void ChangeRange(int? digitsDecimalPlaces,
            int[] lowerLimitValues, int[] upperLimitValues,
            int[] lowerRecommendationValues, int[] upperRecommendationValues, int[] countOffsetValues)
        {
            // 代入
            countOffset = countOffsetValues;

            // 範囲の変更
            ChangeRange(digitsDecimalPlaces, lowerLimitValues, upperLimitValues, lowerRecommendationValues, upperRecommendationValues);

            // countOffsetに対してcountRepeatを生成する
            SetCountRepeat();
        }

        /// <summary>
        /// 整数桁の長さ取得
        /// </summary>
        /// <param name="typeFormatData">データ型</param>
        /// <returns>整数桁の長さ</returns>
        private int GetDigitsInteger(TypeFormatData typeFormatData)
        {
            // 整数桁の長さが0以下の時は1扱いとする

            int digitsInteger = DigitsIntegerDefault;
            // デフォルト最大値
            int valueUpperLimitDefault = int.MinValue;

            // デフォルト最小値
            int valueLowerLimitDefault = int.MaxValue;

            // デフォルトの上限下限の作成
            for (int i = 0; i < upperLimitValues.GetLength(0); i++)
            {
                // デフォルト最大値取得
                if (valueUpperLimitDefault < upperLimitValues[i])
                {
                    // The widest values are taken across all ranges. With no ranges, int.MinValue
                    // and int.MaxValue remain, and both measure 10 decimal digits.
                    valueUpperLimitDefault = upperLimitValues[i];
                }
                // デフォルト最小値取得
                if (lowerLimitValues[i] < valueLowerLimitDefault)
                {
                    valueLowerLimitDefault = lowerLimitValues[i];
                }
            }

            // 整数の長さ一時的な変数作成
            int tmpDigitsIntergerUpper = 1;
            int tmpDigitsInterverLower = 1;

            // The count is decimal digits without the sign, minus the decimal places, and never
            // less than 1. For example, upper 12345 at 2 places gives 5 - 2 = 3, and lower -99
            // gives 0, so the result is 3.
            if (TypeFormatData.Decimal == typeFormatData)
            {
                // 整数の長さ一時的な変数作成
                tmpDigitsIntergerUpper = valueUpperLimitDefault.ToString().Replace(Resource_fll.StringMinus, string.Empty).Length;
                tmpDigitsInterverLower = valueLowerLimitDefault.ToString().Replace(Resource_fll.StringMinus, string.Empty).Length;

                // 実際に代入する値
                digitsInteger = (tmpDigitsIntergerUpper > tmpDigitsInterverLower ? tmpDigitsIntergerUpper : tmpDigitsInterverLower) - digitsDecimalPlaces;
                if (digitsInteger <= 0)
                {
                    digitsInteger = DigitsIntegerDefault;
                }
            }
            else if (TypeFormatData.Hexadecimal == typeFormatData)
            {
                // 整数の長さ一時的な変数作成
                tmpDigitsIntergerUpper = valueUpperLimitDefault.ToString(Resource_fll.HexadecimalFormatString005).Length;
                // The count is the length of each limit in the resource's hex format string, and
                // the longer one is used.
                tmpDigitsInterverLower = valueLowerLimitDefault.ToString(Resource_fll.HexadecimalFormatString005).Length;

                // 実際に代入する値
                digitsInteger = tmpDigitsIntergerUpper > tmpDigitsInterverLower ? tmpDigitsIntergerUpper : tmpDigitsInterverLower;
            }
            else if (TypeFormatData.Binary == typeFormatData)
            {
                // 整数の長さ一時的な変数作成
                for (int valueUpperLimitDefaultTmp = valueUpperLimitDefault; 1 < valueUpperLimitDefaultTmp; valueUpperLimitDefaultTmp /= 2)
                {
                    // This counts binary digits by halving. For example, 5 gives 5, 2, 1, which is
                    // 3 digits ("101"). Values of 1 or less, including negatives, count as 1.
                    tmpDigitsIntergerUpper++;
                }
                for (int valueLowerLimitDefaultTmp = valueLowerLimitDefault; 1 < valueLowerLimitDefaultTmp; valueLowerLimitDefaultTmp /= 2)
                {
                    tmpDigitsInterverLower++;
                }

                // 実際に代入する値
                digitsInteger = tmpDigitsIntergerUpper > tmpDigitsInterverLower ? tmpDigitsIntergerUpper : tmpDigitsInterverLower;
            }
            return digitsInteger;
        }

        /// <summary>
        /// 推奨値と違う下限と推奨値、上限値の補完作成
        /// </summary>
        /// <param name="lowerLimitValues">下限値</param>
        /// <param name="upperLimitValues">上限値</param>
        /// <param name="recommendationValues">上下限推奨値</param>
        /// <param name="isLower">trueであれば下限 falseであれば上限</param>
        /// <returns>上下限の補完作成の配列</returns>
        private int[] GetValuesLimitRecommendComplement(int[] lowerLimitValues, int[] upperLimitValues, int[] recommendationValues, bool isLower)
        {
            System.Collections.Generic.List<int> valueRet = new System.Collections.Generic.List<int>();
            // 初期化
            valueRet.Clear();

            // For each range, the first recommendation inside [lower, upper] that is not already
            // used is taken. Otherwise the range's lower or upper limit is used. For example,
            // ranges [0,10] and [20,30] with the upper recommendations {5} give {5,30}.
            for (int i = 0; i < lowerLimitValues.GetLength(0); i++)
            {
                if (recommendationValues.GetLength(0) == 0)
                {
                    valueRet.Add(isLower ? lowerLimitValues[i] : upperLimitValues[i]);
                }
                for (int j = 0; j < recommendationValues.GetLength(0); j++)
                {
                    if (lowerLimitValues[i] <= recommendationValues[j] && recommendationValues[j] <= upperLimitValues[i])
                    {
                        if (!valueRet.Contains(recommendationValues[j]))
                        {
                            // 推奨値が範囲内にある時は推奨値を追加
                            valueRet.Add(recommendationValues[j]);
                            // Stopping at the first match gives each range at most one recommended
                            // value.
                            break;
                        }
                    }
                    // 推奨値が範囲内にない時は、推奨値が最後まで見つからなかった時
                    if (j + 1 == recommendationValues.GetLength(0))
                    {
                        // The fallback runs only when the last candidate has been checked without
                        // a break. This covers the case where every in-range candidate was already
                        // used by an earlier range.
                        if (isLower)
                        {
                            // 下限の追加
                            valueRet.Add(lowerLimitValues[i]);
                        }
                        else
                        {
                            // 上限の追加
                            valueRet.Add(upperLimitValues[i]);
                        }
                    }
                }
            }

            return valueRet.ToArray();
        }

        /// <summary>
        /// countOffsetに対するcountRepeatの作成
        /// </summary>
        private void SetCountRepeat()
        {
            // 必要な数を確認する
            int countRepeatCount = 0;

            // 上限下限がnullじゃない、かつ同じ配列の数となっているかの確認
            if (null != upperLimitValues && null != lowerLimitValues && null != countOffset
                && upperLimitValues.Length == lowerLimitValues.Length && upperLimitValues.Length == countOffset.Length)
            {
                // If the three arrays differ in length or any is null, countRepeat is left as it
                // was, and may still be null.
                countRepeatCount = upperLimitValues.Length;
            }

            // 0より大きい時、下限（または上限）で生成する
            if (0 < countRepeatCount)
            {
                countRepeat = new int[countRepeatCount];
                for (int i = 0; i < countRepeatCount; i++)
                {
                    // This is the number of offset steps that fit in the range, rounded toward
                    // zero. For example, 0..100 with offset 30 gives 3. An offset of 0 throws
                    // DivideByZeroException.
                    countRepeat[i] = (upperLimitValues[i] - lowerLimitValues[i]) / countOffset[i];
                }
            }
        }
    }
}
