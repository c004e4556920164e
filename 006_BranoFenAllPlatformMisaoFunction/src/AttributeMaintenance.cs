using System;
using Properties = global::FunctionsLayerLibrary.Properties;

namespace BranoFen.AllPlatform.Misao.FunctionsLayerLibrary
{
    /*************************************
     * Class name : AttributeMaintenance *
     * Creation date : 2019/08/08        *
     * Update date :                     *
     ************************************/
    /// <summary>
    /// 属性メンテナンス
    /// </summary>
    internal class AttributeMaintenance
    {
        /// <summary>
        /// 取扱最大値
        /// </summary>
        private const int MaximumValuePercentage = 100;

        /// <summary>
        /// 取扱最小値
        /// </summary>
        private const int MinimumValueUnsigned = 0;

        /// <summary>
        /// 取扱最大値
        /// </summary>
        private const UInt32 MaximumValueTypeDayTime = UInt32.MaxValue;

        /// <summary>
        /// 最大値
        /// </summary>
        private const Int64 MaximumValueTypeRotationAxis = 11930464708;

        /// <summary>
        /// 複数単位の小数点右桁数
        /// </summary>
        private const Int32 MultipleAdjustmentUnitDigitsDecimalPlaces = 10;

        /// <summary>
        /// 1日≒24時間
        /// </summary>
        private const int Hours1Day = 24;

        /// <summary>
        /// 1時間≒60分
        /// </summary>
        private const int Minutes1Hour = 60;

        /// <summary>
        /// 1分≒60秒
        /// </summary>
        private const int Seconds1Minute = 60;

        /// <summary>
        /// 有効桁調整
        /// </summary>
        private const int ValueAdjustingDigit = 10;

        /// <summary>
        /// 記号
        /// </summary>
        private string symbolData = string.Empty;
        /// <summary>
        /// 取得します
        /// </summary>
        public string SymbolData
        {
            get { return this.symbolData; }
        }

        /// <summary>
        /// 型情報
        /// </summary>
        private TypeInformationAttributeData typeInformationAttributeData;
        /// <summary>
        /// 取得します
        /// </summary>
        public TypeInformationAttributeData TypeInformationAttributeData
        {
            get { return this.typeInformationAttributeData; }
        }

        /// <summary>
        /// 取扱最大値
        /// </summary>
        private Int64 maximumValue;
        /// <summary>
        /// 取得します
        /// </summary>
        public string MaximumValue
        {
            get 
            {
                string value = string.Empty;
                // The rotation-axis type keeps its limits as counts already, so they are printed
                // raw instead of being passed through the distance conversion a second time.
                if (TypeInformationAttributeData.TypeDistanceRotationAxis != this.typeInformationAttributeData)
                {
                    value = this.ConvertValueFormatType(this.maximumValue);
                }
                else
                {
                    value = this.maximumValue.ToString();
                }

                return value;
            }
        }

        /// <summary>
        /// 取扱日時の最大値
        /// </summary>
        private DateTime maximumValueTypeDate = DateTime.MaxValue;
        /// <summary>
        /// 最大値の日時の日時構成要素
        /// </summary>
        protected enum TimeMaximum
        {
            /// <summary>
            /// 2000-01-01 00:00:00 plus UInt32.MaxValue seconds (4294967295) lands on this instant,
            /// so a date register uses the whole unsigned 32-bit range.
            /// </summary>
            Year = 2136,
            Month = 2,
            Day = 7,
            Hour = 6,
            Minute = 28,
            Second = 15
        }

        /// <summary>
        /// 取扱日時の最小値
        /// </summary>
        private DateTime minimumValueTypeDate = DateTime.MinValue;
        /// <summary>
        /// 最小値の日時の日時構成要素
        /// </summary>
        protected enum TimeMinimum
        {
            Year = 2000,
            Month = 1,
            Day = 1,
            Hour = 0,
            Minute = 0,
            Second = 0
        }

