namespace FenvaVan.Blazor.Controls.Description
{
    using System;
    using System.Runtime.CompilerServices;
    /// <summary>
    /// Represents the result of the aggregation.
    /// </summary>
    [DontObfuscate]
    [DontHide]
    public class DataSourceAggregatedResultDescription : Description
    {
        /// <summary>
        /// This object is marshalled by value.
        /// </summary>
        [DontObfuscate]
        private static new bool __marshalByValue = true;

        /// <summary>
        /// This alias is expected to be used by the client. The marshalling instructions will use this to callback the client.
        /// </summary>
        [DontObfuscate]
        private static new string __marshalByValueAlias = @"DataSourceAggregatedResult";

        /// <summary>
        /// Gets the string value that can be used to identify this JavaScript class.
        /// </summary>
        public virtual string Type
        {
            // The returned name matches __marshalByValueAlias and the key in
            // DataSourceAggregatedResultDescriptionMetadata.Register.
            get
            {
                return @"DataSourceAggregatedResult";
            }
        }

        /// <summary>
        /// Held as a string. The metadata types it as DataRef and maps it to Item.
        /// </summary>
        private string _itemRef;

        /// <summary>
        /// Returns or sets the data item that this pair of values is associated with.
        /// </summary>
        [ClientName("itemRef")]
        public string ItemRef
        {
            get
            {
                return _itemRef;
            }
            set
            {

                this._itemRef = value;
                MarkDirty("ItemRef");
            }
        }

        /// <summary>
        /// The metadata names are Add, Update and Delete.
        /// </summary>
        private string _transactionType;

        /// <summary>
        /// Gets the type of transaction for the aggregation.
        /// </summary>
        [ClientName("transactionType")]
        public string TransactionType
        {
            get
            {
                return _transactionType;
            }
            set
            {

                this._transactionType = value;
                MarkDirty("TransactionType");
            }
        }

        /// <summary>
        /// The array is kept by reference, so editing it in place does not call MarkDirty. Null and
        /// empty arrays are stored unchanged.
        /// </summary>
        private string[] _keys;

        /// <summary>
        /// Gets distinct identifiers associated with the data source item.
        /// </summary>
        [ClientName("keys")]
        public string[] Keys
        {
            get
            {
                return _keys;
            }
            set
            {

                this._keys = value;
                MarkDirty("Keys");
            }
        }

        /// <summary>
        /// Kept as a string. The metadata types it as DataRef:object and maps it to Values.
        /// </summary>
        private string _valuesRef;

        /// <summary>
        /// Gets or sets the new value of the data source item that represents value of the aggregation for the transaction identified by the Keys property.
        /// </summary>
        [ClientName("valuesRef")]
        public string ValuesRef
        {
            get
            {
                return _valuesRef;
            }
            set
            {

                this._valuesRef = value;
                MarkDirty("ValuesRef");
            }
        }

    }
}
