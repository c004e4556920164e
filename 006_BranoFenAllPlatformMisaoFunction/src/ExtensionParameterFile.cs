namespace BranoFen.AllPlatform.Misao.FunctionsLayerLibrary
{
    using System;
    using System.Linq;
    using BranoFen.AllPlatform.Misao.PhysicalTargetVirtualizationLayer;
    using Properties = global::FunctionsLayerLibrary.Properties;

    /// <summary>
    /// ファイル拡張子情報を表すクラス
    /// </summary>
    public class ExtensionParameterFile
        : DataDatabase
    {
        /// <summary>
        /// 結果セットのインデックス（属性取得)
        /// </summary>
        private enum IndexResultExtensionParameterFile
        {
            /// <summary>
            /// システムコード
            /// </summary>
            CodeSystem = 0,

            /// <summary>
            /// 子番号
            /// </summary>
            CodeUnit,

            /// <summary>
            /// 機体名称
            /// </summary>
            NameSlaveMachine,

            /// <summary>
            /// 拡張子
            /// </summary>
            Extension,

            /// <summary>
            /// 機体種別識別子
            /// </summary>
            IdentifierHeaderTypeSlaveMachine,

            /// <summary>
            /// 拡張子文字列（数値変換した場合の拡張子）
            /// </summary>
            ExtensionConversion,

            /// <summary>
            /// 数値変換した場合のグループ化値
            /// </summary>
            GroupConversion,

            /// <summary>
            /// ファイル生成形式分類
            /// </summary>
            TypeFormatFile,

            /// <summary>
            /// ファイル拡張子制御分類
            /// </summary>
            TypeRestrictionExtension
        }

        /// <summary>
        /// システムコード
        /// </summary>
        private byte codeSystem;

        /// <summary>
        /// 子番号
        /// </summary>
        private byte codeUnit;

        /// <summary>
        /// ファイル生成形式分類
        /// </summary>
        private TypeFormatFile typeFormatFile;

        /// <summary>
        /// ファイル拡張子制御分類
        /// </summary>
        private TypeRestrictionExtension typeRestrictionExtension;

        /// <summary>
        /// システムコードの条件
        /// </summary>
        private byte? codeSystemCondition;

        /// <summary>
        /// 子番号の条件
        /// </summary>
        private byte? codeUnitCondition;

        /// <summary>
        /// 機体名称を保持します。
        /// </summary>
        private string nameSlaveMachine = string.Empty;

        /// <summary>
        /// 拡張子を保持します。
        /// </summary>
        private string extension = string.Empty;

        /// <summary>
        /// 拡張子（変換値）を保持します。
        /// </summary>
        private string extensionConversion = string.Empty;

        /// <summary>
        /// 機体種別識別子を保持します。
        /// </summary>
        private string identifierHeaderTypeSlaveMachine = string.Empty;

        /// <summary>
        /// コマンド文字列
        /// </summary>
        private string sqlCommand = string.Empty;

        /// <summary>
        /// システムコードを取得
        /// </summary>
        public byte CodeSystem
        {
            get { return this.codeSystem; }
        }

        /// <summary>
        /// 子番号を取得
        /// </summary>
        public byte CodeUnit
        {
            get { return this.codeUnit; }
        }

        /// <summary>
        /// 機体名称を取得
        /// </summary>
        public string NameSlaveMachine
        {
            get { return this.nameSlaveMachine; }
        }

        /// <summary>
        /// 拡張子を取得
        /// </summary>
        public string Extensions
        {
            get { return this.extension; }
        }

        /// <summary>
        /// ファイル生成形式分類を取得
        /// </summary>
        public TypeFormatFile TypeFormatFile
        {
            get { return this.typeFormatFile; }
        }

        /// <summary>
        /// ファイル拡張子制御分類を取得
        /// </summary>
        public TypeRestrictionExtension TypeRestrictionExtension
        {
            get { return this.typeRestrictionExtension; }
        }

        /// <summary>
        /// 変換後文字列を取得
        /// </summary>
        public string ExtensionConversion
        {
            get { return this.extensionConversion; }
        }

        private int? groupConversion = null;

        /// <summary>
        /// 変換後数値を取得
        /// </summary>
        public int? GroupConversion
        {
            get { return this.groupConversion; }
        }

        /// <summary>
        /// 機体種別識別子を取得
        /// </summary>
        public string IdentifierHeaderTypeSlaveMachine
        {
            get { return this.identifierHeaderTypeSlaveMachine; }
        }

        /// <summary>
        /// コマンド文字列を取得
        /// </summary>
        public string SqlCommand
        {
            get { return this.sqlCommand; }
        }

        /// <summary>
        /// 取得した属性を保持するプロパティ
        /// </summary>
        public string[] DataResult
        {
            get
            {
                string[] dataValue = new string[Enum.GetNames(typeof(IndexResultExtensionParameterFile)).GetLength(0)];

                dataValue[(int)IndexResultExtensionParameterFile.CodeSystem] = this.codeSystem.ToString();
                dataValue[(int)IndexResultExtensionParameterFile.CodeUnit] = this.codeUnit.ToString();
                dataValue[(int)IndexResultExtensionParameterFile.NameSlaveMachine] = this.nameSlaveMachine;
                dataValue[(int)IndexResultExtensionParameterFile.Extension] = this.extension;
                dataValue[(int)IndexResultExtensionParameterFile.IdentifierHeaderTypeSlaveMachine] = this.identifierHeaderTypeSlaveMachine;
                dataValue[(int)IndexResultExtensionParameterFile.TypeFormatFile] = ((int)this.typeFormatFile).ToString();
                dataValue[(int)IndexResultExtensionParameterFile.TypeRestrictionExtension] = ((int)this.typeRestrictionExtension).ToString();
                dataValue[(int)IndexResultExtensionParameterFile.ExtensionConversion] = this.extensionConversion;
                // A null group is written as an empty string, which the setter reads back as null.
                dataValue[(int)IndexResultExtensionParameterFile.GroupConversion] = this.groupConversion == null == true ? string.Empty : this.groupConversion.ToString();

                return dataValue;
            }

            set
            {
                // Errors other than ArgumentOutOfRangeException, such as FormatException or
                // OverflowException from Parse, are rethrown as ArgumentException carrying the
                // same message.
                try
                {
                    byte valueCodeSystem = 0;
                    byte valueCodeUnit = 0;

                    int valueTypeFormatFile = 0;
                    string[] tempEnumNamesTypeFormatFile;
                    TypeFormatFile tempConversionTypeFormatFile = TypeFormatFile.OriginalHeader;

                    int valueTypeRestrictionExtension = 0;
                    TypeRestrictionExtension tempConversionTypeRestrictionExtension = TypeRestrictionExtension.Non;

                    int? tempGroupConversion = null;

                    // byte.Parse throws OverflowException for values outside 0-255.
                    valueCodeSystem = byte.Parse(value[(int)IndexResultExtensionParameterFile.CodeSystem]);
                    valueCodeUnit = byte.Parse(value[(int)IndexResultExtensionParameterFile.CodeUnit]);

                    valueTypeFormatFile = int.Parse(value[(int)IndexResultExtensionParameterFile.TypeFormatFile]);
                    tempEnumNamesTypeFormatFile = Enum.GetNames(typeof(TypeFormatFile));
                    tempConversionTypeFormatFile = (TypeFormatFile)valueTypeFormatFile;

                    // Casting an undefined number to an enum does not fail; its ToString gives the
                    // number as digits, which matches no enum name, so this check rejects it.
                    if (!tempEnumNamesTypeFormatFile.Contains(tempConversionTypeFormatFile.ToString()))
                    {
                        throw new FormatException();
                    }

                    valueTypeRestrictionExtension = int.Parse(value[(int)IndexResultExtensionParameterFile.TypeRestrictionExtension]);

                    // The value is a bit combination, so it is checked against the union of all
                    // defined flags instead of by name. Any bit outside
                    // typeRestrictionExtensionAllOn is rejected, and 0 is accepted.
                    if (!(valueTypeRestrictionExtension == 0 || (valueTypeRestrictionExtension & (~(int)this.typeRestrictionExtensionAllOn)) == 0))
                    {
                        throw new FormatException();
                    }

                    tempConversionTypeRestrictionExtension = (TypeRestrictionExtension)valueTypeRestrictionExtension;

                    // Only an empty string means no group; a null entry here would throw and be
                    // rethrown as ArgumentException.
                    if (value[(int)IndexResultExtensionParameterFile.GroupConversion] != string.Empty)
                    {
                        tempGroupConversion = int.Parse(value[(int)IndexResultExtensionParameterFile.GroupConversion]);
                    }

                    string tempIdentifierHeaderTypeSlaveMachine = value[(int)IndexResultExtensionParameterFile.IdentifierHeaderTypeSlaveMachine];

                    // Fields are assigned only after every parse has succeeded, so a failed set
                    // leaves earlier values in place.
                    this.codeSystem = valueCodeSystem;
                    this.codeUnit = valueCodeUnit;
                    this.nameSlaveMachine = value[(int)IndexResultExtensionParameterFile.NameSlaveMachine];
                    this.extension = value[(int)IndexResultExtensionParameterFile.Extension];
                    this.typeFormatFile = tempConversionTypeFormatFile;
                    this.typeRestrictionExtension = tempConversionTypeRestrictionExtension;
                    this.extensionConversion = value[(int)IndexResultExtensionParameterFile.ExtensionConversion];
                    this.groupConversion = tempGroupConversion;
                    this.identifierHeaderTypeSlaveMachine = tempIdentifierHeaderTypeSlaveMachine;
                }
                catch (ArgumentOutOfRangeException)
                {
                    throw;
                }
                catch (Exception ex)
                {
                    throw new ArgumentException(ex.Message);
                }
            }
        }

        /// <summary>
        /// 全てのファイル拡張子制御分類を合成した値
        /// </summary>
        private TypeRestrictionExtension typeRestrictionExtensionAllOn;

        /// <summary>
        /// 初期化を行います
        /// </summary>
        /// <param name="codeSystem">システムコードの条件 システムコードを取得しない場合はnull</param>
        /// <param name="codeUnit">子番号の条件 子番号を取得しない場合はnull</param>
        public ExtensionParameterFile(byte? codeSystem, byte? codeUnit)
        {
            this.codeSystemCondition = codeSystem;
            this.codeUnitCondition = codeUnit;

            string tempConditionString = string.Empty;
            // With no system code, the unit code is ignored and no condition is added. A unit
            // condition is only appended after a system condition.
            if (codeSystem == null)
            {
                // 条件なし
            }
            else if (codeUnit == null)
            {
                tempConditionString = string.Format(global::FunctionsLayerLibrary.Properties.Resource_fll.SqlString009, codeSystem);
            }
            else
            {
                tempConditionString = string.Join(string.Empty, 
                            string.Format(global::FunctionsLayerLibrary.Properties.Resource_fll.SqlString009, codeSystem),
                            string.Format(global::FunctionsLayerLibrary.Properties.Resource_fll.SqlString010, codeUnit));
            }

            // This mask must be built before DataResult is set, because the setter checks incoming
            // flags against it.
            foreach (TypeRestrictionExtension value in Enum.GetValues(typeof(TypeRestrictionExtension)))
            {
                this.typeRestrictionExtensionAllOn |= value;
            }

            this.sqlCommand = string.Format(
                global::FunctionsLayerLibrary.Properties.Resource_fll.SqlString008,
                global::FunctionsLayerLibrary.Properties.Resource_fll.SqlString021,
                global::FunctionsLayerLibrary.Properties.Resource_fll.SqlString012,
                tempConditionString);
        }

        /// <summary>
        /// 新しいコピー インスタンスを作成します。
        /// </summary>
        /// <returns>このインスタンスへの参照</returns>
        public DataDatabase CreateCopyInstance()
        {
            // The copy keeps the original filter conditions, not the loaded codes, so its
            // SqlCommand matches the source's.
            DataDatabase copy = new ExtensionParameterFile(this.codeSystemCondition, this.codeUnitCondition)
            {
                DataResult = this.DataResult
            };

            return copy;
        }

        /// <summary>
        /// パラメータオブジェクトのリストを作成します。
        /// </summary>
        /// <returns>常にnull</returns>
        public CreateDataListDelegate CreateDataList()
        {
            return null;
        }
    }
}
