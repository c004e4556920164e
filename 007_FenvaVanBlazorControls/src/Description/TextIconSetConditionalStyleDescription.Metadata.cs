using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace FenvaVan.Blazor.Controls.Description
{
    /// <summary>
    /// Extends the compound conditional style entries with the icon set type.
    /// </summary>
    public class TextIconSetConditionalStyleDescriptionMetadata
    {
        // Register metadata for the type Infragistics.Controls.TextIconSetConditionalStyle

        private static Dictionary<string, string> _metadata;
        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new Dictionary<string, string>();
                FillMetadata(_metadata);
            }

            if (context.HasMetadata(_metadata))
                return;

            context.MarkSeen(_metadata);
        }

        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            GridCompoundConditionalStyleDescriptionMetadata.FillMetadata(metadata);
            // The property is called IconType, but its exported type is TextIconSetBuiltInTypes.
            // The names line below lists the four values it accepts.
            metadata["IconType"] = "ExportedType:string:TextIconSetBuiltInTypes";
            // A semicolon-separated list, so none of the names may contain a semicolon.
            metadata["IconType@names"] = "ThreeArrows;CheckOrDashOrX;ThreeBoxes;ThreeFaces";
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("TextIconSetConditionalStyle", () => new TextIconSetConditionalStyleDescription());
            context.Register("TextIconSetConditionalStyle", _metadata);
        }
    }
}
