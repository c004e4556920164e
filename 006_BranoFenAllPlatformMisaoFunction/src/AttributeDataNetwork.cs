using System;
using System.Linq;

namespace BranoFen.AllPlatform.Misao.FunctionsLayerLibrary
{
    public class AttributeDataNetwork : PhysicalTargetVirtualizationLayer.DataDatabase
    {
        private byte codeSystem;
        private byte codeUnit;
        private UInt16 version;
        private TypeNetwork typeNetwork;
        private ModeActionNetwork modeActionNetwork;
        private Boolean isInput;

        public TypeDataNetwork TypeDataNetwork => this.typeDataNetwork;
        public byte CountWord => this.countWord;
        public UInt16 OffsetRegister => this.offsetRegister;
        public String SqlCommand => this.sqlCommand;
        public String[] DataResult 
        { 
            get 
            {
                // The array length follows the index enum, so adding a member there widens the row
                // that the getter writes and the setter reads.
                String[] dataResult = new String[Enum.GetNames(typeof(IndexResultAttributeDataNetwork)).GetLength(0)];

                dataResult[(Int32)IndexResultAttributeDataNetwork.TypeDataNetwork] = ((Int32)this.typeDataNetwork).ToString();
                dataResult[(Int32)IndexResultAttributeDataNetwork.CountWord] = this.countWord.ToString();
                dataResult[(Int32)IndexResultAttributeDataNetwork.OffsetRegister] = this.offsetRegister.ToString();

                return dataResult;
            }

            // The value must hold at least three columns in IndexResultAttributeDataNetwork order;
            // the word count must fit a byte (0–255) and the offset a UInt16 (0–65535).
            set 
            {
                Int32 index;

                if (Int32.TryParse(value[(Int32)IndexResultAttributeDataNetwork.TypeDataNetwork], out index) == false)
                {
                    throw new FormatException();
                }

                // Enum.ToString returns the number itself for a value with no named member, so
                // this check rejects any integer outside the declared members of TypeDataNetwork.
                if (Enum.GetNames(typeof(TypeDataNetwork)).Contains(((TypeDataNetwork)index).ToString()) == false) 
                {
                    throw new ArgumentOutOfRangeException();
                }

                if (Byte.TryParse(value[(Int32)IndexResultAttributeDataNetwork.CountWord], out byte digit8) == false)
                {
                    throw new FormatException();
                }

                if (UInt16.TryParse(value[(Int32)IndexResultAttributeDataNetwork.OffsetRegister], out UInt16 digit16) == false)
                {
                    throw new FormatException();
                }

                // Fields are assigned only after every column parses, so a bad row throws and
                // leaves the old values untouched.
                this.typeDataNetwork = (TypeDataNetwork)index;
                this.countWord = digit8;
                this.offsetRegister = digit16;
            }
        }

        String sqlCommand = String.Empty;
        /// <summary>
        /// Defaults stay in effect until DataResult is set: OccupiedArea, one word, offset 1.
        /// </summary>
        TypeDataNetwork typeDataNetwork = TypeDataNetwork.OccupiedArea;
        byte countWord = 1;
        UInt16 offsetRegister = 1;

        public AttributeDataNetwork(byte codeSystem, byte codeUnit, UInt16 version, TypeNetwork typeNetwork, ModeActionNetwork modeActionNetwork, Boolean isInput)
        {
           this.codeSystem = codeSystem;
           this.codeUnit = codeUnit;
           this.version = version;
           this.typeNetwork = typeNetwork;
           this.modeActionNetwork = modeActionNetwork;
           this.isInput = isInput;

            // The last argument is inverted: isInput true formats as 0 and false as 1. The enums
            // are passed as their integer values.
            this.sqlCommand = String.Format(global::FunctionsLayerLibrary.Properties.Resource_fll.SqlString001,
                                            codeSystem,
                                            codeUnit,
                                            version,
                                            (Int32)typeNetwork,
                                            (Int32)modeActionNetwork,
                                            isInput == false ? 1 : 0);
        } 

        /// <summary>
        /// The order of these members fixes each column's position in DataResult.
        /// </summary>
        private enum IndexResultAttributeDataNetwork
        {
            TypeDataNetwork,
            CountWord,
            OffsetRegister,
        }

        public PhysicalTargetVirtualizationLayer.DataDatabase CreateCopyInstance()
        {
            // The copy rebuilds the query from the same keys, then takes the loaded values through
            // the validating setter.
            AttributeDataNetwork attributeDataNerowk = new AttributeDataNetwork(this.codeSystem, this.codeUnit, this.version, this.typeNetwork, this.modeActionNetwork, this.isInput);

            attributeDataNerowk.DataResult = this.DataResult;

            return attributeDataNerowk;
        }

        public PhysicalTargetVirtualizationLayer.CreateDataListDelegate CreateDataList()
        {
            return null;
        }
    }
}
