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
    /// Metadata for the "WebTree" type key. The WebTreeDescription constructor is registered under
    /// the same key.
    /// </summary>
    public class WebTreeDescriptionMetadata
    {
        private static Dictionary<string, string> _metadata;
        /// <summary>
        /// Fills the shared map once per process. The selection and item event argument types are
        /// registered only the first time a context sees this map. Later calls in the same context
        /// stop at the seen check.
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
            // This runs before the dependent registrations, so any path that leads back here
            // returns early instead of recursing.
            context.MarkSeen(_metadata);
            FenvaVan.Blazor.Controls.Description.WebTreeSelectionEventArgsDescriptionMetadata.Register(context);
            FenvaVan.Blazor.Controls.Description.WebTreeItemComponentEventArgsDescriptionMetadata.Register(context);
        }

        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            metadata["__qualifiedNameTS"] = "String:Tree";
            metadata["__tagNameWC"] = "String:igc-tree";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importTypesWebComponents"] = "String:fenvavan-webcomponents";
            metadata["SingleBranchExpand"] = "Boolean";
            metadata["ToggleNodeOnClick"] = "Boolean";
            metadata["Selection"] = "ExportedType:string:TreeSelection";
            // Paired with Selection@names: those three names are the allowed values of the
            // string-backed Selection setting.
            metadata["Selection@stringUnion"] = "WebComponents;React";
            metadata["Selection@names"] = "None;Multiple;Cascade";
            // Each *Ref entry maps a property to the client event named after the double colon.
            metadata["SelectionChangedRef"] = "EventRef::selectionChanged";
            metadata["ItemExpandingRef"] = "EventRef::itemExpanding";
            metadata["ItemExpandedRef"] = "EventRef::itemExpanded";
            metadata["ItemCollapsingRef"] = "EventRef::itemCollapsing";
            metadata["ItemCollapsedRef"] = "EventRef::itemCollapsed";
            metadata["ActiveItemRef"] = "EventRef::activeItem";
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("WebTree", () => new WebTreeDescription());
            context.Register("WebTree", _metadata);
        }
    }
}
