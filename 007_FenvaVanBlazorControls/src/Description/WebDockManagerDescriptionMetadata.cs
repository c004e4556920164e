using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq.Expressions;
using System.Runtime.CompilerServices;
using Microsoft.AspNetCore.Components;
using FenvaVan.Blazor.Controls.Util;

namespace FenvaVan.Blazor.Controls.Description {
    /// <summary>
    /// Registers WebDockManager along with every type its properties refer to.
    /// </summary>
    public class WebDockManagerDescriptionMetadata {
        static Dictionary<string, string> _metadata;
        static void EnsureMetadata(TypeDescriptionContext context) {
            if (_metadata == null) {
                _metadata = new Dictionary<string, string>();
                FillMetadata(_metadata);
            }
            // The context is marked seen before the six dependencies below. A dependency that
            // refers back to the dock manager then returns at this check instead of recursing,
            // provided HasMetadata reports what MarkSeen recorded.
            if (context.HasMetadata(_metadata))
                return;
            context.MarkSeen(_metadata);
            // There is one call per referenced type: Layout, the pane types used by DraggedPane,
            // MaximizedPane and ActivePane, the point for DropPosition, ResourceStrings, and the
            // event args behind LayoutChangeRef.
            WebDockManagerLayoutDescriptionMetadata.Register(context);
            WebDockManagerPaneDescriptionMetadata.Register(context);
            WebDockManagerPointDescriptionMetadata.Register(context);
            WebContentPaneDescriptionMetadata.Register(context);
            WebDockManagerResourceStringsDescriptionMetadata.Register(context);
            WebLayoutChangeEventArgsDescriptionMetadata.Register(context);
        }
        internal static void FillMetadata(Dictionary<string, string> metadata) {
            metadata["__qualifiedNameTS"] = "String:DockManager";
            metadata["__tagNameWC"] = "String:igc-dockmanager";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importTypesWebComponents"] = "String:fenvavan-webcomponents";
            metadata["Layout"] = "ExportedType:WebDockManagerLayout";
            metadata["DraggedPane"] = "ExportedType:WebDockManagerPane";
            metadata["DropPosition"] = "ExportedType:WebDockManagerPoint";
            metadata["ActivePane"] = "ExportedType:WebContentPane";
            metadata["AllowMaximize"] = "Boolean";
            metadata["ContainedInBoundaries"] = "Boolean";
            // Each string-backed property has three keys: the type, @stringUnion and @names.
            // CloseBehavior and UnpinBehavior both use PaneActionBehavior, so their @names lists
            // match.
            metadata["ShowHeaderIconOnHover"] = "ExportedType:string:DockManagerShowHeaderIconOnHover";
            metadata["ShowHeaderIconOnHover@stringUnion"] = "WebComponents;React";
            metadata["ShowHeaderIconOnHover@names"] = "None;CloseOnly;MoreOptionsOnly;All";
            metadata["MaximizedPane"] = "ExportedType:WebDockManagerPane";
            metadata["ResourceStrings"] = "ExportedType:WebDockManagerResourceStrings";
            metadata["AllowFloatingPanesResize"] = "Boolean";
            metadata["DisableKeyboardNavigation"] = "Boolean";
            metadata["AllowInnerDock"] = "Boolean";
            metadata["ShowPaneHeaders"] = "ExportedType:string:DockManagerShowPaneHeaders";
            metadata["ShowPaneHeaders@stringUnion"] = "WebComponents;React";
            metadata["ShowPaneHeaders@names"] = "Always;OnHoverOnly";
            metadata["ProximityDock"] = "Boolean";
            metadata["CloseBehavior"] = "ExportedType:string:PaneActionBehavior";
            metadata["CloseBehavior@stringUnion"] = "WebComponents;React";
            metadata["CloseBehavior@names"] = "AllPanes;SelectedPane";
            metadata["UnpinBehavior"] = "ExportedType:string:PaneActionBehavior";
            metadata["UnpinBehavior@stringUnion"] = "WebComponents;React";
            metadata["UnpinBehavior@names"] = "AllPanes;SelectedPane";
            metadata["AllowSplitterDock"] = "Boolean";
            // This is not a data property. The entry ties LayoutChangeRef to the client's
            // layoutChange event.
            metadata["LayoutChangeRef"] = "EventRef::layoutChange:customEvent";
        }
        public static void Register(TypeDescriptionContext context) {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("WebDockManager", () => new WebDockManagerDescription());
            context.Register("WebDockManager", _metadata);
        }
    }
}
