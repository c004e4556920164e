using System;
using System.Collections.Generic;
using BranoFen.AllPlatform.Misao.PhysicalTargetVirtualizationLayer;
using FunctionsLayerLibrary.Properties;

namespace BranoFen.AllPlatform.Misao.FunctionsLayerLibrary
{
    /// <summary>
    /// Gets from the database which control type an actuator offers for a given system and unit
    /// code.
    /// </summary>
    internal class InformationActuatorControlFunctionParameter : DataDatabase
    {
        private byte codeSystem;
        private byte codeUnit;
        private TypeActuatorControl typeActuatorControl;
        private string sqlCommand = string.Empty;

        private const byte ValueTrue = 1;

        private enum IndexResultInformationActuatorControlFunctionParameter : int
        {
            HasPositionData = 0,
            HasPressProgram = 1
        }

        public TypeActuatorControl TypeActuatorControl
        {
            get { return typeActuatorControl; }
        }

        public string SqlCommand
        {
            get { return sqlCommand; }
        }

        /// <summary>
        /// Only the first element is read on set; a value that is not a TypeActuatorControl member
        /// throws FormatException, and a non-numeric one throws from int.Parse.
        /// </summary>
        public string[] DataResult
        {
            get
            {
                return new string[] { ((int)typeActuatorControl).ToString() };
            }
            set
            {
                int buffer = 0;

                buffer = int.Parse(value[(int)IndexResultInformationActuatorControlFunctionParameter.HasPositionData]);

                if (!Enum.IsDefined(typeof(TypeActuatorControl), buffer)) { throw new FormatException(); }

                typeActuatorControl = (TypeActuatorControl)buffer;
            }
        }

        public InformationActuatorControlFunctionParameter(byte codeSystem, byte codeUnit)
        {
            this.codeSystem = codeSystem;
            this.codeUnit = codeUnit;

            sqlCommand = string.Format(Resource_fll.SqlString024, codeSystem, codeUnit);
        }

        public DataDatabase CreateCopyInstance()
        {
            var copyInstance = new InformationActuatorControlFunctionParameter(codeSystem, codeUnit);

            copyInstance.DataResult = DataResult;

            return copyInstance;
        }

        public CreateDataListDelegate CreateDataList()
        {
            return CreateInformationActuatorControl;
        }

        /// <summary>
        /// Reads only the first result row. With no rows, the type stays Nothing; position data
        /// takes priority over press program, and any value other than 1 counts as false.
        /// </summary>
        private DataDatabase[] CreateInformationActuatorControl(List<string[]> resultSql)
        {
            const int Count1 = 0;

            var copyInstance = (InformationActuatorControlFunctionParameter)CreateCopyInstance();

            copyInstance.DataResult = new string[] { ((int)TypeActuatorControl.Non).ToString() };

            if (0 < resultSql.Count)
            {
                if (int.Parse(resultSql[Count1][(int)IndexResultInformationActuatorControlFunctionParameter.HasPositionData]) == ValueTrue)
                {
                    copyInstance.DataResult = new string[] { ((int)TypeActuatorControl.Position).ToString() };
                }
                else
                {
                    if (int.Parse(resultSql[Count1][(int)IndexResultInformationActuatorControlFunctionParameter.HasPressProgram]) == ValueTrue)
                    {
                        copyInstance.DataResult = new string[] { ((int)TypeActuatorControl.ServoPress).ToString() };
                    }
                }
            }

            return new DataDatabase[] { copyInstance };
        }
    }
}