        /// <summary>
        /// 取扱日時
        /// </summary>
        private enum IndexInformationDaysTime
        {
            Day = 0,
            Hour = 1,
            Minute = 2,
            Second = 3
        }

        /// <summary>
        /// 取扱最小値
        /// </summary>
        private Int32 minimumValue;
        /// <summary>
        /// 取得します
        /// </summary>
        public string MinimumValue
        {
            get 
            {
                string value = string.Empty;
                if (TypeInformationAttributeData.TypeDistanceRotationAxis != this.typeInformationAttributeData)
                {
                    value = this.ConvertValueFormatType(this.minimumValue);
                }
                else
                {
                    value = this.minimumValue.ToString();
                }

                return value;
            }
        }

        /// <summary>
        /// 小数点右桁数
        /// </summary>
        private Int32? digitsDecimalPlaces;
        /// <summary>
        /// 取得します
        /// </summary>
        public string DigitsDecimalPlaces
        {
            get { return this.ConvertStringDigitsDecimalPlaces(digitsDecimalPlaces); }
        }

        /// <summary>
        /// 書込許可
        /// </summary>
        private bool canWrite;
        /// <summary>
        /// 取得します
        /// </summary>
        public bool CanWrite
        {
            get { return this.canWrite; }
        }

        /// <summary>
        /// 新しいインスタンスを生成します
        /// </summary>
        /// <param name="symbol">引数1の記号</param>
        /// <param name="type">引数2の型</param>
        /// <param name="canWrite">引数3の書込許否</param>
        public AttributeMaintenance(string symbol, TypeInformationAttributeData type, bool canWrite)
        {
            this.symbolData = symbol;
            this.typeInformationAttributeData = type;
            this.canWrite = canWrite;
            // Both bounds are built here instead of in field initializers so the TypeDate branch
            // below can take their difference.
            this.maximumValueTypeDate = new DateTime((int)TimeMaximum.Year, (int)TimeMaximum.Month, (int)TimeMaximum.Day, (int)TimeMaximum.Hour, (int)TimeMaximum.Minute, (int)TimeMaximum.Second);
            this.minimumValueTypeDate = new DateTime((int)TimeMinimum.Year, (int)TimeMinimum.Month, (int)TimeMinimum.Day, (int)TimeMinimum.Hour, (int)TimeMinimum.Minute, (int)TimeMinimum.Second);

            if (TypeInformationAttributeData.TypeUnsigned2Word0DecimalPoint == type
                || TypeInformationAttributeData.TypeUnsigned2Word1DecimalPoint == type
                || TypeInformationAttributeData.TypeUnsigned2Word2DecimalPoint == type)
            {
                this.maximumValue = UInt32.MaxValue;
                // The decimal-place count is the type's enum value modulo 10, so these enum values
                // must end in 0, 1 or 2 to match their names; an enum value ending in 2 gives two
                // places.
                this.digitsDecimalPlaces = (int)type % MultipleAdjustmentUnitDigitsDecimalPlaces;
            }
            else if (TypeInformationAttributeData.TypePercentage == type)
            {
                // Percent gets no decimal-place count, so DigitsDecimalPlaces reports the minus
                // symbol and values are shown as plain integers.
                this.maximumValue = MaximumValuePercentage;
            }
            else if (TypeInformationAttributeData.TypeSigned2Word0DecimalPoint == type
                || TypeInformationAttributeData.TypeSigned2Word1DecimalPoint == type
                || TypeInformationAttributeData.TypeSigned2Word2DecimalPoint == type)
            {
                this.maximumValue = Int32.MaxValue;
                this.minimumValue = Int32.MinValue;
                this.digitsDecimalPlaces = (int)type % MultipleAdjustmentUnitDigitsDecimalPlaces;
            }
            else if (TypeInformationAttributeData.TypeUnsigned1Word0DecimalPoint == type
                || TypeInformationAttributeData.TypeUnsigned1Word1DecimalPoint == type
                || TypeInformationAttributeData.TypeUnsigned1Word2DecimalPoint == type)
            {
                this.maximumValue = UInt16.MaxValue;
                this.digitsDecimalPlaces = (int)type % MultipleAdjustmentUnitDigitsDecimalPlaces;
            }
            else if (TypeInformationAttributeData.TypeSigned1Word0DecimalPoint == type)
            {
                this.maximumValue = Int16.MaxValue;
                this.minimumValue = Int16.MinValue;
            }
            else if (TypeInformationAttributeData.TypeHexadecimal == type)
            {
                this.maximumValue = UInt32.MaxValue;
            }
            else if (TypeInformationAttributeData.TypeDayTime == type)
            {
                this.maximumValue = MaximumValueTypeDayTime;
            }
            else if (TypeInformationAttributeData.TypeDate == type)
            {
                // The span from the minimum date to the maximum date is 4294967295 seconds, which
                // equals UInt32.MaxValue.
                this.maximumValue = (UInt32)(this.maximumValueTypeDate - this.minimumValueTypeDate).TotalSeconds;   
            }
            else if (TypeInformationAttributeData.TypeDistanceRotationAxis == type)
            {
                // This limit is stored as a count; CompareMaximumValue parses rotation-axis input
                // as a count and compares it here without conversion.
                this.maximumValue = MaximumValueTypeRotationAxis;
                this.digitsDecimalPlaces = (int)type % MultipleAdjustmentUnitDigitsDecimalPlaces;
            }
        }

