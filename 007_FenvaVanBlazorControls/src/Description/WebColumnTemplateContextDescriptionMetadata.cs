using System.Collections.Generic;

namespace FenvaVan.Blazor.Controls.Description {
    /// <summary>
    /// Describes the column template context under the name "WebColumnTemplateContext". Both
    /// Implicit and Column are declared as an exported WebColumn, so WebColumn metadata is
    /// registered with it.
    /// </summary>
    public class WebColumnTemplateContextDescriptionMetadata
    {
        static Dictionary<string, string> _metadata;
        static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new Dictionary<string, string>();
                FillMetadata(_metadata);
            }
            if (context.HasMetadata(_metadata))
                return;
            // Marked before WebColumn is registered. A registration path that leads back here for
            // the same context then stops at the check above.
            context.MarkSeen(_metadata);

            WebColumnDescriptionMetadata.Register(context);
        }
        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            metadata["__qualifiedNameTS"] = "String:ColumnTemplateContext";
            metadata["__packageNameWC"] = "String:grids";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importOverrideWebComponents"] = "String:fenvavan-webcomponents-grids/grids/combined";
            metadata["__importTypesWebComponents"] = "String:fenvavan-webcomponents-grids/grids";
            metadata["__marshalByValue"] = "Boolean";
            metadata["__skipSuffix"] = "Boolean";
            metadata["Implicit"] = "ExportedType:WebColumn";
            metadata["Column"] = "ExportedType:WebColumn";
        }
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("WebColumnTemplateContext", () =>
            {
                return new WebColumnTemplateContextDescription();
            });
            // Runs on every call, even when EnsureMetadata returned early.
            context.Register("WebColumnTemplateContext", _metadata);
        }
    }
}
