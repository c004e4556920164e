using System;
using System.Collections.Generic;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Text.Encodings.Web;
using System.Runtime.CompilerServices;

namespace FenvaVan.Blazor.Controls.Description
{
    /// <summary>
    /// Type table for "TreemapNodeStyle". TreemapNodeStyleMappingDescriptionMetadata.FillMetadata
    /// copies these entries first, so a change here also changes the mapping table.
    /// </summary>
    public  class TreemapNodeStyleDescriptionMetadata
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
        
        /// <summary>
        /// Internal so that the mapping table can start from these entries. It only adds keys to
        /// the dictionary passed in.
        /// </summary>
        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            metadata["HeaderHoverBackground"] = "Brush";
            metadata["HeaderBackground"] = "Brush";
            metadata["HeaderTextColor"] = "Brush";
            metadata["Label"] = "String";
            metadata["TextColor"] = "Brush";
            metadata["HeaderHoverTextColor"] = "Brush";
            metadata["HeaderLabelLeftMargin"] = "Number:double";
            metadata["HeaderLabelTopMargin"] = "Number:double";
            metadata["HeaderLabelRightMargin"] = "Number:double";
            metadata["HeaderLabelBottomMargin"] = "Number:double";
            metadata["LabelLeftMargin"] = "Number:double";
            metadata["LabelTopMargin"] = "Number:double";
            metadata["LabelRightMargin"] = "Number:double";
            metadata["LabelBottomMargin"] = "Number:double";
            metadata["HeaderHeight"] = "Number:double";
            metadata["LabelHorizontalAlignment"] = "ExportedType:string:HorizontalAlignment";
            // Same names as the LabelHorizontalAlignment list in the Treemap table. Keep both
            // identical.
            metadata["LabelHorizontalAlignment@names"] = "Left;Center;Right;Stretch";
            metadata["LabelVerticalAlignment"] = "ExportedType:string:VerticalAlignment";
            metadata["LabelVerticalAlignment@names"] = "Top;Center;Bottom;Stretch";
            metadata["Fill"] = "Brush";
            metadata["Outline"] = "Brush";
            metadata["StrokeThickness"] = "Number:double";
            metadata["Opacity"] = "Number:double";
            metadata["FadeOpacity"] = "Number:double";
            metadata["HighlightingHandled"] = "Boolean";
        }
        
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("TreemapNodeStyle", () =>
            {
                return new TreemapNodeStyleDescription();
            });
            context.Register("TreemapNodeStyle", _metadata);
        }
    }
}
