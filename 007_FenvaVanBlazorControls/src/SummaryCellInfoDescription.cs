using System.Runtime.CompilerServices;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using FenvaVan.Blazor.Controls;namespace FenvaVan.Blazor.Controls.Description
{
    /// <summary>
    /// Adds summary label text, value and label styling to the cell fields of CellInfoDescription.
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public  class SummaryCellInfoDescription : CellInfoDescription
    {
        /// <summary>
        /// The alias SummaryCellModel is a different name from the Type value SummaryCellInfo. They
        /// are set independently, and renaming one does not rename the other.
        /// </summary>
        [DontObfuscate]
        private static bool __marshalByValue = true;
        [DontObfuscate]
        private static string __marshalByValueAlias = "SummaryCellModel";
        public override string Type 
        {
            get 
            {
                 return "SummaryCellInfo";
            }
        }

        private string _resolvedSummaryLabel;
        [ClientName("resolvedSummaryLabel")]
        public  string ResolvedSummaryLabel 
        {
            get 
            {
                 return _resolvedSummaryLabel; 
            }
            set 
            {
                 _resolvedSummaryLabel = value;
                 MarkDirty("ResolvedSummaryLabel"); 
            }
        }

        private string _resolvedSummaryValue;
        [ClientName("resolvedSummaryValue")]
        public  string ResolvedSummaryValue 
        {
            get 
            {
                 return _resolvedSummaryValue; 
            }
            set 
            {
                 _resolvedSummaryValue = value;
                 MarkDirty("ResolvedSummaryValue"); 
            }
        }

        private string _summaryLabelTextColor;
        [ClientName("summaryLabelTextColor")]
        public  string SummaryLabelTextColor 
        {
            get 
            {
                 return _summaryLabelTextColor; 
            }
            set 
            {
                 _summaryLabelTextColor = value;
                 MarkDirty("SummaryLabelTextColor"); 
            }
        }

        private string _summaryLabelFontFamily;
        /// <summary>
        /// The four font properties carry [NativeProperty] while the text and color ones do not.
        /// Their metadata also carries transform names after a slash, and the web tag maps all four
        /// to a single font entry.
        /// </summary>
        [NativeProperty]
        [ClientName("summaryLabelFontFamily")]
        public  string SummaryLabelFontFamily 
        {
            get 
            {
                 return _summaryLabelFontFamily; 
            }
            set 
            {
                 _summaryLabelFontFamily = value;
                 MarkDirty("SummaryLabelFontFamily"); 
            }
        }

        private double _summaryLabelFontSize;
        /// <summary>
        /// Defaults to 0.0 until set; nothing here rejects zero or negative sizes.
        /// </summary>
        [NativeProperty]
        [ClientName("summaryLabelFontSize")]
        public  double SummaryLabelFontSize 
        {
            get 
            {
                 return _summaryLabelFontSize; 
            }
            set 
            {
                 _summaryLabelFontSize = value;
                 MarkDirty("SummaryLabelFontSize"); 
            }
        }

        private string _summaryLabelFontStyle;
        [NativeProperty]
        [ClientName("summaryLabelFontStyle")]
        public  string SummaryLabelFontStyle 
        {
            get 
            {
                 return _summaryLabelFontStyle; 
            }
            set 
            {
                 _summaryLabelFontStyle = value;
                 MarkDirty("SummaryLabelFontStyle"); 
            }
        }

        private string _summaryLabelFontWeight;
        [NativeProperty]
        [ClientName("summaryLabelFontWeight")]
        public  string SummaryLabelFontWeight 
        {
            get 
            {
                 return _summaryLabelFontWeight; 
            }
            set 
            {
                 _summaryLabelFontWeight = value;
                 MarkDirty("SummaryLabelFontWeight"); 
            }
        }

    }
    public class SummaryCellInfoDescriptionMetadata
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
            // Base cell entries go in first, so the keys added here replace any inherited entries
            // of the same name.
            CellInfoDescriptionMetadata.FillMetadata(metadata);
            metadata["ResolvedSummaryLabel"] = "String";
            metadata["ResolvedSummaryValue"] = "String";
            // The color is a string on the C# side but typed Brush in the metadata.
            metadata["SummaryLabelTextColor"] = "Brush";
            // Format example: "w:SummaryLabelFontFamily/FontFamilyTransform" pairs the w-tagged
            // name with the transform after the slash, and "web:font/FontFamilyTransform" pairs
            // the name font with that same transform under web.
            metadata["SummaryLabelFontFamily"] = "(w:SummaryLabelFontFamily/FontFamilyTransform,xam:SummaryLabelFontFamily,wf:SummaryLabelFontFamily,web:font/FontFamilyTransform)String";
            metadata["SummaryLabelFontSize"] = "(w:SummaryLabelFontSize,xam:SummaryLabelFontSize,wf:SummaryLabelFontSize,web:font/FontSizeTransform)Number:double";
            metadata["SummaryLabelFontStyle"] = "(w:SummaryLabelFontStyle/FontStyleTransform,xam:SummaryLabelFontFamily/FontStyleTransform,wf:SummaryLabelFontFamily/FontStyleTransform,web:font/FontStyleTransform)String";
            metadata["SummaryLabelFontWeight"] = "(w:SummaryLabelFontWeight/FontWeightTransform,xam:SummaryLabelFontFamily/FontWeightTransform,wf:SummaryLabelFontFamily/FontWeightTransform,web:font/FontWeightTransform)String";
        }
        public static void Register(TypeDescriptionContext context)

        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("SummaryCellInfo", () => new SummaryCellInfoDescription());
            context.Register("SummaryCellInfo", _metadata);
        }

    }

}
