using System.Collections.Generic;
using System.Runtime.CompilerServices;
namespace FenvaVan.Blazor.Controls.Description
{
    /// <summary>
    /// Blazor-side description of the igc-grid element. Each setter stores the value and calls
    /// MarkDirty with the C# property name, which is also the key used in FillMetadata. Assigning
    /// an equal value still marks the property dirty.
    /// </summary>
    [DontObfuscate]
    [DontHide]
    public class WebGridDescription : WebGridBaseDirectiveDescription
    {
        public WebGridDescription() {}
        private bool _groupsExpanded;
        [ClientName("groupsExpanded")]
        public bool GroupsExpanded
        {
            get
            {
                return this._groupsExpanded;
            }
            set
            {
                this._groupsExpanded = value;
                this.MarkDirty("GroupsExpanded");
            }
        }

        /// <summary>
        /// Template and data properties hold string refs. The metadata types them as TemplateRef or
        /// DataRef, not as the template or data object itself.
        /// </summary>
        private string _dropAreaTemplateRef;
        [ClientName("dropAreaTemplateRef")]
        public string DropAreaTemplateRef
        {
            get
            {
                return this._dropAreaTemplateRef;
            }
            set
            {
                this._dropAreaTemplateRef = value;
                this.MarkDirty("DropAreaTemplateRef");
            }
        }

        private string _detailTemplateRef;
        [ClientName("detailTemplateRef")]
        public string DetailTemplateRef
        {
            get
            {
                return this._detailTemplateRef;
            }
            set
            {
                this._detailTemplateRef = value;
                this.MarkDirty("DetailTemplateRef");
            }
        }

        private string _id;
        [ClientName("id")]
        public string Id
        {
            get
            {
                return this._id;
            }
            set
            {
                this._id = value;
                this.MarkDirty("Id");
            }
        }

        private string _dataRef;
        [ClientName("dataRef")]
        public string DataRef
        {
            get
            {
                return this._dataRef;
            }
            set
            {
                this._dataRef = value;
                this.MarkDirty("DataRef");
            }
        }

        /// <summary>
        /// A double, to match the "Number:double" entry in the metadata.
        /// </summary>
        private double _totalItemCount;
        [ClientName("totalItemCount")]
        public double TotalItemCount
        {
            get
            {
                return this._totalItemCount;
            }
            set
            {
                this._totalItemCount = value;
                this.MarkDirty("TotalItemCount");
            }
        }

        /// <summary>
        /// Only assigning a new array marks the property dirty. Changing an element of the current
        /// array in place does not call MarkDirty.
        /// </summary>
        private WebGroupingExpressionDescription[] _groupingExpressions;
        [ClientName("groupingExpressions")]
        public WebGroupingExpressionDescription[] GroupingExpressions
        {
            get
            {
                return this._groupingExpressions;
            }
            set
            {
                this._groupingExpressions = value;
                this.MarkDirty("GroupingExpressions");
            }
        }

        private WebGroupByExpandStateDescription[] _groupingExpansionState;
        [ClientName("groupingExpansionState")]
        public WebGroupByExpandStateDescription[] GroupingExpansionState
        {
            get
            {
                return this._groupingExpansionState;
            }
            set
            {
                this._groupingExpansionState = value;
                this.MarkDirty("GroupingExpansionState");
            }
        }

        private bool _hideGroupedColumns;
        [ClientName("hideGroupedColumns")]
        public bool HideGroupedColumns
        {
            get
            {
                return this._hideGroupedColumns;
            }
            set
            {
                this._hideGroupedColumns = value;
                this.MarkDirty("HideGroupedColumns");
            }
        }

        private WebGridGroupingStrategyDescription _groupStrategy;
        [ClientName("groupStrategy")]
        public WebGridGroupingStrategyDescription GroupStrategy
        {
            get
            {
                return this._groupStrategy;
            }
            set
            {
                this._groupStrategy = value;
                this.MarkDirty("GroupStrategy");
            }
        }

