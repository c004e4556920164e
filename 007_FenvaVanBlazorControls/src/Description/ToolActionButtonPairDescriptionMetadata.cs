using System;
using System.Collections.Generic;


using static FenvaVan.Blazor.Controls.Description.ToolActionButtonPairDescription;


using System.Runtime.CompilerServices;
namespace FenvaVan.Blazor.Controls.Description
{
    /// <summary>
    /// Type table for ToolActionButtonPair: every base tool action key plus the per-side keys
    /// below, held in a dictionary separate from the base one.
    /// </summary>
    public class ToolActionButtonPairDescriptionMetadata
    {
        static Dictionary<string, string> _metadata = null;

        static void EnsureMetadata(TypeDescriptionContext context)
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
            // Called first so the pair keys are written last. A key added below with a base name
            // replaces the base entry.
            ToolActionDescriptionMetadata.FillMetadata(metadata);
            metadata["LeftIsSelected"] = "Boolean";
            metadata["RightIsSelected"] = "Boolean";
            metadata["LeftIsDisabled"] = "Boolean";
            metadata["RightIsDisabled"] = "Boolean";
            metadata["LeftIconName"] = "String";
            metadata["LeftCommandArgument"] = "String";
            metadata["IsToggleDisabled"] = "Boolean";
            metadata["LeftIconCollectionName"] = "String";
            metadata["LeftIconViewBoxLeft"] = "Number:double";
            metadata["LeftIconViewBoxTop"] = "Number:double";
            metadata["LeftIconViewBoxWidth"] = "Number:double";
            metadata["LeftIconViewBoxHeight"] = "Number:double";
            metadata["LeftIconFill"] = "Brush";
            metadata["ActualLeftIconFill"] = "Brush";
            metadata["LeftIconFillColors"] = "BrushCollection:string";
            metadata["LeftIconStroke"] = "Brush";
            metadata["ActualLeftIconStroke"] = "Brush";
            metadata["LeftIconStrokeColors"] = "BrushCollection:string";
            metadata["LeftIconStrokeWidth"] = "Number:double";
            metadata["LeftTitle"] = "String";
            metadata["RightIconName"] = "String";
            metadata["RightCommandArgument"] = "String";
            metadata["RightIconCollectionName"] = "String";
            metadata["RightIconViewBoxLeft"] = "Number:double";
            metadata["RightIconViewBoxTop"] = "Number:double";
            metadata["RightIconViewBoxWidth"] = "Number:double";
            metadata["RightIconViewBoxHeight"] = "Number:double";
            metadata["RightIconFill"] = "Brush";
            metadata["ActualRightIconFill"] = "Brush";
            metadata["RightIconFillColors"] = "BrushCollection:string";
            metadata["RightIconStroke"] = "Brush";
            metadata["ActualRightIconStroke"] = "Brush";
            metadata["RightIconStrokeColors"] = "BrushCollection:string";
            metadata["RightIconStrokeWidth"] = "Number:double";
            metadata["RightTitle"] = "String";
            // The exported type here is ToolActionButtonGroupDisplayType, not the single button's,
            // and its names omit Raised.
            metadata["DisplayType"] = "ExportedType:string:ToolActionButtonGroupDisplayType";
            metadata["DisplayType@names"] = "Flat;Outlined";
            metadata["CornerRadius"] = "Number:double";
        }
        /// <summary>
        /// Registers the description constructor and metadata for ToolActionButtonPair.
        /// </summary>
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            // The constructor and the metadata are registered under the same name that
            // ToolActionButtonPairDescription.Type returns. Keep the three strings equal so the
            // pair can be created by type name.
            context.RegisterDescriptionConstructor("ToolActionButtonPair", () => { return new ToolActionButtonPairDescription(); });
            context.Register("ToolActionButtonPair", _metadata);
        }
    }
}
