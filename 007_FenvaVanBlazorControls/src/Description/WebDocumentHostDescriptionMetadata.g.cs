using System;
using System.Collections.Generic;
using System.ComponentModel;
using FenvaVan.Blazor.Controls.Description;

namespace FenvaVan.Blazor.Controls.Description
{
    /// <summary>
    /// Provides metadata needed to instantiate WebDocumentHostDescription from a serialized form.
    /// </summary>
    public class WebDocumentHostDescriptionMetadata
    {
        private static void RegisterOtherMetadata(Dictionary<string, string> metadata)
        {
            metadata["__preferUnsuffixed"] = "Boolean";
        }
        private static Dictionary<string, string> _metadata;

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
            WebSplitPaneDescriptionMetadata.Register(context);
        }
        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            WebDockManagerPaneDescriptionMetadata.FillMetadata(metadata);
            metadata["__qualifiedNameTS"] = "String:DocumentHost";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importTypesWebComponents"] = "String:fenvavan-webcomponents";
            metadata["__marshalByValue"] = "Boolean";
            metadata["__skipSuffix"] = "Boolean";
            metadata["Id"] = "String";
            metadata["PaneType"] = "(wc:Type)ExportedType:string:DockManagerPaneType";
            metadata["PaneType@names"] = "SplitPane;ContentPane;TabGroupPane;DocumentHost";
            metadata["RootPane"] = "ExportedType:WebSplitPane";
            metadata["Size"] = "Number:double";
            RegisterOtherMetadata(metadata);
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("WebDocumentHost", () => new WebDocumentHostDescription());
            context.Register("WebDocumentHost", _metadata);
        }
    }
}
