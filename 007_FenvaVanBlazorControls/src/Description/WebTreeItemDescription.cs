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
    /// One tree node. Parent and Level place it in the hierarchy, and the boolean flags mirror its
    /// state in the tree.
    /// </summary>
    [DontObfuscate]
    [DontHide]
    public class WebTreeItemDescription : Description
    {
        public virtual string Type { get; } = "WebTreeItem";
        public WebTreeItemDescription()
        {

        }


        /// <summary>
        /// Points upward only. Nothing here keeps a parent's children in step, and Level is not
        /// derived from Parent.
        /// </summary>
        private WebTreeItemDescription _parent;
        [ClientName("parent")]
        public WebTreeItemDescription Parent
        {
            get
            {
                return _parent;
            }

            set
            {
                _parent = value;
                MarkDirty("Parent");
            }
        }
        /// <summary>
        /// Not computed from Parent. A root item and one several levels deep both read 0 until
        /// Level is set.
        /// </summary>
        private double _level;
        [ClientName("level")]
        public double Level
        {
            get
            {
                return _level;
            }

            set
            {
                _level = value;
                MarkDirty("Level");
            }
        }
        private string _label;
        [ClientName("label")]
        public string Label
        {
            get
            {
                return _label;
            }

            set
            {
                _label = value;
                MarkDirty("Label");
            }
        }
        private bool _expanded;
        [ClientName("expanded")]
        public bool Expanded
        {
            get
            {
                return _expanded;
            }

            set
            {
                _expanded = value;
                MarkDirty("Expanded");
            }
        }
        private bool _active;
        [ClientName("active")]
        public bool Active
        {
            get
            {
                return _active;
            }

            set
            {
                _active = value;
                MarkDirty("Active");
            }
        }
        private bool _disabled;
        [ClientName("disabled")]
        public bool Disabled
        {
            get
            {
                return _disabled;
            }

            set
            {
                _disabled = value;
                MarkDirty("Disabled");
            }
        }
        private bool _selected;
        [ClientName("selected")]
        public bool Selected
        {
            get
            {
                return _selected;
            }

            set
            {
                _selected = value;
                MarkDirty("Selected");
            }
        }
        private bool _loading;
        [ClientName("loading")]
        public bool Loading
        {
            get
            {
                return _loading;
            }

            set
            {
                _loading = value;
                MarkDirty("Loading");
            }
        }
        /// <summary>
        /// Accepts any value, including null, and is declared "Unknown" in the metadata to match
        /// the object type.
        /// </summary>
        private object _value;
        [ClientName("value")]
        public object Value
        {
            get
            {
                return _value;
            }

            set
            {
                _value = value;
                MarkDirty("Value");
            }
        }
    }

    public class WebTreeItemDescriptionMetadata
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
            // MarkSeen must come before Register. The nested call re-enters EnsureMetadata,
            // returns at the seen check, then registers the constructor and map, so a first call
            // registers them twice.
            context.MarkSeen(_metadata);
            Register(context);
        }

        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            // The igc-tree-item tag ties this description to its web component, and Parent refers
            // back to the same WebTreeItem type key.
            metadata["__qualifiedNameTS"] = "String:TreeItem";
            metadata["__tagNameWC"] = "String:igc-tree-item";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importTypesWebComponents"] = "String:fenvavan-webcomponents";
            metadata["Parent"] = "ExportedType:WebTreeItem";
            metadata["Level"] = "Number:double";
            metadata["Label"] = "String";
            metadata["Expanded"] = "Boolean";
            metadata["Active"] = "Boolean";
            metadata["Disabled"] = "Boolean";
            metadata["Selected"] = "Boolean";
            metadata["Loading"] = "Boolean";
            metadata["Value"] = "Unknown";
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("WebTreeItem", () => new WebTreeItemDescription());
            context.Register("WebTreeItem", _metadata);
        }
    }
}
