using System.Collections.Generic;


using static FenvaVan.Blazor.Controls.Description.ToolActionButtonDescription;


using System.Runtime.CompilerServices;
namespace FenvaVan.Blazor.Controls.Description
{
    /// <summary>
    /// Keeps its own dictionary, filled with a copy of the base tool action entries followed by the
    /// button keys.
    /// </summary>
    public class ToolActionButtonDescriptionMetadata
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
            // The event-argument types registered in ToolActionDescriptionMetadata.EnsureMetadata
            // are not registered from here.
            context.MarkSeen(_metadata);
        }
        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            ToolActionDescriptionMetadata.FillMetadata(metadata);
            metadata["DisplayType"] = "ExportedType:string:ToolActionButtonDisplayType";
            metadata["DisplayType@names"] = "Raised;Flat;Outlined";
            metadata["CornerRadius"] = "Number:double";
        }
        /// <summary>
        /// Registers the description constructor and metadata for ToolActionButton.
        /// </summary>
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("ToolActionButton", () => { return new ToolActionButtonDescription(); });
            context.Register("ToolActionButton", _metadata);
        }
    }
}
