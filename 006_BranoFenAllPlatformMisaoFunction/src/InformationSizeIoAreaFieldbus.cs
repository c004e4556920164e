using System;
using System.Collections.Generic;
using BranoFen.AllPlatform.Misao.PhysicalTargetVirtualizationLayer;
using FunctionsLayerLibrary.Properties;

namespace BranoFen.AllPlatform.Misao.FunctionsLayerLibrary
{
    /// <summary>
    /// Fieldbus I/O area size patterns for a system, unit, version and network type; output and
    /// input both default to Pattern1_1.
    /// </summary>
    public class InformationSizeIoAreaFieldbus : DataDatabase
    {
        private byte codeSystem;
        private byte codeUnit;
        private ushort version;
        private TypeNetwork typeNetwork;
        private string sqlCommand = string.Empty;

        private PatternSizeIoAreaFieldbus PatternSizeIoAreaFieldbusOutput = PatternSizeIoAreaFieldbus.Pattern1_1;
        private PatternSizeIoAreaFieldbus PatternSizeIoAreaFieldbusInput = PatternSizeIoAreaFieldbus.Pattern1_1;

        private enum IndexResultSql : int
        {
            IsOutput = 0,
            PatternSizeIoAreaFieldbus
        }

        private enum IndexDataResult : int
        {
            OutPut = 0,
            Input = 1
        }

        public PatternSizeIoAreaFieldbus PatternInput
        {
            get { return PatternSizeIoAreaFieldbusInput; }
        }

        public PatternSizeIoAreaFieldbus PatternOutput
        {
            get { return PatternSizeIoAreaFieldbusOutput; }
        }

        public string SqlCommand
        {
            get { return sqlCommand; }
        }

        public string[] DataResult
        {
            get
            {
                List<string> dataResult = new List<string>();

                dataResult.Clear();
                dataResult.Add(((int)PatternSizeIoAreaFieldbusOutput).ToString());
                dataResult.Add(((int)PatternSizeIoAreaFieldbusInput).ToString());

                return dataResult.ToArray();
            }
            // Values are cast without a range check, so numbers outside the enum are stored as is.
            set
            {
                PatternSizeIoAreaFieldbusOutput = (PatternSizeIoAreaFieldbus)int.Parse(value[(int)IndexDataResult.OutPut]);
                PatternSizeIoAreaFieldbusInput = (PatternSizeIoAreaFieldbus)int.Parse(value[(int)IndexDataResult.Input]);
            }
        }

        public InformationSizeIoAreaFieldbus(byte codeSystem, byte codeUnit, ushort version, TypeNetwork typeNetwork)
        {
            this.codeSystem = codeSystem;
            this.codeUnit = codeUnit;
            this.version = version;
            this.typeNetwork = typeNetwork;

            sqlCommand = string.Format(Resource_fll.SqlString026, codeSystem, codeUnit, version, ((int)typeNetwork).ToString());
        }

        public DataDatabase CreateCopyInstance()
        {
            var copyInstance = new InformationSizeIoAreaFieldbus(codeSystem, codeUnit, version, typeNetwork);

            copyInstance.DataResult = DataResult;

            return copyInstance;
        }

        public CreateDataListDelegate CreateDataList()
        {
            return CreateInformationSizeIoAreaFieldbus;
        }

        /// <summary>
        /// Every row sets the output or input pattern; when several rows fill the same side, the
        /// last one wins. Both sides must appear, or ArgumentException is thrown, and an empty
        /// result throws as well.
        /// </summary>
        private DataDatabase[] CreateInformationSizeIoAreaFieldbus(List<string[]> resultSql)
        {
            PatternSizeIoAreaFieldbus? patternSizeIoAreaFieldbusOutput = null;
            PatternSizeIoAreaFieldbus? patternSizeIoAreaFieldbusInput = null;
            bool isValueByteSwap = false;

            foreach (var data in resultSql)
            {
                // Although named for byte swap, this flag holds the IsOutput column: nonzero means
                // the row describes the output area.
                isValueByteSwap = Convert.ToBoolean(int.Parse(data[(int)IndexResultSql.IsOutput]));

                if (isValueByteSwap)
                {
                    patternSizeIoAreaFieldbusOutput = (PatternSizeIoAreaFieldbus)int.Parse(data[(int)IndexResultSql.PatternSizeIoAreaFieldbus]);
                }
                else
                {
                    patternSizeIoAreaFieldbusInput = (PatternSizeIoAreaFieldbus)int.Parse(data[(int)IndexResultSql.PatternSizeIoAreaFieldbus]);
                }
            }

            var dataBaseCollection = new List<DataDatabase>();

            dataBaseCollection.Clear();
            if (patternSizeIoAreaFieldbusOutput.HasValue && patternSizeIoAreaFieldbusInput.HasValue)
            {
                var dataOutput = new List<string>();
                dataOutput.Clear();
                dataOutput.Add(((int)patternSizeIoAreaFieldbusOutput.Value).ToString());
                dataOutput.Add(((int)patternSizeIoAreaFieldbusInput.Value).ToString());

                var dataBase = CreateCopyInstance();
                dataBase.DataResult = dataOutput.ToArray();
                dataBaseCollection.Add(dataBase);
            }
            else
            {
                throw new ArgumentException();
            }

            return dataBaseCollection.ToArray();
        }
    }
}
