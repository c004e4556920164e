using System.ComponentModel;
using System.Dynamic;
namespace FenvaVan.Blazor.Controls.Description
{
    #region WebRowDirectiveDescriptionMetadata

    /// <summary>
    /// Registers metadata for "WebRowDirective". The dictionary is built once and the same instance
    /// goes to every context.
    /// </summary>
    public class WebRowDirectiveDescriptionMetadata
    {
        private static System.Collections.Generic.Dictionary<string, string> _metadata;

        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            // Lazy build. The first call from any context fills the shared dictionary, and later
            // calls reuse it.
            if (_metadata == null)
            {
                _metadata = new System.Collections.Generic.Dictionary<string, string>();
                FillMetadata(_metadata);
            }
            if (context.HasMetadata(_metadata))
            {
                return;
            }

            context.MarkSeen(_metadata);

        }

        internal static void FillMetadata(System.Collections.Generic.Dictionary<string, string> metadata)
        {
            // Values are "Kind" or "Kind:detail". Unlike the event-args types here, this one sets
            // __tagNameWC and has no __marshalByValue entry.
            metadata["__qualifiedNameTS"] = "String:RowDirective";
            metadata["__tagNameWC"] = "String:igc-row-directive";
            metadata["__packageNameWC"] = "String:grids";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importOverrideWebComponents"] = "String:fenvavan-webcomponents-grids/grids/combined";
            metadata["__importTypesWebComponents"] = "String:fenvavan-webcomponents-grids/grids";
            metadata["__skipSuffix"] = "Boolean";
            metadata["__manageCollectionInMarkup"] = "Boolean";
            metadata["Data"] = "Unknown";
            metadata["Index"] = "Number:double";
            metadata["Disabled"] = "Boolean";
            metadata["Pinned"] = "Boolean";
            metadata["Expanded"] = "Boolean";
        }

        public static void Register(TypeDescriptionContext context)
        {
            // Must come first: until EnsureMetadata runs, _metadata is null and Register would
            // receive null.
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("WebRowDirective", () => { return new WebRowDirectiveDescription(); });
            context.Register("WebRowDirective", _metadata);
        }
    }
    #endregion;
}
