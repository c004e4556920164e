using FenvaVan.Blazor.Controls.Description;
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace FenvaVan.Blazor.Controls.Description
{
    public partial class
      WebBaseToolbarColumnActionsDirectiveDescriptionMetadata
    {
        static Dictionary<string, string> _metadata = null;
        /// <summary>
        /// Builds the shared dictionary once per process, then registers it with a given context
        /// only the first time that context meets it. Later calls with the same context return at
        /// the HasMetadata check.
        /// </summary>
        static private void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null) {
                _metadata = new Dictionary<string, string>();
                FillMetadata(_metadata);
            }

            if (context.HasMetadata(_metadata)) {
                return;
            }

            context.MarkSeen(_metadata);
            WebBaseToolbarDirectiveDescriptionMetadata.Register(context);
        }

        internal static void FillMetadata(Dictionary<string, string> metadata) {
            // Base entries are copied first, so the keys set below, such as __qualifiedNameTS,
            // overwrite the inherited values.
            WebBaseToolbarDirectiveDescriptionMetadata.FillMetadata(metadata);
            metadata["__qualifiedNameTS"] = "String:BaseToolbarColumnActionsDirective";
            metadata["__packageNameWC"] = "String:grids";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importOverrideWebComponents"] = "String:fenvavan-webcomponents-grids/grids/combined";
            metadata["__importTypesWebComponents"] = "String:fenvavan-webcomponents-grids/grids";
            metadata["__skipSuffix"] = "Boolean";
            metadata["Name"] = "String";
        }
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);

            // The abstract base toolbar directive registers no constructor, but this type does, so
            // its name can be instantiated from a description.
            context.RegisterDescriptionConstructor("WebBaseToolbarColumnActionsDirective", () => new WebBaseToolbarColumnActionsDirectiveDescription());
            context.Register("WebBaseToolbarColumnActionsDirective", _metadata);
        }
    }

    [DontObfuscate]
    public partial class WebBaseToolbarColumnActionsDirectiveDescriptionModule
    {
        public static void Register(TypeDescriptionContext context)
        {
            WebBaseToolbarColumnActionsDirectiveDescriptionMetadata.Register(context);
        }
    }
}
