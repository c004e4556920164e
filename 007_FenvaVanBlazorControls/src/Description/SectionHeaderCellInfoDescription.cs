using System;
using System.Collections.Generic;
using System.Dynamic;
using System.Runtime.CompilerServices;

namespace FenvaVan.Blazor.Controls.Description
{
    /// <summary>
    /// Description of one section header cell. It extends CellInfoDescription with the resolved
    /// texts and the summary display mode.
    /// </summary>
    [DontObfuscate]
    [DontHide]
    public  class SectionHeaderCellInfoDescription : CellInfoDescription
    {    
        private String _resolvedText;
        private String _resolvedSummaryText;
        private String _summaryDisplayMode;
    
        public override string Type { get { return "SectionHeaderCellInfo"; } }       

            [ClientName("resolvedText")]
            public string ResolvedText { get { return _resolvedText; } set { _resolvedText = value; MarkDirty("ResolvedText"); } }    
            [ClientName("resolvedSummaryText")]
            public string ResolvedSummaryText { get { return _resolvedSummaryText; } set { _resolvedSummaryText = value; MarkDirty("ResolvedSummaryText"); } }    
            [ClientName("summaryDisplayMode")]
            public string SummaryDisplayMode { get { return _summaryDisplayMode; } set { _summaryDisplayMode = value; MarkDirty("SummaryDisplayMode"); } }     [DontObfuscate]
    private static bool __marshalByValue = true;
    /// <summary>
    /// These static fields hold the marshal-by-value flag and the alias SectionHeaderCellModel.
    /// Neither appears in the metadata dictionary.
    /// </summary>
    [DontObfuscate]
    private static string __marshalByValueAlias = "SectionHeaderCellModel";
    }

    public class SectionHeaderCellInfoDescriptionMetadata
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
            // Base cell entries go in first, and keys added after them replace any base key with
            // the same name.
            CellInfoDescriptionMetadata.FillMetadata(metadata);
            metadata["ResolvedText"] = "String";
            metadata["ResolvedSummaryText"] = "String";
            // Same type and names as SummaryDisplayMode in SectionHeaderDescription, so the two
            // lists must stay in step.
            metadata["SummaryDisplayMode"] = "ExportedType:string:GroupSummaryDisplayMode";
            metadata["SummaryDisplayMode@names"] = "List;Cells;RowTop;RowBottom;None";
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("SectionHeaderCellInfo", () => new SectionHeaderCellInfoDescription());
            context.Register("SectionHeaderCellInfo", _metadata);
        }
    }
}
