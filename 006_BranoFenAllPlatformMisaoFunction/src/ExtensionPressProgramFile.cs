using System;
using System.Linq;

namespace BranoFen.AllPlatform.Misao.FunctionsLayerLibrary
{
    public class ExtensionPressProgramFile:PhysicalTargetVirtualizationLayer.DataDatabase
    {
        /// <summary>
        /// Member order fixes the column position of each value in DataResult, in both directions.
        /// </summary>
        private enum IndexResultExtensionPressProgramFile
        {
            CodeSystem,
            CodeUnit,
            NameSlaveMachine,
            Extension,
            TypeFormatFile,
            TypeRestrictionExtension,
            PriorityUse,
            MaximumCountPressProgram,
            DigitsDecimalPlacesDefault,
        }

        //目標が有する
        //システム番号
        private byte codeSystem = 0x00;
        
        //ユニット番号
        private byte codeUnit = 0x00;

        //各軸の型の登録
        private string nameSlaveMachine = string.Empty;

        //拡張子の登録
        private string extension = string.Empty;

        //内部ファイル書式
        private TypeFormatFile typeFormatFile = TypeFormatFile.OriginalHeader;

        //マイコンのフラシュメモリに書き込める容量が底を尽きそうな時に使えるフラグ変数（通信処理においてユーザーが値を参照することはない）
        private TypeRestrictionExtension typeRestrictionExtension = TypeRestrictionExtension.Non;

        //本装置の起動時に探索されるプレス加工プログラムファイル拡張子登録を使用する順番
        private int priorityUse = 0;

        //最大プレス加工プログラム記憶個数
        private int maximumCountPressProgram = 1;
        
        //加工データで使われている文字列の存在する小数点以下 - 桁
        private int digitsDecimalPlacesDefault = 0;
        
        private string sqlCommand = string.Empty;

        //SQLに指定する識別情報拡張機能
        private byte? codeSystemCondition = null;
        private byte? codeUnitCondition = null;

        public byte CodeSystem {
            get
            {
                return codeSystem;
            }
        }
        public byte CodeUnit
        {
            get
            {
                return codeUnit;
            }
        }
        public string NameSlaveMachine
        {
            get
            {
                return nameSlaveMachine;
            }
        }
        public string Extension
        {
            get
            {
                return extension;
            }
        }
        public TypeFormatFile TypeFormatFile
        {
            get
            {
                return typeFormatFile;
            }
        }
        public TypeRestrictionExtension TypeRestrictionExtension
        {
            get
            {
                return typeRestrictionExtension;
            }
        }
        public int PriorityUse
        {
            get
            {
                return priorityUse;
            }
        }
        public int MaximumCountPressProgram
        {
            get
            {
                return maximumCountPressProgram;
            }
        }
        public int DigitsDecimalPlacesDefault
        {
            get
            {
                return digitsDecimalPlacesDefault;
            }
        }
        public string SqlCommand
        {
            get
            {
                return sqlCommand;
            }
        }

