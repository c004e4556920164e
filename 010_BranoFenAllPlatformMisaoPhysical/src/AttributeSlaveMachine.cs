using System;
using System.Linq;
using PhysicalTargetVirtualizationLayerLibrary.Properties;

namespace BranoFen.AllPlatform.Misao.PhysicalTargetVirtualizationLayer
{
    /// <summary>
    /// 機種固有の属性
    /// </summary>
    public class AttributeSlaveMachine : DataDatabase
    {
        /// <summary>
        /// SQLコマンド
        /// </summary>
        private string sqlCommand = string.Empty;

        /// <summary>
        /// 機種名
        /// </summary>
        private string name = string.Empty;

        /// <summary>
        /// シリーズ名
        /// </summary>
        private SeriesSlaveMachine seriesSlaveMachine = SeriesSlaveMachine.Con;

        /// <summary>
        /// 種別
        /// </summary>
        private TypeSlaveMachine typeSlaveMachine = TypeSlaveMachine.Controller;

        /// <summary>
        /// アクシス数
        /// </summary>
        private byte countAxis = 1;

        /// <summary>
        /// コードシステム
        /// </summary>
        private byte codeSystem = 0;

        /// <summary>
        /// コードユニット
        /// </summary>
        private byte codeUnit = 0;

        /// <summary>
        /// フラグ　サポート有/無
        /// </summary>
        private bool isSupport = false;

        /// <summary>
        /// 従機コマンドレポートIDタイムアウト
        /// </summary>
        private int timeoutCommandReportIdSubordinateDriver = 0;

        /// <summary>
        /// フラグ　インデックステーブル有/無
        /// </summary>
        private bool hasIndexTable = false;

        /// <summary>
        /// フラグ　通常順のコイルアドレスであるか否か
        /// </summary>
        private bool isNormalOrderCoilAddress = false;

        /// <summary>
        /// 電子ギアメソッドのサポート可否
        /// </summary>
        private MethodControl methodControlSlaveMachine = MethodControl.None;

        /// <summary>
        /// 駆動モードスイッチ
        /// </summary>
        private DriveModeSwitch driveModeSwitch = DriveModeSwitch.Disabled;

        /// <summary>
        /// SQLコマンド
        /// </summary>
        public string SqlCommand
        {
            get
            {
                return this.sqlCommand;
            }
        }

