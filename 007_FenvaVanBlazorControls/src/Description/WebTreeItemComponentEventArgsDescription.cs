namespace FenvaVan.Blazor.Controls.Description
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Collections.Generic;
    using System.ComponentModel;
    using FenvaVan.Blazor.Controls.Description;
    using FenvaVan.Blazor.Controls;
    using Microsoft.AspNetCore.Components;
    using Microsoft.JSInterop;

    /// <summary>
    /// Event payload carrying a single tree item in Detail. It is passed by value under the
    /// TreeItemComponentEventArgs alias.
    /// </summary>
    [DontObfuscate]
    [DontHide]
    public class WebTreeItemComponentEventArgsDescription : Description
    {
        /// <summary>
        /// Keep this flag and alias in step with the "__marshalByValue" entry in FillMetadata
        /// below.
        /// </summary>
        [DontObfuscate] private static bool __marshalByValue = true;
        [DontObfuscate] private static string __marshalByValueAlias = "TreeItemComponentEventArgs";
        public virtual string Type { get; } = "WebTreeItemComponentEventArgs";
        public WebTreeItemComponentEventArgsDescription()
        {

        }


        /// <summary>
        /// Null until set. The setter neither copies nor checks the item it is given.
        /// </summary>
        private WebTreeItemDescription _detail;
        [ClientName("detail")]
        public WebTreeItemDescription Detail
        {
            get
            {
                return _detail;
            }

            set
            {
                _detail = value;
                MarkDirty("Detail");
            }
        }
    }

    public class WebTreeItemComponentEventArgsDescriptionMetadata
    {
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
            // Registers the WebTreeItem type named by Detail so that it is present in this
            // context, but only on the first call per context.
            FenvaVan.Blazor.Controls.Description.WebTreeItemDescriptionMetadata.Register(context);
        }

        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            metadata["__qualifiedNameTS"] = "String:TreeItemComponentEventArgs";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importTypesWebComponents"] = "String:fenvavan-webcomponents";
            metadata["__marshalByValue"] = "Boolean";
            metadata["Detail"] = "ExportedType:WebTreeItem";
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("WebTreeItemComponentEventArgs", () => new WebTreeItemComponentEventArgsDescription());
            context.Register("WebTreeItemComponentEventArgs", _metadata);
        }
    }
}
