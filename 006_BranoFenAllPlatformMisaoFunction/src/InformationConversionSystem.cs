using System;
using System.Linq;
using BranoFen.AllPlatform.Misao.PhysicalTargetVirtualizationLayer;
using FunctionsLayerLibrary.Properties;

namespace BranoFen.AllPlatform.Misao.FunctionsLayerLibrary
{
    /// <summary>
    /// Conversion system entry for one conversion group, loaded from the database.
    /// </summary>
    public class InformationConversionSystem : DataDatabase
    {
        private int groupConversion;
        private string symbol = string.Empty;
        private PatternConversionSystem patternConversionSystem;
        private string option1 = string.Empty;
        private string option2 = string.Empty;
        private string sqlCommand = string.Empty;

        private enum IndexResultInformationConversionSystem : int
        {
            Symbol,
            PatternConversionSystem,
            Option1,
            Option2
        }

        public string Symbol
        {
            get { return symbol; }
        }

        public PatternConversionSystem PatternConversionSystem
        {
            get { return patternConversionSystem; }
        }

        public string Option1
        {
            get { return option1; }
        }

        public string Option2
        {
            get { return option2; }
        }

        public string SqlCommand
        {
            get { return sqlCommand; }
        }

        /// <summary>
        /// The array length follows the index enum, so adding a member there adds a slot.
        /// </summary>
        public string[] DataResult
        {
            get
            {
                string[] dataResult = new string[Enum.GetNames(typeof(IndexResultInformationConversionSystem)).GetLength(0)];

                dataResult[(int)IndexResultInformationConversionSystem.Symbol] = symbol;
                dataResult[(int)IndexResultInformationConversionSystem.PatternConversionSystem] = ((int)patternConversionSystem).ToString();
                dataResult[(int)IndexResultInformationConversionSystem.Option1] = option1;
                dataResult[(int)IndexResultInformationConversionSystem.Option2] = option2;

                return dataResult;
            }
            set
            {
                try
                {
                    int buffer = 0;

                    buffer = int.Parse(value[(int)IndexResultInformationConversionSystem.PatternConversionSystem]);
                    // Compares by name, so a number that is not a member (whose ToString is the
                    // digits) is rejected with FormatException.
                    if (!Enum.GetNames(typeof(PatternConversionSystem)).Contains(((PatternConversionSystem)buffer).ToString())) { throw new FormatException(); }

                    symbol = value[(int)IndexResultInformationConversionSystem.Symbol];
                    patternConversionSystem = (PatternConversionSystem)buffer;
                    option1 = value[(int)IndexResultInformationConversionSystem.Option1];
                    option2 = value[(int)IndexResultInformationConversionSystem.Option2];
                }
                catch (ArgumentOutOfRangeException)
                {
                    // A short array is rethrown unchanged; any other failure, including bad
                    // parsing, becomes ArgumentException with the same message.
                    throw;
                }
                catch (Exception errorMessage)
                {
                    throw new ArgumentException(errorMessage.Message);
                }
            }
        }

        public InformationConversionSystem(int groupConversion)
        {
            this.groupConversion = groupConversion;

            sqlCommand = string.Format(Resource_fll.SqlString022, groupConversion);
        }

        public DataDatabase CreateCopyInstance()
        {
            var copyInstance = new InformationConversionSystem(groupConversion);

            copyInstance.DataResult = DataResult;

            return copyInstance;
        }

        /// <summary>
        /// Returns null; this type supplies no list factory.
        /// </summary>
        public CreateDataListDelegate CreateDataList()
        {
            return null;
        }
    }
}