        /// <summary>
        /// クエリー結果
        /// </summary>
        public string[] DataResult
        {
            get
            {
                // The array length follows the index enum, so adding a member there grows this
                // array; enum values double as array positions and must stay 0 to n-1 without
                // gaps.
                string[] dataResult = new string[Enum.GetNames(typeof(IndexResultAttributeSlaveMachine)).GetLength(0)];
                dataResult[(int)IndexResultAttributeSlaveMachine.Name] = this.name;
                // The getter emits enum names and "True"/"False", while the setter expects
                // integers and 0/1, so this array cannot be fed back into DataResult.
                dataResult[(int)IndexResultAttributeSlaveMachine.SeriesSlaveMachine] = this.seriesSlaveMachine.ToString();
                dataResult[(int)IndexResultAttributeSlaveMachine.TypeSlaveMachine] = this.typeSlaveMachine.ToString();
                dataResult[(int)IndexResultAttributeSlaveMachine.CountAxis] = this.countAxis.ToString();
                dataResult[(int)IndexResultAttributeSlaveMachine.FlagIsSupport] = this.isSupport.ToString();
                dataResult[(int)IndexResultAttributeSlaveMachine.TimeoutCommandReportIdSubordinateDriver] = this.timeoutCommandReportIdSubordinateDriver.ToString();
                dataResult[(int)IndexResultAttributeSlaveMachine.FlagHasIndexTable] = this.hasIndexTable.ToString();
                dataResult[(int)IndexResultAttributeSlaveMachine.IsNormalOrderCoilAddress] = this.isNormalOrderCoilAddress.ToString();
                dataResult[(int)IndexResultAttributeSlaveMachine.MethodControlSlaveMachine] = this.methodControlSlaveMachine.ToString();
                dataResult[(int)IndexResultAttributeSlaveMachine.DriveModeSwitch] = this.driveModeSwitch.ToString();
                return dataResult;
            }

            // Every field is parsed into a local first and assigned only at the end, so a
            // FormatException leaves the instance unchanged rather than half-updated.
            set
            {
                int seriesSlaveMachine = 0;
                SeriesSlaveMachine convertedSeriesSlaveMachine = SeriesSlaveMachine.Non;

                int typeSlaveMachine = 0;
                TypeSlaveMachine convertedTypeSlaveMachine = TypeSlaveMachine.Controller;

                byte countAxis = 1;
                byte flagIsSupport = 0;
                int timeoutCommandReportIdSubordinateDriver = 0;
                byte flagHasIndexTable = 0;
                byte flagIsNormalOrderCoilAddress = 0;
                int methodControl = 0;
                MethodControl convertedMethodControl = MethodControl.None;
                int driveModeSwitch = 0;
                DriveModeSwitch convertedDriveModeSwitch = DriveModeSwitch.Disabled;

                // The incoming array must hold at least ten entries in
                // IndexResultAttributeSlaveMachine order; a shorter array throws
                // IndexOutOfRangeException, not FormatException.
                if (!int.TryParse(value[(int)IndexResultAttributeSlaveMachine.SeriesSlaveMachine], out seriesSlaveMachine))
                {
                    throw new FormatException();
                }

                // An undefined integer cast to the enum prints as digits, which matches no name,
                // so only defined members pass; for example 99 becomes "99" and is rejected.
                if (!Enum.GetNames(typeof(SeriesSlaveMachine)).Contains(((SeriesSlaveMachine)seriesSlaveMachine).ToString()))
                {
                    throw new FormatException();
                }

                convertedSeriesSlaveMachine = (SeriesSlaveMachine)seriesSlaveMachine;

                if (!int.TryParse(value[(int)IndexResultAttributeSlaveMachine.TypeSlaveMachine], out typeSlaveMachine))
                {
                    throw new FormatException();
                }

                if (!Enum.GetNames(typeof(TypeSlaveMachine)).Contains(((TypeSlaveMachine)typeSlaveMachine).ToString()))
                {
                    throw new FormatException();
                }

                convertedTypeSlaveMachine = (TypeSlaveMachine)typeSlaveMachine;

                // CountAxis is range-checked only by byte parsing: "256" or "-1" fails, while "0"
                // is accepted.
                if (!byte.TryParse(value[(int)IndexResultAttributeSlaveMachine.CountAxis], out countAxis))
                {
                    throw new FormatException();
                }

                if (!byte.TryParse(value[(int)IndexResultAttributeSlaveMachine.FlagIsSupport], out flagIsSupport))
                {
                    throw new FormatException();
                }

                // Flags accept only "0" or "1"; text such as "True" fails byte parsing even though
                // the getter produces it.
                if (flagIsSupport != 1 && flagIsSupport != 0)
                {
                    throw new FormatException();
                }

                // The timeout is any int, including zero or negative values, with no further range
                // check.
                if (!int.TryParse(value[(int)IndexResultAttributeSlaveMachine.TimeoutCommandReportIdSubordinateDriver], out timeoutCommandReportIdSubordinateDriver))
                {
                    throw new FormatException();
                }

                if (!byte.TryParse(value[(int)IndexResultAttributeSlaveMachine.FlagHasIndexTable], out flagHasIndexTable))
                {
                    throw new FormatException();
                }

                if (flagHasIndexTable != 1 && flagHasIndexTable != 0)
                {
                    throw new FormatException();
                }

                if (!byte.TryParse(value[(int)IndexResultAttributeSlaveMachine.IsNormalOrderCoilAddress], out flagIsNormalOrderCoilAddress))
                {
                    throw new FormatException();
                }

                if (flagIsNormalOrderCoilAddress != 1 && flagIsNormalOrderCoilAddress != 0)
                {
                    throw new FormatException();
                }

                if (!int.TryParse(value[(int)IndexResultAttributeSlaveMachine.MethodControlSlaveMachine], out methodControl))
                {
                    throw new FormatException();
                }
                else
                {
                    if (!Enum.GetNames(typeof(MethodControl)).Contains(((MethodControl)methodControl).ToString()))
                    {
                        throw new FormatException();
                    }

                    convertedMethodControl = (MethodControl)methodControl;
                }

                if (!int.TryParse(value[(int)IndexResultAttributeSlaveMachine.DriveModeSwitch], out driveModeSwitch))
                {
                    throw new FormatException();
                }
                else
                {
                    if (!Enum.GetNames(typeof(DriveModeSwitch)).Contains(((DriveModeSwitch)driveModeSwitch).ToString()))
                    {
                        throw new FormatException();
                    }

                    convertedDriveModeSwitch = (DriveModeSwitch)driveModeSwitch;
                }

                // The name is taken as given with no parsing, so null or empty values pass through
                // unchanged.
                this.name = value[(int)IndexResultAttributeSlaveMachine.Name];
                this.seriesSlaveMachine = convertedSeriesSlaveMachine;
                this.typeSlaveMachine = convertedTypeSlaveMachine;
                this.countAxis = countAxis;
                this.isSupport = flagIsSupport == 1 ? true : false;
                this.timeoutCommandReportIdSubordinateDriver = timeoutCommandReportIdSubordinateDriver;
                this.hasIndexTable = flagHasIndexTable == 1 ? true : false;
                this.isNormalOrderCoilAddress = flagIsNormalOrderCoilAddress == 1 ? true : false;
                this.methodControlSlaveMachine = convertedMethodControl;
                this.driveModeSwitch = convertedDriveModeSwitch;
            }
        }