        /// <summary>
        /// 値(レジスタ)を値(表記形式)に変換する
        /// </summary>
        /// <param name="valueSource">引数1の値</param>
        /// <returns>戻す値は変換した値です</returns>
        public string ConvertValueFormatType(Int64 valueSource)
        {
            string value = string.Empty;
            if (TypeInformationAttributeData.TypeHexadecimal == this.typeInformationAttributeData)
            {
                value = valueSource.ToString(Properties.Resource_fll.HexadecimalFormatString004);
            }
            else if (TypeInformationAttributeData.TypeDayTime == this.typeInformationAttributeData)
            {
                // Splits a seconds count into day, hour, minute and second; for example 90061
                // gives 1 day, 1 hour, 1 minute, 1 second. The order must match
                // IndexInformationDaysTime.
                int[] daysTime = new int[] { (int)(valueSource / (Hours1Day * Minutes1Hour * Seconds1Minute)), (int)(valueSource % (Hours1Day * Minutes1Hour * Seconds1Minute) / (Minutes1Hour * Seconds1Minute)), (int)(valueSource % (Hours1Day * Minutes1Hour * Seconds1Minute) % (Minutes1Hour * Seconds1Minute) / Seconds1Minute), (int)(valueSource % Seconds1Minute) };
                value = String.Join(Properties.Resource_fll.StringSpace, daysTime[(int)IndexInformationDaysTime.Day].ToString(Properties.Resource_fll.DecimalFormatString002), String.Join(Properties.Resource_fll.StringColon, daysTime[(int)IndexInformationDaysTime.Hour].ToString(Properties.Resource_fll.DecimalFormatString001), daysTime[(int)IndexInformationDaysTime.Minute].ToString(Properties.Resource_fll.DecimalFormatString001), daysTime[(int)IndexInformationDaysTime.Second].ToString(Properties.Resource_fll.DecimalFormatString001)));
            }
            else if (TypeInformationAttributeData.TypeDate == this.typeInformationAttributeData)
            {
                // The register holds seconds elapsed since 2000-01-01 00:00:00.
                value = this.minimumValueTypeDate.AddSeconds((Double)valueSource).ToString(Properties.Resource_fll.DateFormat01);
            }
            else if (TypeInformationAttributeData.TypeDistanceRotationAxis == this.typeInformationAttributeData)
            {
                value = this.ConvertDistanceToCount(valueSource).ToString();
            }
            else
            {
                if (this.digitsDecimalPlaces.HasValue)
                {
                    if (this.digitsDecimalPlaces != 0)
                    {
                        string formatDigitsDecimalPlaces = Properties.Resource_fll.StringDecimalIntegerFormatPrefix + this.digitsDecimalPlaces.ToString();
                        // Divides by ten to the power of the decimal places, so 12345 with two
                        // places is shown as 123.45; invariant culture keeps the period as
                        // separator whatever the machine locale.
                        value = (valueSource / (Math.Pow(ValueAdjustingDigit, this.digitsDecimalPlaces.Value))).ToString(formatDigitsDecimalPlaces, System.Globalization.CultureInfo.InvariantCulture);
                    }
                    else
                    {
                        value = valueSource.ToString();
                    }
                }
                else
                {
                    value = valueSource.ToString();
                }
            }

            return value;
        }

