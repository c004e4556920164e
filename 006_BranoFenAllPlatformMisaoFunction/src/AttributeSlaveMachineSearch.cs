using System;
using System.Linq;
using BranoFen.AllPlatform.Misao.PhysicalTargetVirtualizationLayer;

namespace BranoFen.AllPlatform.Misao.FunctionsLayerLibrary
{
    /// ⽬的：属性奴隶机搜索
    internal class AttributeSlaveMachineSearch : DataDatabase
    {
        /// 用途：获取字段
        private enum IndexResultAttributeSlaveMachineSearchGet
        {
            /// <summary>
            /// Member order fixes the column position in the result row and must stay in step with
            /// the Set enum.
            /// </summary>
            IsSupport,/// 是否支持
            NameSlaveMachine,/// 名称奴隶机
            TypeSlaveMachine,/// 类型奴隶机
            SeriesSlaveMachine,/// 系列奴隶机
        }

        /// 用途：设置字段
        private enum IndexResultAttributeSlaveMachineSearchSet
        {
            IsSupport,/// 是否支持
            NameSlaveMachine,/// 名称奴隶机
            TypeSlaveMachine,/// 类型奴隶机
            SeriesSlaveMachine,/// 系列奴隶机
        }

        /// 使用场合：页面布尔值为真
        private const byte ValueTrue = 1;

        private byte codeSystem;
        private byte codeUnit;
        private bool isSupport;
        private string nameSlaveMachine;
        private string sqlCommand = string.Empty;
        private string typeSlaveMachine = string.Empty;
        private string seriesSlaveMachine = string.Empty;

        /// 入参
        /// codeSystem:Byte类型，代码系统
        /// codeUnit:Byte类型，代码单元
        /// 出参
        /// 无
        public AttributeSlaveMachineSearch(byte codeSystem, byte codeUnit)
        {
            this.codeSystem = codeSystem;
            this.codeUnit = codeUnit;

            /// 填充语句模板
            sqlCommand = string.Format(global::FunctionsLayerLibrary.Properties.Resource_fll.SqlString025, codeSystem, codeUnit);
        }

        /// 是否支持
        public bool IsSupport => isSupport;

        /// 名称奴隶机
        public string NameSlaveMachine => nameSlaveMachine;

        /// 入参
        /// 无
        /// 出参
        /// 返回DataDatabase类型，数据数据库的引用
        public DataDatabase CreateCopyInstance()
        {
            /// 创建表数据的副本并赋值
            AttributeSlaveMachineSearch instance = new AttributeSlaveMachineSearch(codeSystem, codeUnit)
            {
                DataResult = DataResult
            };

            return instance;
        }

        /// 入参
        /// 无
        /// 出参
        /// 返回CreateDataListDelegate类型，数据列表被创建的当时
        public CreateDataListDelegate CreateDataList()
        {
            return default;
        }

        /// 类型
        public string Type => typeSlaveMachine;

        /// 系列
        public string Series => seriesSlaveMachine;

        /// 结构化查询语言指令
        public string SqlCommand
        {
            get { return sqlCommand; }
        }

        /// 返回查询结果
        public string[] DataResult
        {
            /// 获取值
            get
            {
                // The array length follows the number of Get enum members, so adding a member
                // grows the row and its index must match the Set order.
                string[] dataTemp = new string[Enum.GetNames(typeof(IndexResultAttributeSlaveMachineSearchGet)).GetLength(0)];
                // The getter writes support as "1" or "0", the same form the setter accepts, so a
                // row read out can be assigned back, as the copy method does.
                dataTemp[(int)IndexResultAttributeSlaveMachineSearchGet.IsSupport] = isSupport == true ? ValueTrue.ToString() : 0.ToString();
                dataTemp[(int)IndexResultAttributeSlaveMachineSearchGet.NameSlaveMachine] = nameSlaveMachine;
                dataTemp[(int)IndexResultAttributeSlaveMachineSearchGet.TypeSlaveMachine] = typeSlaveMachine == string.Empty ? string.Empty : Enum.Format(typeof(TypeSlaveMachine), Enum.Parse(typeof(TypeSlaveMachine), typeSlaveMachine), "D");
                dataTemp[(int)IndexResultAttributeSlaveMachineSearchGet.SeriesSlaveMachine] = seriesSlaveMachine == string.Empty ? string.Empty : Enum.Format(typeof(SeriesSlaveMachine), Enum.Parse(typeof(SeriesSlaveMachine), seriesSlaveMachine), "D");
                return dataTemp;
            }

            /// 设置值
            set
            {
                int tempSlaveMachineType = 0;
                TypeSlaveMachine slaveMachineType = TypeSlaveMachine.INVALID;
                int tempSlaveMachineSeries = 0;
                SeriesSlaveMachine slaveMachineSeries = SeriesSlaveMachine.INVALID;

                /// 异常处理
                if (0.ToString() != value[0])
                {
                    byte valueTrue = ValueTrue;
                    // Only the exact strings "0" and "1" pass; "true", " 1" or "01" throw a
                    // FormatException before any field changes.
                    if (valueTrue.ToString() != value[0])
                    {
                        throw new FormatException();
                    }
                }

                /// 填充已有数据列
                isSupport = (ValueTrue == Convert.ToByte(value[0])) ? true : false;

                /// 填充已有数据列
                nameSlaveMachine = value[(int)IndexResultAttributeSlaveMachineSearchSet.NameSlaveMachine];

                /// 枚举设备
                typeSlaveMachine = string.Empty;
                // A column that is not an integer, such as an empty string, leaves the type empty
                // instead of throwing.
                if (int.TryParse(value[(int)IndexResultAttributeSlaveMachineSearchSet.TypeSlaveMachine], out tempSlaveMachineType))
                {
                    slaveMachineType = (TypeSlaveMachine)tempSlaveMachineType;
                    // Same check as for the series: an undefined number casts without error but
                    // prints as digits, so the type stays empty unless the value names a real
                    // member.
                    if (Enum.GetNames(typeof(TypeSlaveMachine)).Contains(slaveMachineType.ToString()))
                    {
                        typeSlaveMachine = slaveMachineType.ToString();
                    }
                }

                /// 枚举设备
                seriesSlaveMachine = string.Empty;
                if (int.TryParse(value[(int)IndexResultAttributeSlaveMachineSearchSet.SeriesSlaveMachine], out tempSlaveMachineSeries))
                {
                    slaveMachineSeries = (SeriesSlaveMachine)tempSlaveMachineSeries;
                    // A cast from an out-of-range int yields its digits as the name, which is not
                    // among the enum's names, so only defined members set the series; anything
                    // else leaves it empty.
                    if (Enum.GetNames(typeof(SeriesSlaveMachine)).Contains(slaveMachineSeries.ToString()))
                    {
                        seriesSlaveMachine = slaveMachineSeries.ToString();
                    }
                }
            }
        }
    }
}
