using System;
using System.Linq.Expressions;
using System.Runtime.CompilerServices;
using Microsoft.AspNetCore.Components;
using FenvaVan.Blazor.Controls.Util;

namespace FenvaVan.Blazor.Controls.Description {
    /// <summary>
    /// Settings for the dock manager element. Values go to the client under their ClientName. Each
    /// setter calls MarkDirty with the C# property name, which must also match the key in
    /// WebDockManagerDescriptionMetadata.
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public class WebDockManagerDescription : Description {

        /// <summary>
        /// Must stay equal to "WebDockManager", the name WebDockManagerDescriptionMetadata
        /// registers.
        /// </summary>
        public virtual string Type {
            get {
                return "WebDockManager";
            }
        }

        public WebDockManagerDescription() : base() {
        }

        /// <summary>
        /// Only assigning a new layout calls MarkDirty. Changing panes inside the current layout
        /// object does not go through this setter.
        /// </summary>
        WebDockManagerLayoutDescription _layout;
        [ClientName("layout")]
        public WebDockManagerLayoutDescription Layout {
            get {
                return _layout;
            }
            set {
                _layout = value;
                MarkDirty("Layout");
            }
        }

        /// <summary>
        /// Typed as the abstract pane description, so this holds either a concrete subclass
        /// instance or null.
        /// </summary>
        WebDockManagerPaneDescription _draggedPane;
        [ClientName("draggedPane")]
        public WebDockManagerPaneDescription DraggedPane {
            get {
                return _draggedPane;
            }
            set {
                _draggedPane = value;
                MarkDirty("DraggedPane");
            }
        }

        WebDockManagerPointDescription _dropPosition;
        [ClientName("dropPosition")]
        public WebDockManagerPointDescription DropPosition {
            get {
                return _dropPosition;
            }
            set {
                _dropPosition = value;
                MarkDirty("DropPosition");
            }
        }

        /// <summary>
        /// Narrower than DraggedPane and MaximizedPane: only a content pane is accepted here.
        /// </summary>
        WebContentPaneDescription _activePane;
        [ClientName("activePane")]
        public WebContentPaneDescription ActivePane {
            get {
                return _activePane;
            }
            set {
                _activePane = value;
                MarkDirty("ActivePane");
            }
        }

        /// <summary>
        /// An unset bool reads false, but MarkDirty runs only from the setter, so a flag that is
        /// never set is never marked dirty.
        /// </summary>
        bool _allowMaximize;
        [ClientName("allowMaximize")]
        public bool AllowMaximize {
            get {
                return _allowMaximize;
            }
            set {
                _allowMaximize = value;
                MarkDirty("AllowMaximize");
            }
        }

        bool _containedInBoundaries;
        [ClientName("containedInBoundaries")]
        public bool ContainedInBoundaries {
            get {
                return _containedInBoundaries;
            }
            set {
                _containedInBoundaries = value;
                MarkDirty("ContainedInBoundaries");
            }
        }

        /// <summary>
        /// String values are not checked. The metadata names None, CloseOnly, MoreOptionsOnly and
        /// All.
        /// </summary>
        string _showHeaderIconOnHover;
        [ClientName("showHeaderIconOnHover")]
        public string ShowHeaderIconOnHover {
            get {
                return _showHeaderIconOnHover;
            }
            set {
                _showHeaderIconOnHover = value;
                MarkDirty("ShowHeaderIconOnHover");
            }
        }

        WebDockManagerPaneDescription _maximizedPane;
        [ClientName("maximizedPane")]
        public WebDockManagerPaneDescription MaximizedPane {
            get {
                return _maximizedPane;
            }
            set {
                _maximizedPane = value;
                MarkDirty("MaximizedPane");
            }
        }

        WebDockManagerResourceStringsDescription _resourceStrings;
        [ClientName("resourceStrings")]
        public WebDockManagerResourceStringsDescription ResourceStrings {
            get {
                return _resourceStrings;
            }
            set {
                _resourceStrings = value;
                MarkDirty("ResourceStrings");
            }
        }

        bool _allowFloatingPanesResize;
        [ClientName("allowFloatingPanesResize")]
        public bool AllowFloatingPanesResize {
            get {
                return _allowFloatingPanesResize;
            }
            set {
                _allowFloatingPanesResize = value;
                MarkDirty("AllowFloatingPanesResize");
            }
        }

        bool _disableKeyboardNavigation;
        [ClientName("disableKeyboardNavigation")]
        public bool DisableKeyboardNavigation {
            get {
                return _disableKeyboardNavigation;
            }
            set {
                _disableKeyboardNavigation = value;
                MarkDirty("DisableKeyboardNavigation");
            }
        }

        bool _allowInnerDock;
        [ClientName("allowInnerDock")]
        public bool AllowInnerDock {
            get {
                return _allowInnerDock;
            }
            set {
                _allowInnerDock = value;
                MarkDirty("AllowInnerDock");
            }
        }

        /// <summary>
        /// The metadata names Always and OnHoverOnly.
        /// </summary>
        string _showPaneHeaders;
        [ClientName("showPaneHeaders")]
        public string ShowPaneHeaders {
            get {
                return _showPaneHeaders;
            }
            set {
                _showPaneHeaders = value;
                MarkDirty("ShowPaneHeaders");
            }
        }

        bool _proximityDock;
        [ClientName("proximityDock")]
        public bool ProximityDock {
            get {
                return _proximityDock;
            }
            set {
                _proximityDock = value;
                MarkDirty("ProximityDock");
            }
        }

        /// <summary>
        /// CloseBehavior and UnpinBehavior share the PaneActionBehavior type, with AllPanes and
        /// SelectedPane as its names.
        /// </summary>
        string _closeBehavior;
        [ClientName("closeBehavior")]
        public string CloseBehavior {
            get {
                return _closeBehavior;
            }
            set {
                _closeBehavior = value;
                MarkDirty("CloseBehavior");
            }
        }

        string _unpinBehavior;
        [ClientName("unpinBehavior")]
        public string UnpinBehavior {
            get {
                return _unpinBehavior;
            }
            set {
                _unpinBehavior = value;
                MarkDirty("UnpinBehavior");
            }
        }

        bool _allowSplitterDock;
        [ClientName("allowSplitterDock")]
        public bool AllowSplitterDock {
            get {
                return _allowSplitterDock;
            }
            set {
                _allowSplitterDock = value;
                MarkDirty("AllowSplitterDock");
            }
        }

        /// <summary>
        /// The backing field is _layoutChange, but MarkDirty uses the property name
        /// LayoutChangeRef. The value is a string reference, not a handler; the metadata ties it to
        /// the client's layoutChange custom event.
        /// </summary>
        string _layoutChange;
        [NativeProperty]
        [ClientName("layoutChangeRef")]
        public string LayoutChangeRef {
            get {
                return _layoutChange;
            }
            set {
                _layoutChange = value;
                MarkDirty("LayoutChangeRef");
            }
        }
    }
}
