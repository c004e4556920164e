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
    /// Settings for the "igc-tree-grid" element. It extends the shared grid base description, so
    /// the base properties travel with these.
    /// </summary>
    [DontObfuscate]
    [DontHide]
    public class WebTreeGridDescription : FenvaVan.Blazor.Controls.Description.WebGridBaseDirectiveDescription
    {
        /// <summary>
        /// Must equal the key used in WebTreeGridDescriptionMetadata.Register, which links an
        /// instance to its metadata map.
        /// </summary>
        public override string Type { get; } = "WebTreeGrid";
        public WebTreeGridDescription()
        {

        }

        /// <summary>
        /// Each setter stores the value and then calls MarkDirty with the property name. That name
        /// is also the key in FillMetadata, so renaming one side alone breaks the match.
        /// </summary>
        private string _childDataKey;
        [ClientName("childDataKey")]
        public string ChildDataKey
        {
            get
            {
                return _childDataKey;
            }

            set
            {
                _childDataKey = value;
                MarkDirty("ChildDataKey");
            }
        }
        private string _foreignKey;
        [ClientName("foreignKey")]
        public string ForeignKey
        {
            get
            {
                return _foreignKey;
            }

            set
            {
                _foreignKey = value;
                MarkDirty("ForeignKey");
            }
        }
        private string _hasChildrenKey;
        [ClientName("hasChildrenKey")]
        public string HasChildrenKey
        {
            get
            {
                return _hasChildrenKey;
            }

            set
            {
                _hasChildrenKey = value;
                MarkDirty("HasChildrenKey");
            }
        }
        private bool _cascadeOnDelete;
        [ClientName("cascadeOnDelete")]
        public bool CascadeOnDelete
        {
            get
            {
                return _cascadeOnDelete;
            }

            set
            {
                _cascadeOnDelete = value;
                MarkDirty("CascadeOnDelete");
            }
        }
        private string _id;
        [ClientName("id")]
        public string Id
        {
            get
            {
                return _id;
            }

            set
            {
                _id = value;
                MarkDirty("Id");
            }
        }
        /// <summary>
        /// The element type matches the "Array:WebTreeGridRecordDescription:TreeGridRecord" entry.
        /// A null array is stored as given and still marked dirty.
        /// </summary>
        private WebTreeGridRecordDescription[] _rootRecords;
        [ClientName("rootRecords")]
        public WebTreeGridRecordDescription[] RootRecords
        {
            get
            {
                return _rootRecords;
            }

            set
            {
                _rootRecords = value;
                MarkDirty("RootRecords");
            }
        }
        private WebTreeGridRecordDescription[] _processedRootRecords;
        [ClientName("processedRootRecords")]
        public WebTreeGridRecordDescription[] ProcessedRootRecords
        {
            get
            {
                return _processedRootRecords;
            }

            set
            {
                _processedRootRecords = value;
                MarkDirty("ProcessedRootRecords");
            }
        }
        /// <summary>
        /// A plain string here, but its metadata entry declares it a DataRef, like the TemplateRef
        /// entry for RowLoadingIndicatorTemplateRef.
        /// </summary>
        private string _dataRef;
        [ClientName("dataRef")]
        public string DataRef
        {
            get
            {
                return _dataRef;
            }

            set
            {
                _dataRef = value;
                MarkDirty("DataRef");
            }
        }
        /// <summary>
        /// Kept as double to match "Number:double". The setter does no range check, so negative or
        /// fractional depths pass through unchanged.
        /// </summary>
        private double _expansionDepth;
        [ClientName("expansionDepth")]
        public double ExpansionDepth
        {
            get
            {
                return _expansionDepth;
            }

            set
            {
                _expansionDepth = value;
                MarkDirty("ExpansionDepth");
            }
        }
        private string _rowLoadingIndicatorTemplateRef;
        [ClientName("rowLoadingIndicatorTemplateRef")]
        public string RowLoadingIndicatorTemplateRef
        {
            get
            {
                return _rowLoadingIndicatorTemplateRef;
            }

            set
            {
                _rowLoadingIndicatorTemplateRef = value;
                MarkDirty("RowLoadingIndicatorTemplateRef");
            }
        }
    }

    public class WebTreeGridDescriptionMetadata
    {
        private static Dictionary<string, string> _metadata;
        /// <summary>
        /// Re-applies the import keys that FillMetadata already wrote and adds __deferAttachWC. It
        /// runs last, so its values win over anything set earlier.
        /// </summary>
        private static void RegisterOtherMetadata(Dictionary<string, string> metadata)
        {
            metadata["__deferAttachWC"] = "Boolean";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importOverrideWebComponents"] = "String:fenvavan-webcomponents-grids/grids/combined";
            metadata["__importTypesWebComponents"] = "String:fenvavan-webcomponents-grids/grids";
        }
        /// <summary>
        /// Toolbar types the tree grid depends on. They are reached through EnsureMetadata, which
        /// runs before the tree grid's own constructor and map are registered.
        /// </summary>
        private static void RegisterOtherTypes(TypeDescriptionContext context)
        {
            WebGridToolbarDescriptionMetadata.Register(context);
            WebGridToolbarActionsDescriptionMetadata.Register(context);
            WebGridToolbarTitleDescriptionMetadata.Register(context);
            WebGridToolbarExporterDescriptionMetadata.Register(context);
            WebGridToolbarHidingDescriptionMetadata.Register(context);
            WebGridToolbarPinningDescriptionMetadata.Register(context);
            WebGridToolbarAdvancedFilteringDescriptionMetadata.Register(context);
            WebGridToolbarBaseActionDescriptionMetadata.Register(context);
            WebGridToolbarContentDescriptionMetadata.Register(context);
        }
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
            // Dependencies are registered only on the first call per context, after MarkSeen, so a
            // path back to this type stops at the seen check.
            RegisterOtherTypes(context);
            WebTreeGridRecordDescriptionMetadata.Register(context);
        }

        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            // Base grid entries go in first, so every key written below overrides an inherited
            // value of the same name.
            FenvaVan.Blazor.Controls.Description.WebGridBaseDirectiveDescriptionMetadata.FillMetadata(metadata);
            metadata["__qualifiedNameTS"] = "String:TreeGrid";
            metadata["__tagNameWC"] = "String:igc-tree-grid";
            metadata["__packageNameWC"] = "String:grids";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importOverrideWebComponents"] = "String:fenvavan-webcomponents-grids/grids/combined";
            metadata["__importTypesWebComponents"] = "String:fenvavan-webcomponents-grids/grids";
            // The base map may carry __skipSuffix. It is removed so the tree grid map never has
            // it, while the record map keeps its own.
            if(metadata.ContainsKey("__skipSuffix"))
            {
                metadata.Remove("__skipSuffix");
            }
            metadata["ChildDataKey"] = "String";
            metadata["ForeignKey"] = "String";
            metadata["HasChildrenKey"] = "String";
            metadata["CascadeOnDelete"] = "Boolean";
            metadata["Id"] = "String";
            metadata["RootRecords"] = "Array:WebTreeGridRecordDescription:TreeGridRecord";
            metadata["ProcessedRootRecords"] = "Array:WebTreeGridRecordDescription:TreeGridRecord";
            metadata["DataRef"] = "(w:Data,wf:Data)DataRef::object";
            metadata["ExpansionDepth"] = "Number:double";
            metadata["RowLoadingIndicatorTemplateRef"] = "(w:RowLoadingIndicatorTemplate,wf:RowLoadingIndicatorTemplate)TemplateRef::object";
            RegisterOtherMetadata(metadata);
        }

        /// <summary>
        /// EnsureMetadata must run first because it creates _metadata, which would otherwise still
        /// be null when passed to context.Register.
        /// </summary>
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("WebTreeGrid", () => new WebTreeGridDescription());
            context.Register("WebTreeGrid", _metadata);
        }
    }
}
