using System.Collections.Generic;


using static FenvaVan.Blazor.Controls.Description.ToolActionButtonInfoDescription;


using System.Runtime.CompilerServices;
namespace FenvaVan.Blazor.Controls.Description
{
    public class ToolActionButtonInfoDescriptionMetadata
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
            // Base entries come first, so the keys written below replace any base key of the same
            // name.
            ToolActionInfoDescriptionMetadata.FillMetadata(metadata);
            // Uses its own exported type, ToolActionButtonInfoDisplayType, although it lists the
            // same three names as the single button's DisplayType.
            metadata["DisplayType"] = "ExportedType:string:ToolActionButtonInfoDisplayType";
            metadata["DisplayType@names"] = "Raised;Flat;Outlined";
        }
        /// <summary>
        /// Registers the description constructor and metadata for ToolActionButtonInfo.
        /// </summary>
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("ToolActionButtonInfo", () => { return new ToolActionButtonInfoDescription(); });
            context.Register("ToolActionButtonInfo", _metadata);
        }
    }
}
