using System;
using System.Collections.Generic;
using System.Dynamic;
using System.Runtime.CompilerServices;

namespace FenvaVan.Blazor.Controls.Description
{
    /// <summary>
    /// Grid section header description. Its setters match its metadata keys one to one, by C#
    /// property name.
    /// </summary>
    [DontObfuscate]
    [DontHide]
    public  class SectionHeaderDescription : DefinitionBaseDescription
    {    
        private String _selectedBackground;
        private String _actualSelectedBackground;
        /// <summary>
        /// Padding values are ints with no range check here, and unset sides stay 0.
        /// </summary>
        private Int32 _paddingLeft;
        private Int32 _paddingTop;
        private Int32 _paddingRight;
        private Int32 _paddingBottom;
        /// <summary>
        /// An unset IsCollapsable stays false. The spelling Collapsable is part of both the client
        /// name and the metadata key, so changing it on one side alone breaks the match.
        /// </summary>
        private Boolean _isCollapsable;
        /// <summary>
        /// Held as a plain string. Metadata types it as the exported GroupSummaryDisplayMode and
        /// lists its names under SummaryDisplayMode@names.
        /// </summary>
        private String _summaryDisplayMode;
    
        public override string Type { get { return "SectionHeader"; } }       

            [ClientName("selectedBackground")]
            public string SelectedBackground { get { return _selectedBackground; } set { _selectedBackground = value; MarkDirty("SelectedBackground"); } }    
            [ClientName("actualSelectedBackground")]
            public string ActualSelectedBackground { get { return _actualSelectedBackground; } set { _actualSelectedBackground = value; MarkDirty("ActualSelectedBackground"); } }    
            [ClientName("paddingLeft")]
            public int PaddingLeft { get { return _paddingLeft; } set { _paddingLeft = value; MarkDirty("PaddingLeft"); } }    
            [ClientName("paddingTop")]
            public int PaddingTop { get { return _paddingTop; } set { _paddingTop = value; MarkDirty("PaddingTop"); } }    
            [ClientName("paddingRight")]
            public int PaddingRight { get { return _paddingRight; } set { _paddingRight = value; MarkDirty("PaddingRight"); } }    
            [ClientName("paddingBottom")]
            public int PaddingBottom { get { return _paddingBottom; } set { _paddingBottom = value; MarkDirty("PaddingBottom"); } }    
            [ClientName("isCollapsable")]
            public bool IsCollapsable { get { return _isCollapsable; } set { _isCollapsable = value; MarkDirty("IsCollapsable"); } }    
            [ClientName("summaryDisplayMode")]
            public string SummaryDisplayMode { get { return _summaryDisplayMode; } set { _summaryDisplayMode = value; MarkDirty("SummaryDisplayMode"); } }    
    }

    public class SectionHeaderDescriptionMetadata
    {
        private static Dictionary<string, string> _metadata;

        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new Dictionary<String, String>();
                FillMetadata(_metadata);
            }

            if (context.HasMetadata(_metadata))
                return;

            context.MarkSeen(_metadata);
        }

        internal static void FillMetadata(Dictionary<String, String> metadata)
        {
            DefinitionBaseDescriptionMetadata.FillMetadata(metadata);
            // Both backgrounds are typed as Brush in metadata, although the properties hold plain
            // strings.
            metadata["SelectedBackground"] = "Brush";
            metadata["ActualSelectedBackground"] = "Brush";
            metadata["PaddingLeft"] = "Number:int";
            metadata["PaddingTop"] = "Number:int";
            metadata["PaddingRight"] = "Number:int";
            metadata["PaddingBottom"] = "Number:int";
            metadata["IsCollapsable"] = "Boolean";
            metadata["SummaryDisplayMode"] = "ExportedType:string:GroupSummaryDisplayMode";
            // Five semicolon-separated names. SectionHeaderCellInfoDescriptionMetadata repeats the
            // same list, so edit both together.
            metadata["SummaryDisplayMode@names"] = "List;Cells;RowTop;RowBottom;None";
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("SectionHeader", () => new SectionHeaderDescription());
            context.Register("SectionHeader", _metadata);
        }
    }
}
