namespace BranoFen.AllPlatform.Misao.FunctionsLayerLibrary
{
    using System;
    using System.Linq;
    using BranoFen.AllPlatform.Misao.PhysicalTargetVirtualizationLayer;
    using Properties = global::FunctionsLayerLibrary.Properties;

    /// <summary>
    /// ユーザーパラメータ属性を表すクラス
    /// </summary>
    public class AttributeParameterUser
        : DataDatabase
    {
        /// <summary>
        /// 結果セットのインデックス（属性取得)
        /// </summary>
        private enum IndexResultAttributeParameterUserGet
        {
            /// <summary>
            /// パラメータNo
            /// </summary>
            Number = 0,

            /// <summary>
            /// データ型
            /// </summary>
            TypeFormatData,

            /// <summary>
            /// データ格納最大長
            /// </summary>
            MaximumLength,

            /// <summary>
            /// フラグ（符号存在フラグ）
            /// </summary>
            FlagIsSignExist,

            /// <summary>
            /// 整数部桁数
            /// </summary>
            DigitsInteger,

            /// <summary>
            /// 小数部桁数
            /// </summary>
            DigitsDecimalPlaces,

            /// <summary>
            /// 最小値
            /// </summary>
            MinimumValue,

            /// <summary>
            /// 最大値
            /// </summary>
            MaximumValue,

            /// <summary>
            /// フラグ（更新書き込みフラグ）
            /// </summary>
            FlagCanWrite,

            /// <summary>
            /// 数値変換単位分類
            /// </summary>
            TypeConversionUnit
        }

        /// <summary>
        /// 条件文の結果セットのインデックス（属性登録)
        /// </summary>
        private enum IndexResultAttributeParameterUserSet
        {
            /// <summary>
            /// パラメータNo
            /// </summary>
            Number = 0,

            /// <summary>
            /// データ型
            /// </summary>
            TypeFormatData,

            /// <summary>
            /// データ格納最大長
            /// </summary>
            MaximumLength,

            /// <summary>
            /// 小数部桁数
            /// </summary>
            DigitsDecimalPlaces,

            /// <summary>
            /// 最小値
            /// </summary>
            MinimumValue,

            /// <summary>
            /// 最大値
            /// </summary>
            MaximumValue,

            /// <summary>
            /// フラグ（更新書き込みフラグ）
            /// </summary>
            FlagCanWrite,

            /// <summary>
            /// 数値変換単位分類
            /// </summary>
            TypeConversionUnit
        }

        /// <summary>
        /// 整数部桁数の最小値
        /// </summary>
        private const int LengthIntegerMinimum = 1;

        /// <summary>
        /// 符号付き文字数
        /// </summary>
        private const int LengthStringSignMinus = 1;

        /// <summary>
        /// OnBitレジスタの値
        /// </summary>
        protected const int OnBit = 1;

        /// <summary>
        /// パラメータNo
        /// </summary>
        private ushort number;

        /// <summary>
        /// データ型
        /// </summary>
        private TypeFormatData typeFormatData;

        /// <summary>
        /// 符号存在フラグ
        /// </summary>
        private bool isSignExist;

        /// <summary>
        /// 小数部桁数
        /// </summary>
        private int digitsDecimalPlaces;

        /// <summary>
        /// 最大値
        /// </summary>
        private long maximumValue;

        /// <summary>
        /// 最小値
        /// </summary>
        private long minimumValue;

        /// <summary>
        /// システムコード
        /// </summary>
        private byte codeSystem;

        /// <summary>
        /// 子番号
        /// </summary>
        private byte codeUnit;

        /// <summary>
        /// バージョン番号
        /// </summary>
        private ushort version;

        /// <summary>
        /// 機体種別系列
        /// </summary>
        private SeriesSlaveMachine seriesSlaveMachine;

        /// <summary>
        /// コマンド文字列
        /// </summary>
        private string sqlCommand = string.Empty;

        /// <summary>
        /// パラメータNoを取得
        /// </summary>
        public ushort Number
        {
            get { return this.number; }
        }

        /// <summary>
        /// データ型を取得
        /// </summary>
        public TypeFormatData TypeFormatData
        {
            get { return this.typeFormatData; }
        }

        private int maximumLength = 1;

        /// <summary>
        /// データ格納最大長を取得
        /// </summary>
        public int MaximumLength
        {
            get { return this.maximumLength; }
        }

        /// <summary>
        /// 符号存在フラグを取得
        /// </summary>
        public bool IsSignExist
        {
            get { return this.isSignExist; }
        }

        private int digitsInteger = 1;

        /// <summary>
        /// 整数部桁数を取得
        /// </summary>
        public int DigitsInteger
        {
            get { return this.digitsInteger; }
        }

        /// <summary>
        /// 小数部桁数を取得
        /// </summary>
        public int DigitsDecimalPlaces
        {
            get { return this.digitsDecimalPlaces; }
        }

        /// <summary>
        /// 最大値を取得
        /// </summary>
        public long MaximumValue
        {
            get { return this.maximumValue; }
        }

        /// <summary>
        /// 最小値を取得
        /// </summary>
        public long MinimumValue
        {
            get { return this.minimumValue; }
        }

        private bool canWrite = true;

        /// <summary>
        /// 更新書き込みフラグを取得
        /// </summary>
        public bool CanWrite
        {
            get { return this.canWrite; }
        }

        /// <summary>
        /// 数値変換単位分類を取得
        /// </summary>
        public TypeConversionUnit TypeConversionUnit
        {
            get { return this.typeConversionUnit; }
        }

        /// <summary>
        /// コマンド文字列を取得
        /// </summary>
        public string SqlCommand
        {
            get { return this.sqlCommand; }
        }

        /// <summary>
        /// 呼出側の種別種類を示す値を取得
        /// </summary>
        private TypeSlaveMachine typeSlaveMachine = TypeSlaveMachine.Local;

        /// <summary>
        /// 取得した属性を保持するプロパティ
        /// </summary>
        public string[] DataResult
        {
            get
            {
                // The getter emits ten fields in the Get layout, while the setter reads the
                // eight-field Set layout, so the array returned here is not index-compatible with
                // what the setter expects.
                string[] dataValue = new string[Enum.GetNames(typeof(IndexResultAttributeParameterUserGet)).GetLength(0)];
                dataValue[(int)IndexResultAttributeParameterUserGet.Number] = this.number.ToString();
                dataValue[(int)IndexResultAttributeParameterUserGet.TypeFormatData] = ((int)this.typeFormatData).ToString();
                dataValue[(int)IndexResultAttributeParameterUserGet.MaximumLength] = this.maximumLength.ToString();
                dataValue[(int)IndexResultAttributeParameterUserGet.FlagIsSignExist] = (this.isSignExist ? 1 : 0).ToString();
                dataValue[(int)IndexResultAttributeParameterUserGet.DigitsInteger] = this.digitsInteger.ToString();
                dataValue[(int)IndexResultAttributeParameterUserGet.DigitsDecimalPlaces] = this.digitsDecimalPlaces.ToString();
                dataValue[(int)IndexResultAttributeParameterUserGet.MinimumValue] = this.minimumValue.ToString();
                dataValue[(int)IndexResultAttributeParameterUserGet.MaximumValue] = this.maximumValue.ToString();
                dataValue[(int)IndexResultAttributeParameterUserGet.FlagCanWrite] = (this.canWrite ? 1 : 0).ToString();
                dataValue[(int)IndexResultAttributeParameterUserGet.TypeConversionUnit] = ((int)this.typeConversionUnit).ToString();

                return dataValue;
            }

            set
            {
                ushort valueNumber = 0;
                int valueTypeFormatData = 0;
                string[] tempEnumNamesTypeFormatData;
                TypeFormatData tempConversionTypeFormatData = TypeFormatData.String;
                int valueMaximumLength = 0;
                ushort valueDigitsDecimalPlaces = 0;
                long valueMinimumValue = 0;
                long valueMaximumValue = 0;
                int valueTypeConversionUnit = 0;
                string[] tempEnumNamesTypeConversionUnit;
                TypeConversionUnit tempTypeConversionUnit = TypeConversionUnit.Non;

                // Every field is parsed and validated before any field is assigned, so a
                // FormatException leaves the object unchanged.
                if (!ushort.TryParse(value[(int)IndexResultAttributeParameterUserSet.Number], out valueNumber))
                {
                    throw new FormatException();
                }

                if (!int.TryParse(value[(int)IndexResultAttributeParameterUserSet.TypeFormatData], out valueTypeFormatData))
                {
                    throw new FormatException();
                }

                tempEnumNamesTypeFormatData = Enum.GetNames(typeof(TypeFormatData));
                // Casting an undefined number to an enum does not fail; its ToString gives the
                // number as digits, which matches no enum name, so this check rejects it.
                tempConversionTypeFormatData = (TypeFormatData)valueTypeFormatData;

                if (!tempEnumNamesTypeFormatData.Contains(tempConversionTypeFormatData.ToString()))
                {
                    throw new FormatException();
                }

                if (!int.TryParse(value[(int)IndexResultAttributeParameterUserSet.MaximumLength], out valueMaximumLength))
                {
                    throw new FormatException();
                }

                // Parsing as ushort rejects a negative decimal-place count before it is used in
                // the length calculation.
                if (!ushort.TryParse(value[(int)IndexResultAttributeParameterUserSet.DigitsDecimalPlaces], out valueDigitsDecimalPlaces))
                {
                    throw new FormatException();
                }

                if (!long.TryParse(value[(int)IndexResultAttributeParameterUserSet.MinimumValue], out valueMinimumValue))
                {
                    throw new FormatException();
                }

                if (!long.TryParse(value[(int)IndexResultAttributeParameterUserSet.MaximumValue], out valueMaximumValue))
                {
                    throw new FormatException();
                }

                // Only the exact strings "0" and "1" are accepted; text such as "true" or " 1" is
                // rejected.
                if ((0).ToString() != value[(int)IndexResultAttributeParameterUserSet.FlagCanWrite] && (1).ToString() != value[(int)IndexResultAttributeParameterUserSet.FlagCanWrite])
                {
                    throw new FormatException();
                }

                if (!int.TryParse(value[(int)IndexResultAttributeParameterUserSet.TypeConversionUnit], out valueTypeConversionUnit))
                {
                    throw new FormatException();
                }

                tempEnumNamesTypeConversionUnit = Enum.GetNames(typeof(TypeConversionUnit));
                tempTypeConversionUnit = (TypeConversionUnit)valueTypeConversionUnit;

                if (!tempEnumNamesTypeConversionUnit.Contains(tempTypeConversionUnit.ToString()))
                {
                    throw new FormatException();
                }

                int tempLengthMinimum = LengthIntegerMinimum;

                // Counts digits without the minus sign, e.g. -12345 gives "-12345".Length 6 minus
                // 1 = 5, and 999 gives 3.
                int tempMaximumLengthMaximumValue = 0 <= valueMaximumValue ? valueMaximumValue.ToString().Length : valueMaximumValue.ToString().Length - LengthStringSignMinus;
                int tempMaximumLengthMinimumValue = 0 <= valueMinimumValue ? valueMinimumValue.ToString().Length : valueMinimumValue.ToString().Length - LengthStringSignMinus;
                // The integer digit count is the longer of the two bounds minus the decimal
                // places, e.g. min -12345, max 999, 2 decimals gives 5 - 2 = 3.
                int tempMaximumLength = (tempMaximumLengthMaximumValue < tempMaximumLengthMinimumValue ? tempMaximumLengthMinimumValue : tempMaximumLengthMaximumValue) - valueDigitsDecimalPlaces;
                // The result is floored at LengthIntegerMinimum, so bounds of 0 and 0 with 2
                // decimals give 1 - 2 = -1 and still store 1.
                if (LengthIntegerMinimum < tempMaximumLength)
                {
                    tempLengthMinimum = tempMaximumLength;
                }

                this.number = valueNumber;
                this.typeFormatData = tempConversionTypeFormatData;
                this.maximumLength = valueMaximumLength;
                this.digitsDecimalPlaces = valueDigitsDecimalPlaces;
                this.minimumValue = valueMinimumValue;
                this.maximumValue = valueMaximumValue;
                // The flag was validated above as "0" or "1", so anything other than "1" means not
                // writable.
                this.canWrite = ((1).ToString() == value[(int)IndexResultAttributeParameterUserSet.FlagCanWrite]) ? true : false;
                this.typeConversionUnit = tempTypeConversionUnit;

                // The sign flag is not read from the input; it is derived from the minimum value,
                // so only a negative minimum marks the parameter as signed.
                this.isSignExist = this.minimumValue < 0 ? true : false;
                this.digitsInteger = tempLengthMinimum;
            }
        }

        /// <summary>
        /// 数値変換単位分類
        /// </summary>
        protected TypeConversionUnit typeConversionUnit;

        /// <summary>
        /// 初期化を行います
        /// </summary>
        /// <param name="codeSystem">システムコード</param>
        /// <param name="codeUnit">子番号</param>
        /// <param name="version">バージョン番号</param>
        /// <param name="seriesSlaveMachine">機体種別系列</param>
        /// <param name="typeSlaveMachine">機体種別</param>
        public AttributeParameterUser(byte codeSystem, byte codeUnit, ushort version, SeriesSlaveMachine seriesSlaveMachine, TypeSlaveMachine typeSlaveMachine)
        {
            this.codeSystem = codeSystem;
            this.codeUnit = codeUnit;
            this.version = version;
            this.seriesSlaveMachine = seriesSlaveMachine;
            this.typeSlaveMachine = typeSlaveMachine;

            // The SQL text is chosen from resources by machine type and series. Local and
            // InputOutput build a command only for the Fenrorex and Orientalmotor series; for any
            // other series, sqlCommand stays empty and no exception is thrown.
            if (TypeSlaveMachine.Local == typeSlaveMachine || TypeSlaveMachine.InputOutput == typeSlaveMachine)
            {
                if (SeriesSlaveMachine.Fenrorex == seriesSlaveMachine)
                {
                    this.sqlCommand = string.Format(global::FunctionsLayerLibrary.Properties.Resource_fll.SqlString002, codeSystem, codeUnit, version, (int)typeSlaveMachine, (int)seriesSlaveMachine);
                }
                else if (SeriesSlaveMachine.Orientalmotor == seriesSlaveMachine)
                {
                    this.sqlCommand = string.Format(global::FunctionsLayerLibrary.Properties.Resource_fll.SqlString004, codeSystem, codeUnit, version, (int)typeSlaveMachine, (int)seriesSlaveMachine);
                }
            }
            else
            {
                if (TypeSlaveMachine.Ews == typeSlaveMachine)
                {
                    this.sqlCommand = string.Format(global::FunctionsLayerLibrary.Properties.Resource_fll.SqlString028, codeSystem, codeUnit, version, (int)typeSlaveMachine, (int)seriesSlaveMachine);
                }
                else if (TypeSlaveMachine.Actuator == typeSlaveMachine)
                {
                    this.sqlCommand = string.Format(global::FunctionsLayerLibrary.Properties.Resource_fll.SqlString003, codeSystem, codeUnit, version, (int)typeSlaveMachine, (int)seriesSlaveMachine);
                }
                else if (TypeSlaveMachine.Device == typeSlaveMachine)
                {
                    this.sqlCommand = string.Format(global::FunctionsLayerLibrary.Properties.Resource_fll.SqlString005, codeSystem, codeUnit, version, (int)typeSlaveMachine, (int)seriesSlaveMachine);
                }
                else if (TypeSlaveMachine.Ops == typeSlaveMachine)
                {
                    this.sqlCommand = string.Format(global::FunctionsLayerLibrary.Properties.Resource_fll.SqlString029, codeSystem, codeUnit, version, (int)typeSlaveMachine, (int)seriesSlaveMachine);
                }
                else
                {
                    // 機体種別がローカル、入出力、EWS、作動装置、デバイス、OPS以外の場合
                    throw new ArgumentException();
                }
            }
        }

        /// <summary>
        /// 新しいコピー インスタンスを作成します
        /// </summary>
        /// <returns>このインスタンスへの参照</returns>
        public DataDatabase CreateCopyInstance()
        {
            // The copy is rebuilt through the constructor and then the DataResult setter, so it
            // passes the same validation as a loaded row.
            DataDatabase copy = new AttributeParameterUser(this.codeSystem, this.codeUnit, this.version, this.seriesSlaveMachine, this.typeSlaveMachine)
            {
                DataResult = new string[]
                {
                    this.number.ToString(),
                    ((int)this.typeFormatData).ToString(),
                    this.maximumLength.ToString(),
                    this.digitsDecimalPlaces.ToString(),
                    this.minimumValue.ToString(),
                    this.maximumValue.ToString(),
                    (this.canWrite ? 1 : 0).ToString(),
                    ((int)this.typeConversionUnit).ToString()
                }
            };

            return copy;
        }

        /// <summary>
        /// パラメータオブジェクトのリストを作成します
        /// </summary>
        /// <returns>常にnull</returns>
        public CreateDataListDelegate CreateDataList()
        {
            // デリゲートインスタンスを作成していないためnullを返す
            return null;
        }
    }
}
