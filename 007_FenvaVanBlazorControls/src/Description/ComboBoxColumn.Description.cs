using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace FenvaVan.Blazor.Controls.Description
{
    [DontHide]
    [DontObfuscate]
    public class ComboBoxColumnDescription : DataGridColumnDescription
    {        
        /// <summary>
        /// Must stay equal to the name passed to RegisterDescriptionConstructor and Register in
        /// ComboBoxColumnDescriptionMetadata, and to the alias below.
        /// </summary>
        public override string Type { get { return "ComboBoxColumn"; } }
            
        public ComboBoxColumnDescription() : base()
        {
        }

        [ClientName("dataSourceRef")]
        public string DataSourceRef { get { return this._dataSourceRef; } set { this._dataSourceRef = value; MarkDirty("DataSourceRef"); } }
        private string _dataSourceRef;

        [ClientName("dataSource")]
        public BaseDataSourceDescription DataSource { get { return this._dataSource; } set { this._dataSource = value; MarkDirty("DataSource"); } }
        private BaseDataSourceDescription _dataSource;

        [ClientName("genericDataSource")]
        public BaseGenericDataSourceDescription GenericDataSource { get { return this._genericDataSource; } set { this._genericDataSource = value; MarkDirty("GenericDataSource"); } }
        private BaseGenericDataSourceDescription _genericDataSource;

        [ClientName("textField")]
        public string TextField { get { return this._textField; } set { this._textField = value; MarkDirty("TextField"); } }
        private string _textField;

        [ClientName("valueField")]
        public string ValueField { get { return this._valueField; } set { this._valueField = value; MarkDirty("ValueField"); } }
        private string _valueField;

        [DontObfuscate]
        private static bool __canMarshalByValue = true;

        [DontObfuscate]
        private static string __marshalByValueAlias = "ComboBoxColumn";
    }    
}