        private string _dropAreaMessage;
        [ClientName("dropAreaMessage")]
        public string DropAreaMessage
        {
            get
            {
                return this._dropAreaMessage;
            }
            set
            {
                this._dropAreaMessage = value;
                this.MarkDirty("DropAreaMessage");
            }
        }

        private string _groupByRowSelectorTemplateRef;
        [ClientName("groupByRowSelectorTemplateRef")]
        public string GroupByRowSelectorTemplateRef
        {
            get
            {
                return this._groupByRowSelectorTemplateRef;
            }
            set
            {
                this._groupByRowSelectorTemplateRef = value;
                this.MarkDirty("GroupByRowSelectorTemplateRef");
            }
        }

        private string _groupRowTemplateRef;
        [ClientName("groupRowTemplateRef")]
        public string GroupRowTemplateRef
        {
            get
            {
                return this._groupRowTemplateRef;
            }
            set
            {
                this._groupRowTemplateRef = value;
                this.MarkDirty("GroupRowTemplateRef");
            }
        }

        private bool _showGroupArea;
        [ClientName("showGroupArea")]
        public bool ShowGroupArea
        {
            get
            {
                return this._showGroupArea;
            }
            set
            {
                this._showGroupArea = value;
                this.MarkDirty("ShowGroupArea");
            }
        }

        /// <summary>
        /// Must equal the name used in WebGridDescriptionMetadata.Register, "WebGrid".
        /// </summary>
        public override string Type
        {
            get
            {
                return "WebGrid";
            }
        }
        /// <summary>
        /// Backing field names drop the Ref suffix, but MarkDirty and the metadata key both use the
        /// property name. Each of these refs is tied to a custom event by its EventRef entry in
        /// FillMetadata.
        /// </summary>
        private string _dataPreLoad;
        [NativeProperty]
        [ClientName("dataPreLoadRef")]
        public string DataPreLoadRef
        {
            get
            {
                return this._dataPreLoad;
            }
            set
            {
                this._dataPreLoad = value;
                this.MarkDirty("DataPreLoadRef");
            }
        }

        private string _groupingExpressionsChange;
        [NativeProperty]
        [ClientName("groupingExpressionsChangeRef")]
        public string GroupingExpressionsChangeRef
        {
            get
            {
                return this._groupingExpressionsChange;
            }
            set
            {
                this._groupingExpressionsChange = value;
                this.MarkDirty("GroupingExpressionsChangeRef");
            }
        }

        private string _groupingExpansionStateChange;
        [NativeProperty]
        [ClientName("groupingExpansionStateChangeRef")]
        public string GroupingExpansionStateChangeRef
        {
            get
            {
                return this._groupingExpansionStateChange;
            }
            set
            {
                this._groupingExpansionStateChange = value;
                this.MarkDirty("GroupingExpansionStateChangeRef");
            }
        }

        private string _groupingDone;
        [NativeProperty]
        [ClientName("groupingDoneRef")]
        public string GroupingDoneRef
        {
            get
            {
                return this._groupingDone;
            }
            set
            {
                this._groupingDone = value;
                this.MarkDirty("GroupingDoneRef");
            }
        }
    }
    /// <summary>
    /// Registry entry for WebGrid. One static map is built once and shared by every context.
    /// </summary>
    public class WebGridDescriptionMetadata
    {
        private static Dictionary<string, string> _metadata;
        /// <summary>
        /// Called last in FillMetadata, so these values win. Three of the keys repeat values set
        /// earlier; __deferAttachWC is the only new one.
        /// </summary>
        private static void RegisterOtherMetadata(Dictionary<string, string> metadata)
        {
            metadata["__deferAttachWC"] = "Boolean";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importOverrideWebComponents"] = "String:fenvavan-webcomponents-grids/grids/combined";
            metadata["__importTypesWebComponents"] = "String:fenvavan-webcomponents-grids/grids";
        }

        /// <summary>
        /// Toolbar types the grid can contain. They are registered before the grouping and event
        /// types in EnsureMetadata.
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

