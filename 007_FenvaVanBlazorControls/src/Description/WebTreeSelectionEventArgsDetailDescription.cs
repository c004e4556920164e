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
    /// Holds the selection after the change as an array of tree items, passed by value under its
    /// own alias.
    /// </summary>
    [DontObfuscate]
    [DontHide]
    public class WebTreeSelectionEventArgsDetailDescription : Description
    {
        [DontObfuscate] private static bool __marshalByValue = true;
        [DontObfuscate] private static string __marshalByValueAlias = "TreeSelectionEventArgsDetail";
        public virtual string Type { get; } = "WebTreeSelectionEventArgsDetail";
        public WebTreeSelectionEventArgsDetailDescription()
        {

        }


        /// <summary>
        /// The array is stored by reference. Editing its elements later is not tracked, and only
        /// assigning a new array calls MarkDirty.
        /// </summary>
        private WebTreeItemDescription[] _newSelection;
        [ClientName("newSelection")]
        public WebTreeItemDescription[] NewSelection
        {
            get
            {
                return _newSelection;
            }

            set
            {
                _newSelection = value;
                MarkDirty("NewSelection");
            }
        }
    }

    public class WebTreeSelectionEventArgsDetailDescriptionMetadata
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
            FenvaVan.Blazor.Controls.Description.WebTreeItemDescriptionMetadata.Register(context);
        }

        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            metadata["__qualifiedNameTS"] = "String:TreeSelectionEventArgsDetail";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importTypesWebComponents"] = "String:fenvavan-webcomponents";
            metadata["__marshalByValue"] = "Boolean";
            // Unlike the WebTreeSelectionEventArgs map that wraps it, this map carries
            // __skipSuffix.
            metadata["__skipSuffix"] = "Boolean";
            metadata["NewSelection"] = "Array:WebTreeItemDescription:TreeItem";
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("WebTreeSelectionEventArgsDetail", () => new WebTreeSelectionEventArgsDetailDescription());
            context.Register("WebTreeSelectionEventArgsDetail", _metadata);
        }
    }
}