        /// <summary>
        /// 値(表記形式)を値(レジスタ)に変換する
        /// </summary>
        /// <param name="valueSource">引数1の値</param>
        /// <returns>戻す値は変換した値です</returns>
        public Int64 ConvertValueRealType(string valueSource)
        {
            Int64 value = 0;
            if (TypeInformationAttributeData.TypeHexadecimal == this.typeInformationAttributeData && System.Text.RegularExpressions.Regex.IsMatch(valueSource, Properties.Resource_fll.RegexPatternStringHexadecimalLength08))
            {
                value = Int64.Parse(valueSource, System.Globalization.NumberStyles.HexNumber);
            }
            else if (TypeInformationAttributeData.TypeDayTime == this.typeInformationAttributeData)
            {
                // The readable form is split on the space and the colons into four parts in day,
                // hour, minute, second order, the reverse of the formatting above.
                string[] daysTime = valueSource.Split(Properties.Resource_fll.StringSpace[0], Properties.Resource_fll.StringColon[0]);
                // Arithmetic is Int64, so a day count above 49710 does not wrap and is caught by
                // the range check.
                Int64 day = (Int64)UInt32.Parse(daysTime[(int)IndexInformationDaysTime.Day]) * (Hours1Day * Minutes1Hour * Seconds1Minute);
                Int64 hour = (Int64)UInt32.Parse(daysTime[(int)IndexInformationDaysTime.Hour]) * (Minutes1Hour * Seconds1Minute);
                Int64 minute = (Int64)UInt32.Parse(daysTime[(int)IndexInformationDaysTime.Minute]) * Seconds1Minute;
                UInt32 second = UInt32.Parse(daysTime[(int)IndexInformationDaysTime.Second]);
                value = (day + hour + minute + second);
            }
            else if (TypeInformationAttributeData.TypeDate == this.typeInformationAttributeData)
            {
                // Parsing uses the current culture, and a date before the minimum gives a negative
                // count, which CompareMinimumValue rejects.
                value = (Int64)(DateTime.Parse(valueSource) - this.minimumValueTypeDate).TotalSeconds;
            }
            else if (TypeInformationAttributeData.TypeDistanceRotationAxis == this.typeInformationAttributeData)
            {
                value = this.ConvertCountToDistance(Int64.Parse(valueSource));
            }
            else
            {
                if (this.digitsDecimalPlaces.HasValue)
                {
                    if (this.digitsDecimalPlaces != 0)
                    {
                        // Removing the period assumes the fraction already has exactly the type's
                        // number of digits; "1.5" with two places would read as 15, not 150, which
                        // is why ValueFormat pads the fraction first.
                        value = Int64.Parse(valueSource.Replace(Properties.Resource_fll.StringPeriod, string.Empty));
                    }
                    else
                    {
                        value = Int64.Parse(valueSource);
                    }
                }
                else
                {
                    value = Int64.Parse(valueSource);
                }
            }

            return value;
        }

