using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;


namespace FenvaVan.Blazor.Controls.Description
{
    #region WebButtonGroupDescription

    [DontHide]
    [DontObfuscate]
    public partial class WebButtonGroupDescription : Description
    {
        public WebButtonGroupDescription() : base()
        {
        }
        /// <summary>
        /// Virtual, not an override: this class derives directly from Description and supplies its
        /// own type name.
        /// </summary>
        public virtual string Type {
            get {
                return "WebButtonGroup";
            }
        }

        bool _disabled = false;
        [ClientName("disabled")]
        public bool Disabled {
            get {
                return _disabled;
            }

            set {
                _disabled = value;
                MarkDirty("Disabled");
            }
        }

        string _alignment = null;
        [ClientName("alignment")]
        public string Alignment {
            get {
                return _alignment;
            }

            set {
                _alignment = value;
                MarkDirty("Alignment");
            }
        }

        string _selection = null;
        [ClientName("selection")]
        public string Selection {
            get {
                return _selection;
            }

            set {
                _selection = value;
                MarkDirty("Selection");
            }
        }

        /// <summary>
        /// The setter stores the array reference. Changing its elements afterwards does not call
        /// MarkDirty, so assign a new array if the change must be recorded.
        /// </summary>
        string[] _selectedItems = null;
        [ClientName("selectedItems")]
        public string[] SelectedItems {
            get {
                return _selectedItems;
            }

            set {
                _selectedItems = value;
                MarkDirty("SelectedItems");
            }
        }

        /// <summary>
        /// SelectRef and DeselectRef hold references for the select and deselect events named in
        /// the metadata.
        /// </summary>
        string _select = null;
        [ClientName("selectRef")]
        [NativeProperty()]
        public string SelectRef {
            get {
                return _select;
            }

            set {
                _select = value;
                MarkDirty("SelectRef");
            }
        }

        string _deselect = null;
        [ClientName("deselectRef")]
        [NativeProperty()]
        public string DeselectRef {
            get {
                return _deselect;
            }

            set {
                _deselect = value;
                MarkDirty("DeselectRef");
            }
        }
    }

    public partial class WebButtonGroupDescriptionMetadata
    {
        static Dictionary<string, string> _metadata = null;
        static private void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null) {
                _metadata = new Dictionary<string, string>();
                FillMetadata(_metadata);
            }

            if (context.HasMetadata(_metadata)) {
                return;
            }

            // Marking comes before the value-changed event args are registered, so a path that
            // returns to this type stops at the check.
            context.MarkSeen(_metadata);
            WebComponentValueChangedEventArgsDescriptionMetadata.Register(context);
        }

        internal static void FillMetadata(Dictionary<string, string> metadata) {
            metadata["__qualifiedNameTS"] = "String:ButtonGroup";
            metadata["__tagNameWC"] = "String:igc-button-group";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importTypesWebComponents"] = "String:fenvavan-webcomponents";
            metadata["Disabled"] = "Boolean";
            // Alignment reuses the ContentOrientation export, which the calendar's Orientation
            // also maps to, with the same two names.
            metadata["Alignment"] = "ExportedType:string:ContentOrientation";
            metadata["Alignment@stringUnion"] = "WebComponents;React";
            metadata["Alignment@names"] = "Horizontal;Vertical";
            metadata["Selection"] = "ExportedType:string:ButtonGroupSelection";
            metadata["Selection@stringUnion"] = "WebComponents;React";
            // Three selection modes, separated by semicolons with no spaces.
            metadata["Selection@names"] = "Single;SingleRequired;Multiple";
            metadata["SelectedItems"] = "Array:string";
            metadata["SelectRef"] = "EventRef::select";
            metadata["DeselectRef"] = "EventRef::deselect";
        }
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("WebButtonGroup", () => new WebButtonGroupDescription());
            context.Register("WebButtonGroup", _metadata);
        }
    }
    #endregion
}
