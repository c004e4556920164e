using System.Collections.Generic;
namespace FenvaVan.Blazor.Controls.Description
{
    /// <summary>
    /// Describes the ForOfState event args type. It is flagged __marshalByValue and exposes one
    /// property, Detail, typed as the exported WebForOfStateDetail.
    /// </summary>
    public class WebForOfStateEventArgsDescriptionMetadata
    {
        private static Dictionary<string, string> _metadata;
        /// <summary>
        /// The shared map is filled on first use and reused for every context. The Detail type is
        /// registered only the first time a given context sees this map.
        /// </summary>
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
            WebForOfStateDetailDescriptionMetadata.Register(context);
        }

        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            metadata["__qualifiedNameTS"] = "String:ForOfStateEventArgs";
            metadata["__packageNameWC"] = "String:grids";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importOverrideWebComponents"] = "String:fenvavan-webcomponents-grids/grids/combined";
            metadata["__importTypesWebComponents"] = "String:fenvavan-webcomponents-grids/grids";
            metadata["__marshalByValue"] = "Boolean";
            metadata["Detail"] = "ExportedType:WebForOfStateDetail";
        }
        /// <summary>
        /// EnsureMetadata runs first so _metadata is never null when it is handed to the context.
        /// </summary>
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("WebForOfStateEventArgs", () => new WebForOfStateEventArgsDescription());
            context.Register("WebForOfStateEventArgs", _metadata);
        }
    }
}
