using System.Runtime.CompilerServices;

namespace FenvaVan.Blazor.Controls.Description
{
    /// <summary>
    /// Metadata for the GroupByExpandState client type. The same pattern repeats in every metadata
    /// class below.
    /// </summary>
    public class WebGroupByExpandStateDescriptionMetadata
    {
        /// <summary>
        /// This dictionary is built once and shared by every context. Each context still decides
        /// for itself whether it has seen this table.
        /// </summary>
        private static System.Collections.Generic.Dictionary<string, string> _metadata;
        private static void EnsureMetadata(TypeDescriptionContext context)
		{
            if (_metadata == null)
            {
                _metadata = new System.Collections.Generic.Dictionary<string, string>();
                FillMetadata(_metadata);
			}

            // A context that already holds this table returns here, so each context registers the
            // dependencies only once.
            if (context.HasMetadata(_metadata))
            {
                return;
            }

            // Keep MarkSeen ahead of the dependency calls. A dependency that leads back here then
            // stops at the check above instead of recursing.
            context.MarkSeen(_metadata);
            // Hierarchy holds GroupByKey descriptions, so their metadata must be in the same
            // context.
            WebGroupByKeyDescriptionMetadata.Register(context);
        }

        internal static void FillMetadata(System.Collections.Generic.Dictionary<string, string> metadata)
        {
            metadata["__qualifiedNameTS"] = "String:GroupByExpandState";
            metadata["__packageNameWC"] = "String:grids";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importOverrideWebComponents"] = "String:fenvavan-webcomponents-grids/grids/combined";
            metadata["__importTypesWebComponents"] = "String:fenvavan-webcomponents-grids/grids";
            metadata["__isPlainObject"] = "Boolean";
            metadata["__skipSuffix"] = "Boolean";
            metadata["Expanded"] = "Boolean";
            // Array entries read Array:<description class>:<client name>. For example, GroupByKey
            // here equals the __qualifiedNameTS that the WebGroupByKey metadata declares.
            metadata["Hierarchy"] = "Array:WebGroupByKeyDescription:GroupByKey";
		}

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);

            // These two calls run even when EnsureMetadata returned early. A repeated Register
            // call therefore registers the constructor and table again under the same name.
            context.RegisterDescriptionConstructor("WebGroupByExpandState", () => new WebGroupByExpandStateDescription());
            context.Register("WebGroupByExpandState", _metadata);
        }
    }
}
