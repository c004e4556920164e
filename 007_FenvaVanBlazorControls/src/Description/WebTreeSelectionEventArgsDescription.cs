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
    /// Selection event payload passed by value. Its only member, Detail, holds the detail object
    /// with the new selection.
    /// </summary>
    [DontObfuscate]
    [DontHide]
    public class WebTreeSelectionEventArgsDescription : Description
    {
        [DontObfuscate] private static bool __marshalByValue = true;
        [DontObfuscate] private static string __marshalByValueAlias = "TreeSelectionEventArgs";
        public virtual string Type { get; } = "WebTreeSelectionEventArgs";
        public WebTreeSelectionEventArgsDescription()
        {

        }


        /// <summary>
        /// Null until set. The setter stores the reference without copying or checking it.
        /// </summary>
        private WebTreeSelectionEventArgsDetailDescription _detail;
        [ClientName("detail")]
        public WebTreeSelectionEventArgsDetailDescription Detail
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

    public class WebTreeSelectionEventArgsDescriptionMetadata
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
            // Registers the detail type, which in turn registers WebTreeItem, so every type used
            // by NewSelection is present in this context.
            FenvaVan.Blazor.Controls.Description.WebTreeSelectionEventArgsDetailDescriptionMetadata.Register(context);
        }

        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            metadata["__qualifiedNameTS"] = "String:TreeSelectionEventArgs";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importTypesWebComponents"] = "String:fenvavan-webcomponents";
            metadata["__marshalByValue"] = "Boolean";
            metadata["Detail"] = "ExportedType:WebTreeSelectionEventArgsDetail";
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("WebTreeSelectionEventArgs", () => new WebTreeSelectionEventArgsDescription());
            context.Register("WebTreeSelectionEventArgs", _metadata);
        }
    }
}
