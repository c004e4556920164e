namespace FenvaVan.Blazor.Controls.Description
{
    using System;
    using System.Collections.Generic;
    using Microsoft.AspNetCore.Components.Web;
    using System.Runtime.CompilerServices;

    /// <summary>
    /// Metadata for "WebColumnPipeArgs", which adds its own keys on top of the field pipe args
    /// entries.
    /// </summary>
    public class WebColumnPipeArgsDescriptionMetadata
    {
        //Avoid use of backing fields, and reuse the dictionary instead.
        //It will speed up consequitive calls for metadata registration
        private static Dictionary<string, string> _metadata;
        /// <summary>
        /// The shared dictionary is filled once per process; MarkSeen runs only while HasMetadata
        /// reports it absent for this context.
        /// </summary>
        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new Dictionary<string, string>();
                FillMetadata(_metadata);
            }

            //skip registration if already contains metadata
            if (context.HasMetadata(_metadata))
                return;

            context.MarkSeen(_metadata);
        }
        
        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            // Base entries are written first so the keys below, such as __qualifiedNameTS, replace
            // any the base already set.
            WebFieldPipeArgsDescriptionMetadata.FillMetadata(metadata);
            metadata["__qualifiedNameTS"] = "String:ColumnPipeArgs";
            metadata["__packageNameWC"] = "String:grids";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importOverrideWebComponents"] = "String:fenvavan-webcomponents-grids/grids/combined";
            metadata["__importTypesWebComponents"] = "String:fenvavan-webcomponents-grids/grids";
            metadata["__isPlainObject"] = "Boolean";
            metadata["__skipSuffix"] = "Boolean";
        }//FillMetadata

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            // The same name keys both the constructor and the metadata, so the two strings must
            // stay identical.
            context.RegisterDescriptionConstructor("WebColumnPipeArgs", () => { return new WebColumnPipeArgsDescription(); });
            context.Register("WebColumnPipeArgs", _metadata);
        }
    }//WebColumnPipeArgsDescriptionMetadata
}
