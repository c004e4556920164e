using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace FenvaVan.Blazor.Controls.Description
{
    /// <summary>
    /// An aggregation offered by the field selector: a label, a name and an operand. Its name
    /// appears in Type, the alias and both Register calls.
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public class ToolActionFieldSelectorAggregationDescription : Description
    {
        // label
        private string _label = null;

        // name
        private string _name = null;

        // operand
        private string _operand = null;

        public virtual string Type => "ToolActionFieldSelectorAggregation";
        public ToolActionFieldSelectorAggregationDescription() : base() { }

        // Label
        [ClientName("label")]
        public string Label
        {
            get { return _label; }
            set
            {
                _label = value;
                MarkDirty("Label");
            }
        }

        // Name
        [ClientName("name")]
        public string Name
        {
            get { return _name; }
            set
            {
                _name = value;
                MarkDirty("Name");
            }
        }

        // Operand
        [ClientName("operand")]
        public string Operand
        {
            get { return _operand; }
            set
            {
                _operand = value;
                MarkDirty("Operand");
            }
        }

        [DontObfuscate]
        private static bool __marshalByValue = true;
        [DontObfuscate]
        private static string __marshalByValueAlias = "ToolActionFieldSelectorAggregation";
    }

    public class ToolActionFieldSelectorAggregationDescriptionMetadata
    {
        private static Dictionary<string, string> _metadata = null;

        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            // Filled once on first use and then reused for every context.
            if (_metadata == null) {
                _metadata = new Dictionary<string, string>();
                FillMetadata(_metadata);
            }

            if (context.HasMetadata(_metadata)) return;
            
            context.MarkSeen(_metadata);
        }
        
        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            // __marshalByValue is listed as a Boolean entry, matching the static field on the
            // class.
            metadata["__marshalByValue"] = "Boolean";
            metadata["Label"] = "String";
            metadata["Name"] = "String";
            // Operand holds a DataSourceSummaryOperand name as a string. The setter accepts any
            // string, including null.
            metadata["Operand"] = "ExportedType:string:DataSourceSummaryOperand";
            metadata["Operand@names"] = "Min;Max;Sum;Average;Count;Custom";

        }
        
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("ToolActionFieldSelectorAggregation",()=>{ return new ToolActionFieldSelectorAggregationDescription(); });
            context.Register("ToolActionFieldSelectorAggregation", _metadata);
        }
    }

    //an interface for registration of type metadata
    [DontObfuscate]
    public class ToolActionFieldSelectorAggregationDescriptionModule
    {
        /// <summary>
        /// Entry point that registers this aggregation type on its own.
        /// </summary>
        public static void Register(TypeDescriptionContext context)
        {
            ToolActionFieldSelectorAggregationDescriptionMetadata.Register(context);

        }

    }
}
