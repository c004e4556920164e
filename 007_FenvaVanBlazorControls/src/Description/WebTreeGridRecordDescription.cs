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
    /// A tree grid row passed by value under the alias "TreeGridRecord". The same alias appears in
    /// the Array entries for RootRecords, ProcessedRootRecords and Children.
    /// </summary>
    [DontObfuscate]
    [DontHide]
    public class WebTreeGridRecordDescription : Description
    {
        /// <summary>
        /// Keep this flag and alias in step with the "__marshalByValue" entry and the
        /// TreeGridRecord alias used in the metadata below.
        /// </summary>
        [DontObfuscate] private static bool __marshalByValue = true;
        [DontObfuscate] private static string __marshalByValueAlias = "TreeGridRecord";
        public virtual string Type { get; } = "WebTreeGridRecord";
        public WebTreeGridRecordDescription()
        {

        }


        /// <summary>
        /// Typed as object with "Unknown" metadata, so Key and Data take any value, including null,
        /// with no conversion on this side.
        /// </summary>
        private object _key;
        [ClientName("key")]
        public object Key
        {
            get
            {
                return _key;
            }

            set
            {
                _key = value;
                MarkDirty("Key");
            }
        }
        private object _data;
        [ClientName("data")]
        public object Data
        {
            get
            {
                return _data;
            }

            set
            {
                _data = value;
                MarkDirty("Data");
            }
        }
        /// <summary>
        /// Children and RecordParent link records in both directions. Setting one does not update
        /// the other, so the caller must set both ends.
        /// </summary>
        private WebTreeGridRecordDescription[] _children;
        [ClientName("children")]
        public WebTreeGridRecordDescription[] Children
        {
            get
            {
                return _children;
            }

            set
            {
                _children = value;
                MarkDirty("Children");
            }
        }
        private WebTreeGridRecordDescription _recordParent;
        [ClientName("recordParent")]
        public WebTreeGridRecordDescription RecordParent
        {
            get
            {
                return _recordParent;
            }

            set
            {
                _recordParent = value;
                MarkDirty("RecordParent");
            }
        }
        /// <summary>
        /// Depth of the record as a double, matching "Number:double". No range is enforced, and it
        /// is not derived from RecordParent.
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
        private bool _isFilteredOutParent;
        [ClientName("isFilteredOutParent")]
        public bool IsFilteredOutParent
        {
            get
            {
                return _isFilteredOutParent;
            }

            set
            {
                _isFilteredOutParent = value;
                MarkDirty("IsFilteredOutParent");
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
    }

    public class WebTreeGridRecordDescriptionMetadata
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
            // MarkSeen must precede the nested Register. That call re-enters EnsureMetadata, stops
            // at the seen check, and then registers the constructor and map, which the outer
            // Register registers again.
            context.MarkSeen(_metadata);
            Register(context);
        }

        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            metadata["__qualifiedNameTS"] = "String:TreeGridRecord";
            metadata["__packageNameWC"] = "String:grids";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importOverrideWebComponents"] = "String:fenvavan-webcomponents-grids/grids/combined";
            metadata["__importTypesWebComponents"] = "String:fenvavan-webcomponents-grids/grids";
            // Marked as a plain object, and it carries __skipSuffix, which the tree grid map
            // strips from its own entries.
            metadata["__isPlainObject"] = "Boolean";
            metadata["__marshalByValue"] = "Boolean";
            metadata["__skipSuffix"] = "Boolean";
            metadata["Key"] = "Unknown";
            metadata["Data"] = "Unknown";
            metadata["Children"] = "Array:WebTreeGridRecordDescription:TreeGridRecord";
            metadata["RecordParent"] = "(wc:Parent)ExportedType:WebTreeGridRecord";
            metadata["Level"] = "Number:double";
            metadata["IsFilteredOutParent"] = "Boolean";
            metadata["Expanded"] = "Boolean";
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("WebTreeGridRecord", () => new WebTreeGridRecordDescription());
            context.Register("WebTreeGridRecord", _metadata);
        }
    }
}
