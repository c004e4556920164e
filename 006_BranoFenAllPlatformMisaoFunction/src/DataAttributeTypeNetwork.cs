using System;
using System.Linq;

namespace BranoFen.AllPlatform.Misao.FunctionsLayerLibrary
{
    public class DataAttributeTypeNetwork : PhysicalTargetVirtualizationLayer.DataDatabase
    {
        private TypeNetwork typeNetwork;

        public AttributeTypeNetwork AttributeTypeNetwork => this.attributeTypeNetwork;
        public String SqlCommand => this.sqlCommand;
        public String[] DataResult
        {
            get
            {
                String[] dataResult = new String[Enum.GetNames(typeof(IndexResultAttributeTypeNetwork)).GetLength(0)];

                dataResult[(Int32)IndexResultAttributeTypeNetwork.AttributeTypeNetwork] = ((Int32)this.attributeTypeNetwork).ToString();

                return dataResult;
            }

            // Only the first column is read; the value must hold at least one element. The field
            // changes only after both checks pass.
            set
            {
                Int32 index;

                if (Int32.TryParse(value[(Int32)IndexResultAttributeTypeNetwork.AttributeTypeNetwork], out index) == false)
                {
                    throw new FormatException();
                }

                // A number with no named AttributeTypeNetwork member formats as digits, is not
                // among the names, and is rejected.
                if (Enum.GetNames(typeof(AttributeTypeNetwork)).Contains(((AttributeTypeNetwork)index).ToString()) == false)
                {
                    throw new ArgumentOutOfRangeException();
                }

                this.attributeTypeNetwork = (AttributeTypeNetwork)index;
            }
        }

        String sqlCommand = String.Empty;
        /// <summary>
        /// Until DataResult is set this holds the enum's zero value.
        /// </summary>
        AttributeTypeNetwork attributeTypeNetwork;

        public DataAttributeTypeNetwork(TypeNetwork typeNetwork)
        {
            this.typeNetwork = typeNetwork;

            this.sqlCommand = String.Format(global::FunctionsLayerLibrary.Properties.Resource_fll.SqlString017,
                                            (Int32)typeNetwork);
        }

        /// <summary>
        /// The single member sets the row length to one column.
        /// </summary>
        private enum IndexResultAttributeTypeNetwork
        {
            AttributeTypeNetwork,
        }

        public PhysicalTargetVirtualizationLayer.DataDatabase CreateCopyInstance()
        {
            // The copy rebuilds the query from the network type and reloads the result through the
            // validating setter.
            DataAttributeTypeNetwork dataAttributeTypeNetwork = new DataAttributeTypeNetwork(this.typeNetwork);

            dataAttributeTypeNetwork.DataResult = this.DataResult;

            return dataAttributeTypeNetwork;
        }

        public PhysicalTargetVirtualizationLayer.CreateDataListDelegate CreateDataList()
        {
            return null;
        }
    }
}
