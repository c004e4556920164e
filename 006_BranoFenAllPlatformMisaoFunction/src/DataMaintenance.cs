using System;
using Properties = global::FunctionsLayerLibrary.Properties;

namespace BranoFen.AllPlatform.Misao.FunctionsLayerLibrary
{
    /**********************************
     * Class name : DataMaintenance   *
     * Creation date : 2019/08/08     *
     * Update date :                  *
     *********************************/
    /// <summary>
    /// データメンテナンス
    /// </summary>
    internal class DataMaintenance
    {
        /// <summary>
        /// データの値(値書式)を加工する
        /// </summary>
        private enum IndexValueSplit
        {
            Integer = 0,
            Decimal = 1
        }

        /// <summary>
        /// データの値(レジスタ)
        /// </summary>
        private UInt32 valueRegister;
        /// <summary>
        /// 取得／設定します
        /// </summary>
        public UInt32 ValueRegister
        {
            // The formatted value is produced first, and the register is assigned only if that
            // succeeds, so a conversion failure leaves the register unchanged.
            get { return this.valueRegister; }
            set
            {
                string newValueFormat = string.Empty;
                try
                {
                    newValueFormat = this.ConvertValueFormat(value);
                    this.valueRegister = value;
                }
                catch
                {
                    throw new FormatException();
                }

                // The new values are kept even when the range check then throws, so after
                // ArgumentOutOfRangeException the object holds the rejected value.
                this.valueFormat = newValueFormat;
                if (false == this.attributeMaintenance.CheckValue(newValueFormat))
                {
                    throw new ArgumentOutOfRangeException();
                }
                else
                {
                    if (TypeInformationAttributeData.TypeDate == this.attributeMaintenance.TypeInformationAttributeData
                        || this.attributeMaintenance.SymbolData == Properties.Resource_fll.SymbolTfan.ToLower())
                    {
                        // For dates, and for the symbol in the SymbolTfan resource, the maximum
                        // value means empty; this is the reverse of the ValueFormat setter.
                        if (this.attributeMaintenance.MaximumValue == this.valueFormat)
                        {
                            this.valueFormat = string.Empty;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// データの値(値書式)
        /// </summary>
        private string valueFormat = string.Empty;
        /// <summary>
        /// 取得／設定します
        /// </summary>
        public string ValueFormat
        {
            get { return this.valueFormat; }
            set
            {
                string newValueFormat = value;
                UInt32 newValueRegister = 0;
                if ((TypeInformationAttributeData.TypeDate == this.attributeMaintenance.TypeInformationAttributeData
                    || this.attributeMaintenance.SymbolData == Properties.Resource_fll.SymbolTfan.ToLower())
                    && string.Empty == newValueFormat)
                {
                    // An empty entry for these attributes is stored as UInt32.MaxValue, which the
                    // ValueRegister setter turns back into an empty string.
                    newValueRegister = UInt32.MaxValue;
                }
                else
                {
                    try
                    {
                        if (TypeInformationAttributeData.TypeSigned2Word1DecimalPoint == this.attributeMaintenance.TypeInformationAttributeData
                            || TypeInformationAttributeData.TypeSigned2Word2DecimalPoint == this.attributeMaintenance.TypeInformationAttributeData
                            || TypeInformationAttributeData.TypeUnsigned1Word1DecimalPoint == this.attributeMaintenance.TypeInformationAttributeData
                            || TypeInformationAttributeData.TypeUnsigned1Word2DecimalPoint == this.attributeMaintenance.TypeInformationAttributeData
                            || TypeInformationAttributeData.TypeUnsigned2Word1DecimalPoint == this.attributeMaintenance.TypeInformationAttributeData
                            || TypeInformationAttributeData.TypeUnsigned2Word2DecimalPoint == this.attributeMaintenance.TypeInformationAttributeData)
                        {
                            int lengthNumberOfDecimalPlace = int.Parse(this.attributeMaintenance.DigitsDecimalPlaces);
                            string[] splitValueFormat = newValueFormat.Split(Properties.Resource_fll.StringPeriod[0]);

                            string valueRegisterInteger = splitValueFormat[(int)IndexValueSplit.Integer];
                            string valueRegisterDecimal = string.Empty;
                            // A fraction is read only when the text splits into exactly two parts,
                            // the integer and decimal parts; text with no period is treated as
                            // having no fraction.
                            if (splitValueFormat.GetLength(0) == Enum.GetNames(typeof(IndexValueSplit)).GetLength(0))
                            {
                                valueRegisterDecimal = splitValueFormat[(int)IndexValueSplit.Decimal];
                            }

                            //(参考)小数点右桁数が指定数未満なら、0を補充
                            for (int indexNumberOfPeriod = valueRegisterDecimal.Length; indexNumberOfPeriod < lengthNumberOfDecimalPlace; indexNumberOfPeriod++)
                            {
                                // Zeros are added at the right so the fraction has the type's
                                // exact digit count; for example "1.5" with two places becomes
                                // "1.50", and the period-stripping parse then gives 150. Longer
                                // fractions are not shortened.
                                valueRegisterDecimal = valueRegisterDecimal + 0;
                            }

                            //小数部分 => 整数部分 + 小数部分
                            newValueFormat = valueRegisterInteger + Properties.Resource_fll.StringPeriod + valueRegisterDecimal;
                        }

                        newValueRegister = this.ConvertValueRegister(newValueFormat);
                    }
                    catch
                    {
                        throw new FormatException();
                    }
                }

                this.valueRegister = newValueRegister;
                this.valueFormat = newValueFormat;
                if (false == this.attributeMaintenance.CheckValue(newValueFormat))
                {
                    throw new ArgumentOutOfRangeException();
                }
            }
        }

        /// <summary>
        /// アドレス
        /// </summary>
        private UInt16? address;
        /// <summary>
        /// 取得／設定します
        /// </summary>
        public UInt16? Address
        {
            get { return this.address; }
            set
            {
                // Address and SizeData can be set only once; later assignments are ignored. A size
                // of 0 counts as unset.
                if (false == this.address.HasValue)
                {
                    this.address = value;
                }
            }
        }

        /// <summary>
        /// データサイズ
        /// </summary>
        private int sizeData;
        /// <summary>
        /// 取得／設定します
        /// </summary>
        public int SizeData
        {
            get { return this.sizeData; }
            set
            {
                if (0 == this.sizeData)
                {
                    this.sizeData = value;
                }
            }
        }

        /// <summary>
        /// 属性メンテナンス(属性データ)
        /// </summary>
        private AttributeMaintenance attributeMaintenance;
        /// <summary>
        /// 取得します
        /// </summary>
        public AttributeMaintenance AttributeMaintenance
        {
            get { return this.attributeMaintenance; }
        }

        /// <summary>
        /// 属性メンテナンスを初期化し、取得／設定できるようにする 
        /// </summary>
        /// <param name="attributeMaintenance">引数1の属性メンテナンス</param>
        public DataMaintenance(AttributeMaintenance attributeMaintenance)
        {
            // The attributes are copied so that each data item owns its own instance.
            this.attributeMaintenance = attributeMaintenance.CreateCopyInstance();
        }

        /// <summary>
        /// 値(値書式)を値(レジスタ)に変換する
        /// </summary>
        /// <param name="valueSource">引数1の値</param>
        /// <returns>戻す値は変換した値です</returns>
        public UInt32 ConvertValueRegister(string valueSource)
        {
            UInt32 value = 0;
            if (TypeInformationAttributeData.TypeSigned2Word0DecimalPoint == this.attributeMaintenance.TypeInformationAttributeData
                || TypeInformationAttributeData.TypeSigned2Word1DecimalPoint == this.attributeMaintenance.TypeInformationAttributeData
                || TypeInformationAttributeData.TypeSigned2Word2DecimalPoint == this.attributeMaintenance.TypeInformationAttributeData)
            {
                // Signed values are stored by their two's-complement bit pattern; −1 becomes
                // 0xFFFFFFFF. The hex round trip reinterprets the sign bit without a range error.
                value = UInt32.Parse(((Int32)this.attributeMaintenance.ConvertValueRealType(valueSource)).ToString(Properties.Resource_fll.HexadecimalFormatString004), System.Globalization.NumberStyles.HexNumber);
            }
            else if (TypeInformationAttributeData.TypeSigned1Word0DecimalPoint == this.attributeMaintenance.TypeInformationAttributeData)
            {
                // Same reinterpretation for one-word signed values; −1 becomes 0xFFFF.
                value = UInt16.Parse(((Int16)this.attributeMaintenance.ConvertValueRealType(valueSource)).ToString(Properties.Resource_fll.HexadecimalFormatString003), System.Globalization.NumberStyles.HexNumber);
            }
            else
            {
                value = (UInt32)this.attributeMaintenance.ConvertValueRealType(valueSource);
            }

            return value;
        }

        /// <summary>
        /// 値(レジスタ)を値(値書式)に変換する
        /// </summary>
        /// <param name="valueSource">引数1の値</param>
        /// <returns>戻す値は変換した値です</returns>
        public string ConvertValueFormat(UInt32 valueSource)
        {
            string value = string.Empty;
            if (TypeInformationAttributeData.TypeSigned2Word0DecimalPoint == this.attributeMaintenance.TypeInformationAttributeData
                || TypeInformationAttributeData.TypeSigned2Word1DecimalPoint == this.attributeMaintenance.TypeInformationAttributeData
                || TypeInformationAttributeData.TypeSigned2Word2DecimalPoint == this.attributeMaintenance.TypeInformationAttributeData)
            {
                // Reverses the register conversion above, so 0xFFFFFFFF is read back as −1 before
                // formatting.
                value = this.attributeMaintenance.ConvertValueFormatType(Int32.Parse(valueSource.ToString(Properties.Resource_fll.HexadecimalFormatString004), System.Globalization.NumberStyles.HexNumber));
            }
            else if (TypeInformationAttributeData.TypeSigned1Word0DecimalPoint == this.attributeMaintenance.TypeInformationAttributeData)
            {
                value = this.attributeMaintenance.ConvertValueFormatType(Int16.Parse(valueSource.ToString(Properties.Resource_fll.HexadecimalFormatString003), System.Globalization.NumberStyles.HexNumber));
            }
            else
            {
                value = this.attributeMaintenance.ConvertValueFormatType(valueSource);
            }

            return value;
        }
    }
}