        public string[] DataResult
        {
            get
            {
                // The array length follows the index enum, so adding a column means adding an enum
                // member and a line here and in the setter.
                string[] ret = new string[Enum.GetNames(typeof(IndexResultExtensionPressProgramFile)).Length];
                ret[(int)IndexResultExtensionPressProgramFile.CodeSystem] = codeSystem.ToString();
                ret[(int)IndexResultExtensionPressProgramFile.CodeUnit] = codeUnit.ToString();
                ret[(int)IndexResultExtensionPressProgramFile.NameSlaveMachine] = nameSlaveMachine;
                ret[(int)IndexResultExtensionPressProgramFile.Extension] = extension;
                // Enums are written as their integer values, which is the form the setter parses
                // back.
                ret[(int)IndexResultExtensionPressProgramFile.TypeFormatFile] = ((int)typeFormatFile).ToString();
                ret[(int)IndexResultExtensionPressProgramFile.TypeRestrictionExtension] = ((int)typeRestrictionExtension).ToString();
                ret[(int)IndexResultExtensionPressProgramFile.PriorityUse] = priorityUse.ToString();
                ret[(int)IndexResultExtensionPressProgramFile.MaximumCountPressProgram] = maximumCountPressProgram.ToString();
                ret[(int)IndexResultExtensionPressProgramFile.DigitsDecimalPlacesDefault] = digitsDecimalPlacesDefault.ToString();
                return ret;
            }
            set
            {
                byte retCodeSystem = 0x00;
                byte retCodeUnit = 0x00;
                int retTypeFormatFile = 0x00;
                TypeFormatFile retFormatTypeFile = TypeFormatFile.OriginalHeader;
                int retTypeRestrictionExtension = 0x00;
                TypeRestrictionExtension retFormatTypeRestrictionExtension = TypeRestrictionExtension.Non;
                int retPriorityUse = 0x00;
                int retMaximumCountPressProgram = 0x00;
                int retDigitsDecimalPlacesDefault = 0x00;

                // byte.Parse throws on values outside 0 to 255 and on non-numeric text, as
                // int.Parse does for the other numeric columns.
                retCodeSystem = byte.Parse(value[(int)IndexResultExtensionPressProgramFile.CodeSystem]);
                retCodeUnit = byte.Parse(value[(int)IndexResultExtensionPressProgramFile.CodeUnit]);

                //データベースが検知し得ない異常値が存在していた時にそれを検知するために列挙型を使用する
                retTypeFormatFile = int.Parse(value[(int)IndexResultExtensionPressProgramFile.TypeFormatFile]);
                // Enum casts accept any int, so an undefined value's name is only its digits;
                // matching it against the declared names rejects values the database column would
                // still store, before any field changes.
                if (Enum.GetNames(typeof(TypeFormatFile)).Contains(((TypeFormatFile)retTypeFormatFile).ToString()) != true)
                {
                    throw new FormatException();
                }
                retFormatTypeFile = (TypeFormatFile)retTypeFormatFile;
                
                retTypeRestrictionExtension = int.Parse(value[(int)IndexResultExtensionPressProgramFile.TypeRestrictionExtension]);

                TypeRestrictionExtension allExtenstionFile = TypeRestrictionExtension.Non;
                foreach(TypeRestrictionExtension? typeRestrictionExtension in Enum.GetValues(typeof(TypeRestrictionExtension)))
                {
                    allExtenstionFile |= typeRestrictionExtension?? TypeRestrictionExtension.Non;
                }
                // The restriction value is treated as flags: OR-ing every declared member gives
                // the allowed bit mask, and any bit outside it is rejected. For example, if the
                // members cover bits 0x01 and 0x02, an input of 5 sets 0x04 and throws.
                if ((~(int)allExtenstionFile & retTypeRestrictionExtension) != 0x00)
                {
                    throw new FormatException();
                }
                retFormatTypeRestrictionExtension = (TypeRestrictionExtension)retTypeRestrictionExtension;

                retPriorityUse = int.Parse(value[(int)IndexResultExtensionPressProgramFile.PriorityUse]);
                retMaximumCountPressProgram = int.Parse(value[(int)IndexResultExtensionPressProgramFile.MaximumCountPressProgram]);
                retDigitsDecimalPlacesDefault = int.Parse(value[(int)IndexResultExtensionPressProgramFile.DigitsDecimalPlacesDefault]);

                // Every field is parsed and checked into locals first, so a parse or format
                // failure throws before any field is assigned and the record keeps its previous
                // values.
                codeSystem = retCodeSystem;
                codeUnit = retCodeUnit;
                // Name and extension are stored as given, without parsing; a null entry is kept as
                // null.
                nameSlaveMachine = value[(int)IndexResultExtensionPressProgramFile.NameSlaveMachine];
                extension = value[(int)IndexResultExtensionPressProgramFile.Extension];
                typeFormatFile = retFormatTypeFile;
                typeRestrictionExtension = retFormatTypeRestrictionExtension;
                priorityUse = retPriorityUse;
                maximumCountPressProgram = retMaximumCountPressProgram;
                digitsDecimalPlacesDefault = retDigitsDecimalPlacesDefault;
            }
        }

        /// <summary>
        /// Null arguments widen the query: no system means no filter at all, and a unit filter only
        /// applies when a system is also given.
        /// </summary>
        public ExtensionPressProgramFile(byte? codeSystem = null, byte? codeUnit = null)
        {
            // The conditions are kept so that copies rebuild the same query.
            codeSystemCondition = codeSystem;
            codeUnitCondition = codeUnit;

            string sqlCommandString1 = string.Empty;
            if(codeSystem!= null)
            {
                if(codeUnit!= null)
                {
                    // The unit condition is appended directly after the system condition, so the
                    // two resource fragments must join into valid SQL.
                    sqlCommandString1 = string.Join(string.Empty ,
                        string.Format(global::FunctionsLayerLibrary.Properties.Resource_fll.SqlString009, codeSystem),
                        string.Format(global::FunctionsLayerLibrary.Properties.Resource_fll.SqlString010, codeUnit));
                }
                else
                {
                    sqlCommandString1 = string.Format(global::FunctionsLayerLibrary.Properties.Resource_fll.SqlString009, codeSystem);
                }
            }

            // The outer template takes the condition text, which is empty when no system is given.
            sqlCommand = string.Format(global::FunctionsLayerLibrary.Properties.Resource_fll.SqlString023, sqlCommandString1);
        }

        public PhysicalTargetVirtualizationLayer.DataDatabase CreateCopyInstance()
        {
            // The copy rebuilds its query from the stored conditions and then takes this record's
            // values through the string round trip.
            ExtensionPressProgramFile ret = new ExtensionPressProgramFile(codeSystemCondition, codeUnitCondition);
            ret.DataResult = DataResult;
            return ret;
        }

        public PhysicalTargetVirtualizationLayer.CreateDataListDelegate CreateDataList()
        {
            // This type supplies no list-building delegate and returns null to callers.
            return null;
        }
    }
}
