using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace FenvaVan.Blazor.Controls.Description
{
    /// <summary>
    /// An aggregation chosen for a particular field. AggregationOperand uses the same operand names
    /// as ToolActionFieldSelectorAggregationDescription.Operand, while AggregationName is a free
    /// string.
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public class ToolActionFieldSelectorSelectedAggregationDescription : Description
    {
        // field
        private string _field = null;

        // aggregationOperand
        private string _aggregationOperand = null;

        // aggregationName
        private string _aggregationName = null;

        public virtual string Type => "ToolActionFieldSelectorSelectedAggregation";
        public ToolActionFieldSelectorSelectedAggregationDescription() : base() { }

        // Field
        [ClientName("field")]
        public string Field
        {
            get { return _field; }
            set
            {
                _field = value;
                MarkDirty("Field");
            }
        }

        // AggregationOperand
        [ClientName("aggregationOperand")]
        public string AggregationOperand
        {
            get { return _aggregationOperand; }
            set
            {
                _aggregationOperand = value;
                MarkDirty("AggregationOperand");
            }
        }

        // AggregationName
        [ClientName("aggregationName")]
        public string AggregationName
        {
            get { return _aggregationName; }
            set
            {
                _aggregationName = value;
                MarkDirty("AggregationName");
            }
        }

        [DontObfuscate]
        private static bool __marshalByValue = true;
        [DontObfuscate]
        private static string __marshalByValueAlias = "ToolActionFieldSelectorSelectedAggregation";
    }

    public class ToolActionFieldSelectorSelectedAggregationDescriptionMetadata
    {
        private static Dictionary<string, string> _metadata = null;

        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            // Built once and shared; later calls only check the context.
            if (_metadata == null) {
                _metadata = new Dictionary<string, string>();
                FillMetadata(_metadata);
            }

            if (context.HasMetadata(_metadata)) return;
            
            context.MarkSeen(_metadata);
        }
        
        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            // Like the aggregation type, this table starts with a __marshalByValue entry and has
            // no base entries.
            metadata["__marshalByValue"] = "Boolean";
            metadata["Field"] = "String";
            // Stored as a string; the setter does not check it against the @names list.
            metadata["AggregationOperand"] = "ExportedType:string:DataSourceSummaryOperand";
            metadata["AggregationOperand@names"] = "Min;Max;Sum;Average;Count;Custom";
            metadata["AggregationName"] = "String";

        }
        
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            // The name matches Type and the alias.
            context.RegisterDescriptionConstructor("ToolActionFieldSelectorSelectedAggregation",()=>{ return new ToolActionFieldSelectorSelectedAggregationDescription(); });
            context.Register("ToolActionFieldSelectorSelectedAggregation", _metadata);
        }
    }

    //an interface for registration of type metadata
    [DontObfuscate]
    public class ToolActionFieldSelectorSelectedAggregationDescriptionModule
    {
        /// <summary>
        /// Registers only this type; the field selector module does not call it.
        /// </summary>
        public static void Register(TypeDescriptionContext context)
        {
            ToolActionFieldSelectorSelectedAggregationDescriptionMetadata.Register(context);

        }

    }
}