        /// <summary>
        /// 値の検査をします
        /// </summary>
        /// <param name="value">引数1の値</param>
        /// <returns>戻す値は次の通りです.<br/>
        /// - true : 合格です。<br/> - false  : エラーです。</returns>
        public bool CheckValue(string value)
        {
            bool returnValue = false;
            // An empty date is allowed; DataMaintenance stores it as UInt32.MaxValue, the maximum
            // date.
            if (TypeInformationAttributeData.TypeDate == this.typeInformationAttributeData && string.Empty == value)
            {
                returnValue = true;
            }
            else
            {
                try
                {
                    returnValue = this.CompareMaximumValue(value) && this.CompareMinimumValue(value);
                }
                catch
                {
                    // Any parse or overflow failure inside the comparisons comes out as a
                    // FormatException, so callers can tell bad text from an out-of-range value,
                    // which returns false.
                    throw new FormatException();
                }
            }

            return returnValue;
        }

        /// <summary>
        /// 最大値との比較をします
        /// </summary>
        /// <param name="value">引数1の値</param>
        /// <returns>戻す値は次の通りです.<br/>
        /// - true : OKです。<br/> - false  : NGです。</returns>
        public bool CompareMaximumValue(string value)
        {
            bool returnCompare = true;

            try
            {
                Int64 valueCompare = 0;
                if (TypeInformationAttributeData.TypeDistanceRotationAxis != this.typeInformationAttributeData)
                {
                    valueCompare = this.ConvertValueRealType(value);
                }
                else
                {
                    // Rotation-axis text is taken as a raw count, the same unit as the stored
                    // limit, instead of being converted back to distance.
                    valueCompare = Int64.Parse(value);
                }
                if (this.maximumValue < valueCompare)
                {
                    returnCompare = false;
                }
            }
            catch
            {
                throw new FormatException();
            }

            return returnCompare;
        }

        /// <summary>
        /// 最小値との比較をします
        /// </summary>
        /// <param name="value">引数1の値</param>
        /// <returns>戻す値は次の通りです.<br/>
        /// - true : OKです。<br/> - false  : NGです。</returns>
        public bool CompareMinimumValue(string value)
        {
            bool returnCompare = true;

            try
            {
                Int64 valueCompare = 0;
                if (TypeInformationAttributeData.TypeDistanceRotationAxis != this.typeInformationAttributeData)
                {
                    valueCompare = this.ConvertValueRealType(value);
                }
                else
                {
                    valueCompare = Int64.Parse(value);
                }
                if (valueCompare < this.minimumValue)
                {
                    returnCompare = false;
                }
            }
            catch
            {
                throw new FormatException();
            }

            return returnCompare;
        }

        /// <summary>
        /// コピーを生成します
        /// </summary>
        /// <returns>戻す値は、コピー先です</returns>
        public AttributeMaintenance CreateCopyInstance()
        {
            // Only the constructor arguments are copied; every limit and the decimal-place count
            // are rebuilt from the type.
            return new AttributeMaintenance(this.symbolData, this.typeInformationAttributeData, this.canWrite);
        }

        /// <summary>
        /// 小数点右桁数を文字列に変換します
        /// </summary>
        /// <param name="value">引数1の値</param>
        /// <returns>戻す値は変換した値です</returns>
        private string ConvertStringDigitsDecimalPlaces(Int32? value)
        {
            string stringDigitsDecimalPlaces = Properties.Resource_fll.StringMinus;
            if (value.HasValue)
            {
                stringDigitsDecimalPlaces = value.Value.ToString();
            }

            return stringDigitsDecimalPlaces;
        }

        /// <summary>
        /// 距離を数に変換する
        /// </summary>
        /// <param name="valueSource">引数1の距離</param>
        /// <returns>戻す値は数です</returns>
        private long ConvertDistanceToCount(Int64 valueSource)
        {
            // Turns a distance into a count using a factor of 1000/360, truncating; 360 becomes
            // 1000. The reverse below truncates as well, so a round trip can lose one step.
            return valueSource * 1000 / 360;
        }

        /// <summary>
        /// 数を距離に変換する
        /// </summary>
        /// <param name="valueSource">引数1の距離</param>
        /// <returns>戻す値は距離です</returns>
        private long ConvertCountToDistance(Int64 valueSource)
        {
            return valueSource * 360 / 1000;
        }
    }
}
