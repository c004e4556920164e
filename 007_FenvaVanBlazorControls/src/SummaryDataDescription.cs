using System.Runtime.CompilerServices;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using FenvaVan.Blazor.Controls;namespace FenvaVan.Blazor.Controls.Description
{
    /// <summary>
    /// Describes one summary: its name, a data reference to its value, the operand and two
    /// formatted strings. No constructor is declared, so the registered lambda uses the default
    /// one.
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public  class SummaryDataDescription : Description
    {
        public virtual string Type 
        {
            get 
            {
                 return "SummaryData";
            }
        }

        private string _summaryName;
        [ClientName("summaryName")]
        public  string SummaryName 
        {
            get 
            {
                 return _summaryName; 
            }
            set 
            {
                 _summaryName = value;
                 MarkDirty("SummaryName"); 
            }
        }

        private string _summaryValueRef;
        [ClientName("summaryValueRef")]
        public  string SummaryValueRef 
        {
            get 
            {
                 return _summaryValueRef; 
            }
            set 
            {
                 _summaryValueRef = value;
                 MarkDirty("SummaryValueRef"); 
            }
        }

        private string _summaryOperand;
        [ClientName("summaryOperand")]
        public  string SummaryOperand 
        {
            get 
            {
                 return _summaryOperand; 
            }
            set 
            {
                 // Any string is stored. The operand names listed in the metadata are not checked
                 // here, so an unlisted name is still kept and marked dirty.
                 _summaryOperand = value;
                 MarkDirty("SummaryOperand"); 
            }
        }

        private string _formattedText;
        [ClientName("formattedText")]
        public  string FormattedText 
        {
            get 
            {
                 return _formattedText; 
            }
            set 
            {
                 _formattedText = value;
                 MarkDirty("FormattedText"); 
            }
        }

        private string _formattedValue;
        [ClientName("formattedValue")]
        public  string FormattedValue 
        {
            get 
            {
                 return _formattedValue; 
            }
            set 
            {
                 _formattedValue = value;
                 MarkDirty("FormattedValue"); 
            }
        }

    }
    public class SummaryDataDescriptionMetadata
    {
        private static Dictionary<string, string> _metadata;

        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new Dictionary<string, string>();
                FillMetadata(_metadata);
            }
            if (context.HasMetadata(_metadata))
            {
                return;
            }
            context.MarkSeen(_metadata);
        }
        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            metadata["SummaryName"] = "String";
            // The value property is SummaryValueRef in C# but is listed as SummaryValue under the
            // w and wf tags, and it is typed DataRef.
            metadata["SummaryValueRef"] = "(w:SummaryValue,wf:SummaryValue)DataRef";
            metadata["SummaryOperand"] = "ExportedType:string:DataSourceSummaryOperand";
            // Splitting "Min;Max;Sum;Average;Count;Custom" on ';' gives six entries, Min first and
            // Custom last.
            metadata["SummaryOperand@names"] = "Min;Max;Sum;Average;Count;Custom";
            // Both formatted fields are plain strings; nothing here derives them from the value or
            // the operand.
            metadata["FormattedText"] = "String";
            metadata["FormattedValue"] = "String";
        }
        public static void Register(TypeDescriptionContext context)

        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("SummaryData", () => new SummaryDataDescription());
            context.Register("SummaryData", _metadata);
        }

    }

}
