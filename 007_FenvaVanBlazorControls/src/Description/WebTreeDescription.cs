using System;
using System.Runtime.CompilerServices;

namespace FenvaVan.Blazor.Controls.Description
{
    /// <summary>
    /// Description of the tree element. It holds two boolean flags, a selection string and several
    /// event reference strings. Each setter marks the property dirty by its C# name.
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public class WebTreeDescription : Description
    {
        public virtual string Type
        {
            get { return "WebTree"; }
        }
        /// <summary>
        /// Fields for the "Ref" properties drop that suffix; MarkDirty uses the property name, not
        /// the field name.
        /// </summary>
        private bool _singleBranchExpand;
        private bool _toggleNodeOnClick;
        private string _selection;
        private string _selectionChanged;
        private string _itemExpanding;
        private string _itemExpanded;
        private string _itemCollapsing;
        private string _itemCollapsed;
        private string _activeItem;

        [ClientName("singleBranchExpand")]
        public bool SingleBranchExpand
        {
            get
            {
                return _singleBranchExpand;
            }

            set
            {
                _singleBranchExpand = value;
                MarkDirty(@"SingleBranchExpand");
            }
        }

        [ClientName("toggleNodeOnClick")]
        public bool ToggleNodeOnClick
        {
            get
            {
                return _toggleNodeOnClick;
            }

            set
            {
                _toggleNodeOnClick = value;
                MarkDirty(@"ToggleNodeOnClick");
            }
        }

        /// <summary>
        /// Stored as a plain string; the setter does not check it.
        /// </summary>
        [ClientName("selection")]
        public string Selection
        {
            get
            {
                return _selection;
            }

            set
            {
                _selection = value;
                MarkDirty(@"Selection");
            }
        }

        /// <summary>
        /// NativeProperty reference properties; both their property names and client names end in
        /// "Ref".
        /// </summary>
        [NativeProperty]
        [ClientName("selectionChangedRef")]
        public string SelectionChangedRef
        {
            get
            {
                return _selectionChanged;
            }

            set
            {
                _selectionChanged = value;
                MarkDirty(@"SelectionChangedRef");
            }
        }

        [NativeProperty]
        [ClientName("itemExpandingRef")]
        public string ItemExpandingRef
        {
            get
            {
                return _itemExpanding;
            }

            set
            {
                _itemExpanding = value;
                MarkDirty(@"ItemExpandingRef");
            }
        }

        [NativeProperty]
        [ClientName("itemExpandedRef")]
        public string ItemExpandedRef
        {
            get
            {
                return _itemExpanded;
            }

            set
            {
                _itemExpanded = value;
                MarkDirty(@"ItemExpandedRef");
            }
        }

        [NativeProperty]
        [ClientName("itemCollapsingRef")]
        public string ItemCollapsingRef
        {
            get
            {
                return _itemCollapsing;
            }

            set
            {
                _itemCollapsing = value;
                MarkDirty(@"ItemCollapsingRef");
            }
        }

        [NativeProperty]
        [ClientName("itemCollapsedRef")]
        public string ItemCollapsedRef
        {
            get
            {
                return _itemCollapsed;
            }

            set
            {
                _itemCollapsed = value;
                MarkDirty(@"ItemCollapsedRef");
            }
        }

        /// <summary>
        /// Follows the same NativeProperty and "Ref" pattern as the handlers above.
        /// </summary>
        [NativeProperty]
        [ClientName("activeItemRef")]
        public string ActiveItemRef
        {
            get
            {
                return _activeItem;
            }

            set
            {
                _activeItem = value;
                MarkDirty(@"ActiveItemRef");
            }
        }

    }
}