        /// <summary>
        /// 機種名
        /// </summary>
        public string Name
        {
            get
            {
                return this.name;
            }
        }

        /// <summary>
        /// シリーズ名
        /// </summary>
        public SeriesSlaveMachine SeriesSlaveMachine
        {
            get
            {
                return this.seriesSlaveMachine;
            }
        }

        /// <summary>
        /// 種別
        /// </summary>
        public TypeSlaveMachine TypeSlaveMachine
        {
            get
            {
                return this.typeSlaveMachine;
            }
        }

        /// <summary>
        /// アクシス数
        /// </summary>
        public byte CountAxis
        {
            get
            {
                return this.countAxis;
            }
        }

        /// <summary>
        /// フラグ　サポート有/無
        /// </summary>
        public bool IsSupport
        {
            get
            {
                return this.isSupport;
            }
        }

        /// <summary>
        /// 従機コマンドレポートIDタイムアウト
        /// </summary>
        public int TimeoutCommandReportIdSubordinateDriver
        {
            get
            {
                return this.timeoutCommandReportIdSubordinateDriver;
            }
        }

        /// <summary>
        /// フラグ　インデックステーブル有/無
        /// </summary>
        public bool HasIndexTable
        {
            get
            {
                return this.hasIndexTable;
            }
        }

        /// <summary>
        /// フラグ　通常順のコイルアドレスであるか否か
        /// </summary>
        public bool IsNormalOrderCoilAddress
        {
            get
            {
                return this.isNormalOrderCoilAddress;
            }
        }

        /// <summary>
        /// 電子ギアメソッドのサポート可否
        /// </summary>
        public MethodControl MethodControlSlaveMachine
        {
            get
            {
                return this.methodControlSlaveMachine;
            }
        }

        /// <summary>
        /// 駆動モードスイッチ
        /// </summary>
        public DriveModeSwitch DriveModeSwitch
        {
            get
            {
                return this.driveModeSwitch;
            }
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public AttributeSlaveMachine(byte codeSystem, byte codeUnit)
        {
            // The codes are stored so CreateCopyInstance can rebuild the same SQL command for the
            // copy.
            this.codeSystem = codeSystem;
            this.codeUnit = codeUnit;

            // The system and unit codes are formatted into the query text as placeholders 0 and 1.
            this.sqlCommand = string.Format(Resource_ptvll.SqlString001, codeSystem, codeUnit);
        }

        /// <summary>
        /// コピーインスタンス生成メソッド
        /// </summary>
        /// <returns>アライメントコピーインスタンス</returns>
        public DataDatabase CreateCopyInstance()
        {
            // The copy is rebuilt through the DataResult setter rather than by copying fields, so
            // it passes the same validation as database rows.
            DataDatabase dataDatabaseCopy = new AttributeSlaveMachine(this.codeSystem, this.codeUnit);

            // Values are written in the setter's integer and 0/1 form; the literal length of 10
            // must match IndexResultAttributeSlaveMachine if that enum changes.
            dataDatabaseCopy.DataResult = new string[10]
            {
                this.name,
                ((int)this.seriesSlaveMachine).ToString(),
                ((int)this.typeSlaveMachine).ToString(),
                this.countAxis.ToString(),
                ((byte)(this.isSupport == true ? 1 : 0)).ToString(),
                this.timeoutCommandReportIdSubordinateDriver.ToString(),
                ((byte)(this.hasIndexTable == true ? 1 : 0)).ToString(),
                ((byte)(this.isNormalOrderCoilAddress == true ? 1 : 0)).ToString(),
                ((int)this.methodControlSlaveMachine).ToString(),
                ((int)this.driveModeSwitch).ToString(),
            };

            return dataDatabaseCopy;
        }

        /// <summary>
        /// Returns null; this type supplies no list-creation delegate.
        /// </summary>
        public CreateDataListDelegate CreateDataList()
        {
            return null;
        }

        /// <summary>
        /// クエリー結果のインデックス
        /// </summary>
        private enum IndexResultAttributeSlaveMachine : int
        {
            Name = 0,
            SeriesSlaveMachine = 1,
            TypeSlaveMachine = 2,
            CountAxis = 3,
            FlagIsSupport = 4,
            TimeoutCommandReportIdSubordinateDriver = 5,
            FlagHasIndexTable = 6,
            IsNormalOrderCoilAddress = 7,
            MethodControlSlaveMachine = 8,
            DriveModeSwitch = 9,
        }
    }
}