        /// <summary>
        /// The map is marked seen before any dependent type is registered. A dependent that
        /// registers WebGrid again meets the HasMetadata return instead of repeating this list.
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
            context.MarkSeen(_metadata);
            RegisterOtherTypes(context);
            WebGroupingExpressionDescriptionMetadata.Register(context);
            WebGroupByExpandStateDescriptionMetadata.Register(context);
            WebGridGroupingStrategyDescriptionMetadata.Register(context);
            WebForOfStateEventArgsDescriptionMetadata.Register(context);
            WebGroupingExpressionEventArgsDescriptionMetadata.Register(context);
            WebGroupByExpandStateEventArgsDescriptionMetadata.Register(context);
            WebGroupingDoneEventArgsDescriptionMetadata.Register(context);
        }

        /// <summary>
        /// Base directive entries are copied first and the grid's own entries then overwrite them.
        /// Keep this order, or base values would replace the grid's.
        /// </summary>
        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            WebGridBaseDirectiveDescriptionMetadata.FillMetadata(metadata);
            metadata["__qualifiedNameTS"] = "String:Grid";
            metadata["__tagNameWC"] = "String:igc-grid";
            metadata["__packageNameWC"] = "String:grids";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importOverrideWebComponents"] = "String:fenvavan-webcomponents-grids/grids/combined";
            metadata["__importTypesWebComponents"] = "String:fenvavan-webcomponents-grids/grids";
            // The base fill may contribute __skipSuffix. It is removed so the grid's map does not
            // carry that flag.
            if (metadata.ContainsKey("__skipSuffix"))
            {
                metadata.Remove("__skipSuffix");
            }
            metadata["GroupsExpanded"] = "Boolean";
            metadata["DropAreaTemplateRef"] = "(w:DropAreaTemplate,wf:DropAreaTemplate)TemplateRef::object";
            metadata["DetailTemplateRef"] = "(w:DetailTemplate,wf:DetailTemplate)TemplateRef::object";
            metadata["Id"] = "String";
            metadata["DataRef"] = "(w:Data,wf:Data)DataRef::object";
            metadata["TotalItemCount"] = "Number:double";
            metadata["GroupingExpressions"] = "Array:WebGroupingExpressionDescription:GroupingExpression";
            // The value lists, separated by semicolons, the platforms on which GroupingExpressions
            // must be set in code.
            metadata["GroupingExpressions@mustSetInCode"] = "WebComponents;Blazor;React";
            metadata["GroupingExpansionState"] = "Array:WebGroupByExpandStateDescription:GroupByExpandState";
            metadata["HideGroupedColumns"] = "Boolean";
            metadata["GroupStrategy"] = "ExportedType:WebGridGroupingStrategy";
            metadata["DropAreaMessage"] = "String";
            metadata["GroupByRowSelectorTemplateRef"] = "(w:GroupByRowSelectorTemplate,wf:GroupByRowSelectorTemplate)TemplateRef::object";
            metadata["GroupRowTemplateRef"] = "(w:GroupRowTemplate,wf:GroupRowTemplate)TemplateRef::object";
            metadata["ShowGroupArea"] = "Boolean";
            // Each EventRef maps a property to its web component event name. Keep these names in
            // step with the NativeProperty properties on WebGridDescription.
            metadata["DataPreLoadRef"] = "EventRef::dataPreLoad:customEvent";
            metadata["GroupingExpressionsChangeRef"] = "EventRef::groupingExpressionsChange:customEvent";
            metadata["GroupingExpansionStateChangeRef"] = "EventRef::groupingExpansionStateChange:customEvent";
            metadata["GroupingDoneRef"] = "EventRef::groupingDone:customEvent";
            RegisterOtherMetadata(metadata);
        }
        /// <summary>
        /// EnsureMetadata runs first so _metadata exists and dependent types are registered before
        /// WebGrid itself.
        /// </summary>
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("WebGrid", () => new WebGridDescription());
            context.Register("WebGrid", _metadata);
        }
    }
}
