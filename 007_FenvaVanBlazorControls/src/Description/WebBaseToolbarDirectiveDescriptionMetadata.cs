using FenvaVan.Blazor.Controls.Description;
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace FenvaVan.Blazor.Controls.Description
{
    [DontHide]
    [DontObfuscate]
    public abstract partial class WebBaseToolbarDirectiveDescription: WebGridToolbarBaseActionDescription
    {
        public WebBaseToolbarDirectiveDescription() : base()
        {
        }
        /// <summary>
        /// Must match the name passed to context.Register in the metadata class below.
        /// </summary>
        public override string Type {
            get {
                return "WebBaseToolbarDirective";
            }
        }

        string _columnListHeight = null;
        [ClientName("columnListHeight")]
        public string ColumnListHeight {
            get {
                return _columnListHeight;
            }

            set {
                _columnListHeight = value;
                // Every setter marks the property dirty by its C# name, even when the new value
                // equals the old one. The string must match both the property name and its
                // metadata key, so a rename has to change all three.
                MarkDirty("ColumnListHeight");
            }
        }

        string _title = null;
        [ClientName("title")]
        public string Title {
            get {
                return _title;
            }

            set {
                _title = value;
                MarkDirty("Title");
            }
        }

        string _prompt = null;
        [ClientName("prompt")]
        public string Prompt {
            get {
                return _prompt;
            }

            set {
                _prompt = value;
                MarkDirty("Prompt");
            }
        }

        WebOverlaySettingsDescription _overlaySettings = null;
        [ClientName("overlaySettings")]
        public WebOverlaySettingsDescription OverlaySettings {
            get {
                return _overlaySettings;
            }

            set {
                _overlaySettings = value;
                MarkDirty("OverlaySettings");
            }
        }

        string _name = null;
        [ClientName("name")]
        public string Name {
            get {
                return _name;
            }

            set {
                _name = value;
                MarkDirty("Name");
            }
        }

        string _opening = null;
        /// <summary>
        /// Event hooks hold a string reference, not a delegate. The EventRef entry in FillMetadata
        /// ties OpeningRef to the opening event.
        /// </summary>
        [ClientName("openingRef")]
        [NativeProperty()]
        public string OpeningRef {
            get {
                return _opening;
            }

            set {
                _opening = value;
                MarkDirty("OpeningRef");
            }
        }

        string _opened = null;
        [ClientName("openedRef")]
        [NativeProperty()]
        public string OpenedRef {
            get {
                return _opened;
            }

            set {
                _opened = value;
                MarkDirty("OpenedRef");
            }
        }

        string _closing = null;
        [ClientName("closingRef")]
        [NativeProperty()]
        public string ClosingRef {
            get {
                return _closing;
            }

            set {
                _closing = value;
                MarkDirty("ClosingRef");
            }
        }

        string _closed = null;
        [ClientName("closedRef")]
        [NativeProperty()]
        public string ClosedRef {
            get {
                return _closed;
            }

            set {
                _closed = value;
                MarkDirty("ClosedRef");
            }
        }

        string _columnToggle = null;
        [ClientName("columnToggleRef")]
        [NativeProperty()]
        public string ColumnToggleRef {
            get {
                return _columnToggle;
            }

            set {
                _columnToggle = value;
                MarkDirty("ColumnToggleRef");
            }
        }
    }

    public partial class WebBaseToolbarDirectiveDescriptionMetadata
    {
        static Dictionary<string, string> _metadata = null;
        /// <summary>
        /// Marks the context before registering the types this one refers to (overlay settings and
        /// the toggle and column-toggled event args). If any of them leads back here, the
        /// HasMetadata check stops the recursion.
        /// </summary>
        static private void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null) {
                _metadata = new Dictionary<string, string>();
                FillMetadata(_metadata);
            }

            if (context.HasMetadata(_metadata)) {
                return;
            }

            context.MarkSeen(_metadata);
            WebOverlaySettingsDescriptionMetadata.Register(context);
            WebToggleViewCancelableEventArgsDescriptionMetadata.Register(context);
            WebToggleViewEventArgsDescriptionMetadata.Register(context);
            WebColumnToggledEventArgsDescriptionMetadata.Register(context);
        }

        internal static void FillMetadata(Dictionary<string, string> metadata) {
            // Base action entries go in first, and every key set after this overwrites an
            // inherited one of the same name.
            WebGridToolbarBaseActionDescriptionMetadata.FillMetadata(metadata);
            metadata["__qualifiedNameTS"] = "String:BaseToolbarDirective";
            metadata["__packageNameWC"] = "String:grids";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importOverrideWebComponents"] = "String:fenvavan-webcomponents-grids/grids/combined";
            metadata["__importTypesWebComponents"] = "String:fenvavan-webcomponents-grids/grids";
            metadata["__skipSuffix"] = "Boolean";
            metadata["ColumnListHeight"] = "String";
            metadata["Title"] = "String";
            metadata["Prompt"] = "String";
            metadata["OverlaySettings"] = "ExportedType:WebOverlaySettings";
            metadata["Name"] = "String";
            metadata["OpeningRef"] = "EventRef::opening:customEvent";
            metadata["OpenedRef"] = "EventRef::opened:customEvent";
            metadata["ClosingRef"] = "EventRef::closing:customEvent";
            metadata["ClosedRef"] = "EventRef::closed:customEvent";
            metadata["ColumnToggleRef"] = "EventRef::columnToggle:customEvent";
        }
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            // Only metadata is registered here, because the description class is abstract and has
            // no constructor to add.
            context.Register("WebBaseToolbarDirective", _metadata);
        }
    }
}
