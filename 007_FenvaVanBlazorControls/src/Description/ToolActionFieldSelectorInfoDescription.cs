using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace FenvaVan.Blazor.Controls.Description
{
    /// <summary>
    /// Info-side counterpart of the field selector. Its aggregations and rules are passed as
    /// reference strings rather than arrays, so setting AggregationsRef marks only that string
    /// dirty.
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public class ToolActionFieldSelectorInfoDescription : ToolActionInfoDescription
    {
        // dataSourceRef
        private string _dataSourceRef = null;

        // fieldType
        private string _fieldType = null;

        // updateDataSource
        private bool _updateDataSource = false;

        // singleSelection
        private bool _singleSelection = false;

        // aggregationsRef
        private string _aggregationsRef = null;

        // rulesRef
        private string _rulesRef = null;

        // selectedAggregationsRef
        private string _selectedAggregationsRef = null;

        public override string Type => "ToolActionFieldSelectorInfo";
        public ToolActionFieldSelectorInfoDescription() : base() { }

        // DataSourceRef
        [ClientName("dataSourceRef")]
        public string DataSourceRef
        {
            get { return _dataSourceRef; }
            set
            {
                _dataSourceRef = value;
                MarkDirty("DataSourceRef");
            }
        }

        // FieldType
        [ClientName("fieldType")]
        public string FieldType
        {
            get { return _fieldType; }
            set
            {
                _fieldType = value;
                MarkDirty("FieldType");
            }
        }

        // UpdateDataSource
        [ClientName("updateDataSource")]
        public bool UpdateDataSource
        {
            get { return _updateDataSource; }
            set
            {
                _updateDataSource = value;
                MarkDirty("UpdateDataSource");
            }
        }

        // SingleSelection
        [ClientName("singleSelection")]
        public bool SingleSelection
        {
            get { return _singleSelection; }
            set
            {
                _singleSelection = value;
                MarkDirty("SingleSelection");
            }
        }

        // AggregationsRef
        [ClientName("aggregationsRef")]
        public string AggregationsRef
        {
            get { return _aggregationsRef; }
            set
            {
                _aggregationsRef = value;
                MarkDirty("AggregationsRef");
            }
        }

        // RulesRef
        [ClientName("rulesRef")]
        public string RulesRef
        {
            get { return _rulesRef; }
            set
            {
                _rulesRef = value;
                MarkDirty("RulesRef");
            }
        }

        // SelectedAggregationsRef
        [ClientName("selectedAggregationsRef")]
        public string SelectedAggregationsRef
        {
            get { return _selectedAggregationsRef; }
            set
            {
                _selectedAggregationsRef = value;
                MarkDirty("SelectedAggregationsRef");
            }
        }

        [DontObfuscate]
        private static bool __marshalByValue = true;
        [DontObfuscate]
        private static string __marshalByValueAlias = "ToolActionFieldSelectorInfo";
    }

    public class ToolActionFieldSelectorInfoDescriptionMetadata
    {
        private static Dictionary<string, string> _metadata = null;

        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null) {
                _metadata = new Dictionary<string, string>();
                FillMetadata(_metadata);
            }

            // Returns early when the context already knows this table, so MarkSeen is skipped for
            // a table the context already has.
            if (context.HasMetadata(_metadata)) return;

            context.MarkSeen(_metadata);
        }

        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            // Inherited info entries go in first, then the entries of this type, so a shared key
            // ends with the value set here.
            ToolActionInfoDescriptionMetadata.FillMetadata(metadata);
            metadata["DataSourceRef"] = "(w:DataSource,xam:DataSource,wf:DataSource)DataRef::object";
            // FieldType is typed as ToolActionFieldSelectorInfoType. This is a separate exported
            // type from the one on ToolActionFieldSelectorDescription, though both list the same
            // names.
            metadata["FieldType"] = "ExportedType:string:ToolActionFieldSelectorInfoType";
            metadata["FieldType@names"] = "Label;Value";
            metadata["UpdateDataSource"] = "Boolean";
            metadata["SingleSelection"] = "Boolean";
            metadata["AggregationsRef"] = "(w:Aggregations,wf:Aggregations)DataRef:object";
            metadata["RulesRef"] = "(w:Rules,wf:Rules)DataRef:object";
            metadata["SelectedAggregationsRef"] = "(w:SelectedAggregations,wf:SelectedAggregations)DataRef:object";
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            // The registered name, Type and the marshal alias are the same string and must stay in
            // step.
            context.RegisterDescriptionConstructor("ToolActionFieldSelectorInfo", () => { return new ToolActionFieldSelectorInfoDescription(); });
            context.Register("ToolActionFieldSelectorInfo", _metadata);
        }
    }
}
