using System;
using System.Runtime.CompilerServices;
using Microsoft.AspNetCore.Components;
using System.Text.Json;
using System.Collections.Generic;
using FenvaVan.Blazor.Controls;

namespace FenvaVan.Blazor.Controls.Description
{
    /// <summary>
    /// Each setter stores the value and marks the property dirty by its C# name, with no check
    /// against the old value. The metadata below is keyed by the same property names.
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public class WebColumnDescription : Description
        {
		private string _field;
		private string _header;
		private string _title;
		private bool _sortable;
		private bool _selectable;
		private bool _groupable;
		private bool _editable;
		private bool _filterable;
		private bool _resizable;
		private bool _autosizeHeader;
		private bool _hasSummary;
		private bool _hidden;
		private bool _selected;
		private bool _disableHiding;
		private bool _disablePinning;
		private string _width;
		private string _maxWidth;
		private string _headerClasses;
		private object _headerStyles;
		private string _headerGroupClasses;
		private object _headerGroupStyles;
		private string _cellClassesRef;
		private string _cellStylesRef;
		private string _formatterRef;
		private string _summaryFormatterRef;
		private bool _filteringIgnoreCase;
		private bool _sortingIgnoreCase;
		private bool _searchable;
		private string _dataType;
		/// <summary>
		/// The four grid positions default to 0 until assigned; a 0 that was never set cannot be
		/// told from an explicit 0 by value alone.
		/// </summary>
		private double _rowEnd;
		private double _colEnd;
		private double _rowStart;
		private double _colStart;
		private object _additionalTemplateContext;
		private string _minWidth;
		private bool _pinned;
		private string _summariesRef;
		/// <summary>
		/// Holds the caller's array reference, so changing its elements later does not call the
		/// setter and marks nothing dirty.
		/// </summary>
		private string[] _disabledSummaries;
		/// <summary>
		/// Nested descriptions are kept by reference; changing their own properties later does not
		/// mark Filters or SortStrategy dirty on this column.
		/// </summary>
		private WebFilteringOperandDescription _filters;
		private WebSortingStrategyDescription _sortStrategy;
		private string _summaryTemplateRef;
		private string _bodyTemplateRef;
		private string _headerTemplateRef;
		private string _inlineEditorTemplateRef;
		private string _errorTemplateRef;
		private string _filterCellTemplateRef;
		private bool _visibleWhenCollapsed;
		private WebColumnPipeArgsDescription _pipeArgs;
		private WebColumnEditorOptionsDescription _editorOptions;
		private object _parentColumn;
		private string _name;
		/// <summary>
		/// These four backing fields drop the "Ref" suffix, but MarkDirty and the metadata both use
		/// the property names, for example HiddenChangeRef.
		/// </summary>
		private string _hiddenChange;
		private string _expandedChange;
		private string _widthChange;
		private string _pinnedChange;
		
		[DontObfuscate]
		private static bool __canMarshalByValue = true;
		[DontObfuscate]
        private static string __marshalByValueAlias = "Column";
		public virtual string Type
        {
			get { return "WebColumn"; }
        }
		
		/// <summary>
		/// Gets or sets the field.
		/// </summary>
		[ClientName("field")]
		public string Field
		{
			get
			{
				return _field;
			}
			set
			{
				_field = value;
				// The dirty key comes from nameof(Field), so renaming the property also renames
				// the key; the matching entry in FillMetadata must be renamed with it.
				MarkDirty(nameof(Field));
			}
		}
		
		/// <summary>
		/// Gets or sets the header.
		/// </summary>
		[ClientName("header")]
		public string Header
		{
			get
			{
				return _header;
			}
			set
			{
				_header = value;
				MarkDirty(nameof(Header));
			}
		}
		
		/// <summary>
		/// Gets or sets the title.
		/// </summary>
		[ClientName("title")]
		public string Title
		{
			get
			{
				return _title;
			}
			set
			{
				_title = value;
				MarkDirty(nameof(Title));
			}
		}
		
		/// <summary>
		/// Gets or sets the sortable.
		/// </summary>
		[ClientName("sortable")]
		public bool Sortable
		{
			get
			{
				return _sortable;
			}
			set
			{
				_sortable = value;
				MarkDirty(nameof(Sortable));
			}
		}
		
		/// <summary>
		/// Gets or sets the selectable.
		/// </summary>
		[ClientName("selectable")]
		public bool Selectable
		{
			get
			{
				return _selectable;
			}
			set
			{
				_selectable = value;
				MarkDirty(nameof(Selectable));
			}
		}
		
		/// <summary>
		/// Gets or sets the groupable.
		/// </summary>
		[ClientName("groupable")]
		public bool Groupable
		{
			get
			{
				return _groupable;
			}
			set
			{
				_groupable = value;
				MarkDirty(nameof(Groupable));
			}
		}
		
		/// <summary>
		/// Gets or sets the editable.
		/// </summary>
		[ClientName("editable")]
		public bool Editable
		{
			get
			{
				return _editable;
			}
			set
			{
				_editable = value;
				MarkDirty(nameof(Editable));
			}
		}
		
		/// <summary>
		/// Gets or sets the filterable.
		/// </summary>
		[ClientName("filterable")]
		public bool Filterable
		{
			get
			{
				return _filterable;
			}
			set
			{
				_filterable = value;
				MarkDirty(nameof(Filterable));
			}
		}
		
		/// <summary>
		/// Gets or sets the resizable.
		/// </summary>
		[ClientName("resizable")]
		public bool Resizable
		{
			get
			{
				return _resizable;
			}
			set
			{
				_resizable = value;
				MarkDirty(nameof(Resizable));
			}
		}
		
		/// <summary>
		/// Gets or sets the autosizeHeader.
		/// </summary>
		[ClientName("autosizeHeader")]
		public bool AutosizeHeader
		{
			get
			{
				return _autosizeHeader;
			}
			set
			{
				_autosizeHeader = value;
				MarkDirty(nameof(AutosizeHeader));
			}
		}
		
		/// <summary>
		/// Gets or sets the hasSummary.
		/// </summary>
		[ClientName("hasSummary")]
		public bool HasSummary
		{
			get
			{
				return _hasSummary;
			}
			set
			{
				_hasSummary = value;
				MarkDirty(nameof(HasSummary));
			}
		}
		
		/// <summary>
		/// Gets or sets the hidden.
		/// </summary>
		[ClientName("hidden")]
		public bool Hidden
		{
			get
			{
				return _hidden;
			}
			set
			{
				_hidden = value;
				MarkDirty(nameof(Hidden));
			}
		}
		
		/// <summary>
		/// Gets or sets the selected.
		/// </summary>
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
				MarkDirty(nameof(Selected));
			}
		}
		
		/// <summary>
		/// Gets or sets the disableHiding.
		/// </summary>
		[ClientName("disableHiding")]
		public bool DisableHiding
		{
			get
			{
				return _disableHiding;
			}
			set
			{
				_disableHiding = value;
				MarkDirty(nameof(DisableHiding));
			}
		}
		
		/// <summary>
		/// Gets or sets the disablePinning.
		/// </summary>
		[ClientName("disablePinning")]
		public bool DisablePinning
		{
			get
			{
				return _disablePinning;
			}
			set
			{
				_disablePinning = value;
				MarkDirty(nameof(DisablePinning));
			}
		}
		
		/// <summary>
		/// Gets or sets the width.
		/// </summary>
		[ClientName("width")]
		public string Width
		{
			get
			{
				return _width;
			}
			set
			{
				// Kept as a string and never parsed or checked here, so any text reaches the
				// description unchanged.
				_width = value;
				MarkDirty(nameof(Width));
			}
		}
		
		/// <summary>
		/// Gets or sets the maxWidth.
		/// </summary>
		[ClientName("maxWidth")]
		public string MaxWidth
		{
			get
			{
				return _maxWidth;
			}
			set
			{
				_maxWidth = value;
				MarkDirty(nameof(MaxWidth));
			}
		}
		
		/// <summary>
		/// Gets or sets the headerClasses.
		/// </summary>
		[ClientName("headerClasses")]
		public string HeaderClasses
		{
			get
			{
				return _headerClasses;
			}
			set
			{
				_headerClasses = value;
				MarkDirty(nameof(HeaderClasses));
			}
		}
		
		/// <summary>
		/// Gets or sets the headerStyles.
		/// </summary>
		[ClientName("headerStyles")]
		public object HeaderStyles
		{
			get
			{
				return _headerStyles;
			}
			set
			{
				// Typed object here and recorded as "Unknown" in the metadata; whatever instance
				// is assigned is stored as it is.
				_headerStyles = value;
				MarkDirty(nameof(HeaderStyles));
			}
		}
		
		/// <summary>
		/// Gets or sets the headerGroupClasses.
		/// </summary>
		[ClientName("headerGroupClasses")]
		public string HeaderGroupClasses
		{
			get
			{
				return _headerGroupClasses;
			}
			set
			{
				_headerGroupClasses = value;
				MarkDirty(nameof(HeaderGroupClasses));
			}
		}
		
		/// <summary>
		/// Gets or sets the headerGroupStyles.
		/// </summary>
		[ClientName("headerGroupStyles")]
		public object HeaderGroupStyles
		{
			get
			{
				return _headerGroupStyles;
			}
			set
			{
				_headerGroupStyles = value;
				MarkDirty(nameof(HeaderGroupStyles));
			}
		}
		
		/// <summary>
		/// Gets or sets the cellClassesRef.
		/// </summary>
		[ClientName("cellClassesRef")]
		public string CellClassesRef
		{
			get
			{
				return _cellClassesRef;
			}
			set
			{
				_cellClassesRef = value;
				MarkDirty(nameof(CellClassesRef));
			}
		}
		
		/// <summary>
		/// Gets or sets the cellStylesRef.
		/// </summary>
		[ClientName("cellStylesRef")]
		public string CellStylesRef
		{
			get
			{
				return _cellStylesRef;
			}
			set
			{
				_cellStylesRef = value;
				MarkDirty(nameof(CellStylesRef));
			}
		}
		
		/// <summary>
		/// Gets or sets the formatterRef.
		/// </summary>
		[ClientName("formatterRef")]
		public string FormatterRef
		{
			get
			{
				return _formatterRef;
			}
			set
			{
				_formatterRef = value;
				MarkDirty(nameof(FormatterRef));
			}
		}
		
		/// <summary>
		/// Gets or sets the summaryFormatterRef.
		/// </summary>
		[ClientName("summaryFormatterRef")]
		public string SummaryFormatterRef
		{
			get
			{
				return _summaryFormatterRef;
			}
			set
			{
				_summaryFormatterRef = value;
				MarkDirty(nameof(SummaryFormatterRef));
			}
		}
		
		/// <summary>
		/// Gets or sets the filteringIgnoreCase.
		/// </summary>
		[ClientName("filteringIgnoreCase")]
		public bool FilteringIgnoreCase
		{
			get
			{
				return _filteringIgnoreCase;
			}
			set
			{
				_filteringIgnoreCase = value;
				MarkDirty(nameof(FilteringIgnoreCase));
			}
		}
		
		/// <summary>
		/// Gets or sets the sortingIgnoreCase.
		/// </summary>
		[ClientName("sortingIgnoreCase")]
		public bool SortingIgnoreCase
		{
			get
			{
				return _sortingIgnoreCase;
			}
			set
			{
				_sortingIgnoreCase = value;
				MarkDirty(nameof(SortingIgnoreCase));
			}
		}
		
		/// <summary>
		/// Gets or sets the searchable.
		/// </summary>
		[ClientName("searchable")]
		public bool Searchable
		{
			get
			{
				return _searchable;
			}
			set
			{
				_searchable = value;
				MarkDirty(nameof(Searchable));
			}
		}
		
		/// <summary>
		/// Gets or sets the dataType.
		/// </summary>
		[ClientName("dataType")]
		public string DataType
		{
			get
			{
				return _dataType;
			}
			set
			{
				_dataType = value;
				MarkDirty(nameof(DataType));
			}
		}
		
		/// <summary>
		/// Gets or sets the rowEnd.
		/// </summary>
		[ClientName("rowEnd")]
		public double RowEnd
		{
			get
			{
				return _rowEnd;
			}
			set
			{
				_rowEnd = value;
				MarkDirty(nameof(RowEnd));
			}
		}
		
		/// <summary>
		/// Gets or sets the colEnd.
		/// </summary>
		[ClientName("colEnd")]
		public double ColEnd
		{
			get
			{
				return _colEnd;
			}
			set
			{
				_colEnd = value;
				MarkDirty(nameof(ColEnd));
			}
		}
		
		/// <summary>
		/// Gets or sets the rowStart.
		/// </summary>
		[ClientName("rowStart")]
		public double RowStart
		{
			get
			{
				return _rowStart;
			}
			set
			{
				_rowStart = value;
				MarkDirty(nameof(RowStart));
			}
		}
		
		/// <summary>
		/// Gets or sets the colStart.
		/// </summary>
		[ClientName("colStart")]
		public double ColStart
		{
			get
			{
				return _colStart;
			}
			set
			{
				_colStart = value;
				MarkDirty(nameof(ColStart));
			}
		}
		
		/// <summary>
		/// Gets or sets the additionalTemplateContext.
		/// </summary>
		[ClientName("additionalTemplateContext")]
		public object AdditionalTemplateContext
		{
			get
			{
				return _additionalTemplateContext;
			}
			set
			{
				_additionalTemplateContext = value;
				MarkDirty(nameof(AdditionalTemplateContext));
			}
		}
		
		/// <summary>
		/// Gets or sets the minWidth.
		/// </summary>
		[ClientName("minWidth")]
		public string MinWidth
		{
			get
			{
				return _minWidth;
			}
			set
			{
				_minWidth = value;
				MarkDirty(nameof(MinWidth));
			}
		}
		
		/// <summary>
		/// Gets or sets the pinned.
		/// </summary>
		[ClientName("pinned")]
		public bool Pinned
		{
			get
			{
				return _pinned;
			}
			set
			{
				_pinned = value;
				MarkDirty(nameof(Pinned));
			}
		}
		
		/// <summary>
		/// Gets or sets the summariesRef.
		/// </summary>
		[ClientName("summariesRef")]
		public string SummariesRef
		{
			get
			{
				return _summariesRef;
			}
			set
			{
				_summariesRef = value;
				MarkDirty(nameof(SummariesRef));
			}
		}
		
		/// <summary>
		/// Gets or sets the disabledSummaries.
		/// </summary>
		[ClientName("disabledSummaries")]
		public string[] DisabledSummaries
		{
			get
			{
				return _disabledSummaries;
			}
			set
			{
				// Only replacing the whole array marks DisabledSummaries dirty; editing an element
				// in place does not.
				_disabledSummaries = value;
				MarkDirty(nameof(DisabledSummaries));
			}
		}
		
		/// <summary>
		/// Gets or sets the filters.
		/// </summary>
		[ClientName("filters")]
		public WebFilteringOperandDescription Filters
		{
			get
			{
				return _filters;
			}
			set
			{
				_filters = value;
				MarkDirty(nameof(Filters));
			}
		}
		
		/// <summary>
		/// Gets or sets the sortStrategy.
		/// </summary>
		[ClientName("sortStrategy")]
		public WebSortingStrategyDescription SortStrategy
		{
			get
			{
				return _sortStrategy;
			}
			set
			{
				_sortStrategy = value;
				MarkDirty(nameof(SortStrategy));
			}
		}
		
		/// <summary>
		/// Gets or sets the summaryTemplateRef.
		/// </summary>
		[ClientName("summaryTemplateRef")]
		public string SummaryTemplateRef
		{
			get
			{
				return _summaryTemplateRef;
			}
			set
			{
				_summaryTemplateRef = value;
				MarkDirty(nameof(SummaryTemplateRef));
			}
		}
		
		/// <summary>
		/// Gets or sets the bodyTemplateRef.
		/// </summary>
		[ClientName("bodyTemplateRef")]
		public string BodyTemplateRef
		{
			get
			{
				return _bodyTemplateRef;
			}
			set
			{
				_bodyTemplateRef = value;
				MarkDirty(nameof(BodyTemplateRef));
			}
		}
		
		/// <summary>
		/// Gets or sets the headerTemplateRef.
		/// </summary>
		[ClientName("headerTemplateRef")]
		public string HeaderTemplateRef
		{
			get
			{
				return _headerTemplateRef;
			}
			set
			{
				_headerTemplateRef = value;
				MarkDirty(nameof(HeaderTemplateRef));
			}
		}
		
		/// <summary>
		/// Gets or sets the inlineEditorTemplateRef.
		/// </summary>
		[ClientName("inlineEditorTemplateRef")]
		public string InlineEditorTemplateRef
		{
			get
			{
				return _inlineEditorTemplateRef;
			}
			set
			{
				_inlineEditorTemplateRef = value;
				MarkDirty(nameof(InlineEditorTemplateRef));
			}
		}
		
		/// <summary>
		/// Gets or sets the errorTemplateRef.
		/// </summary>
		[ClientName("errorTemplateRef")]
		public string ErrorTemplateRef
		{
			get
			{
				return _errorTemplateRef;
			}
			set
			{
				_errorTemplateRef = value;
				MarkDirty(nameof(ErrorTemplateRef));
			}
		}
		
		/// <summary>
		/// Gets or sets the filterCellTemplateRef.
		/// </summary>
		[ClientName("filterCellTemplateRef")]
		public string FilterCellTemplateRef
		{
			get
			{
				return _filterCellTemplateRef;
			}
			set
			{
				_filterCellTemplateRef = value;
				MarkDirty(nameof(FilterCellTemplateRef));
			}
		}
		
		/// <summary>
		/// Gets or sets the visibleWhenCollapsed.
		/// </summary>
		[ClientName("visibleWhenCollapsed")]
		public bool VisibleWhenCollapsed
		{
			get
			{
				return _visibleWhenCollapsed;
			}
			set
			{
				_visibleWhenCollapsed = value;
				MarkDirty(nameof(VisibleWhenCollapsed));
			}
		}
		
		/// <summary>
		/// Gets or sets the pipeArgs.
		/// Use for date-time related column.
		/// </summary>
		[ClientName("pipeArgs")]
		public WebColumnPipeArgsDescription PipeArgs
		{
			get
			{
				return _pipeArgs;
			}
			set
			{
				// The metadata adds a PipeArgs@mustSetInCode entry for this property on top of its
				// type entry.
				_pipeArgs = value;
				MarkDirty(nameof(PipeArgs));
			}
		}
		
		/// <summary>
		/// Gets or sets the editorOptions.
		/// </summary>
		[ClientName("editorOptions")]
		public WebColumnEditorOptionsDescription EditorOptions
		{
			get
			{
				return _editorOptions;
			}
			set
			{
				_editorOptions = value;
				MarkDirty(nameof(EditorOptions));
			}
		}
		
		/// <summary>
		/// Gets or sets the parentColumn.
		/// Indicates the direct parent layout column of the current column, if any.
		/// </summary>
		[ClientName("parentColumn")]
		public object ParentColumn
		{
			get
			{
				return _parentColumn;
			}
			set
			{
				// Typed object and recorded as "(wc:Parent)Unknown", so no description type is
				// registered for it as a dependency.
				_parentColumn = value;
				MarkDirty(nameof(ParentColumn));
			}
		}
		
		/// <summary>
		/// Gets or sets the name.
		/// Returns the name of the column.
		/// </summary>
		[ClientName("name")]
		public string Name
		{
			get
			{
				return _name;
			}
			set
			{
				_name = value;
				MarkDirty(nameof(Name));
			}
		}
		
		/// <summary>
		/// Gets or sets the hiddenChange.
		/// Event called when Hidden property is changed
		/// Provide delegate that takes as arguments: Object of type WebColumn and  
		/// Object of type WebController
		/// </summary>
		[NativeProperty]
		[ClientName("hiddenChangeRef")]
		public string HiddenChangeRef
		{
			get
			{
				return _hiddenChange;
			}
			set
			{
				// Holds a reference string, not a delegate; the metadata ties this property to the
				// client event hiddenChange.
				_hiddenChange = value;
				MarkDirty(nameof(HiddenChangeRef));
			}
		}
		
		/// <summary>
		/// Gets or sets the expandedChange.
		/// Event called when column is expaned/collapsed
		/// Provide delegate that takes as arguments: Object of type WebColumn and  
		/// Object of type WebFlatController
		/// </summary>
		[NativeProperty]
		[ClientName("expandedChangeRef")]
		public string ExpandedChangeRef
		{
			get
			{
				return _expandedChange;
			}
			set
			{
				_expandedChange = value;
				MarkDirty(nameof(ExpandedChangeRef));
			}
		}
		
		/// <summary>
		/// Gets or sets the widthChange.
		/// Event called when column width is changed
		/// Provide delegate that takes as arguments: Object of type WebColumn and  
		/// Object of type WebFlatController
		/// </summary>
		[NativeProperty]
		[ClientName("widthChangeRef")]
		public string WidthChangeRef
		{
			get
			{
				return _widthChange;
			}
			set
			{
				_widthChange = value;
				MarkDirty(nameof(WidthChangeRef));
			}
		}
		
		/// <summary>
		/// Gets or sets the pinnedChange.
		/// Event called when column pinned state is changed
		/// Provide delegate that takes as arguments: Object of type WebColumn and  
		/// Object of type WebFlatController
		/// </summary>
		[NativeProperty]
		[ClientName("pinnedChangeRef")]
		public string PinnedChangeRef
		{
			get
			{
				return _pinnedChange;
			}
			set
			{
				_pinnedChange = value;
				MarkDirty(nameof(PinnedChangeRef));
			}
		}
		
	}
	/// <summary>
	/// Description metadata for WebColumn type
	/// </summary>
	public class WebColumnDescriptionMetadata
	{
		#region Private Fields
        private static Dictionary<string, string> _metadata;
		#endregion

		#region Private Methods
		/// <summary>
		/// Initializes _metadata` with dictionary entries for other types.
		/// </summary>
		private static void RegisterOtherMetadata(Dictionary<string, string> metadata)
		{
			// These keys do not occur in FillMetadata, so running this last adds entries without
			// overwriting any.
			metadata["__qualifiedNameNG"] = "String:Column";
			// One comma-separated value that holds two tag names, not two entries.
			metadata["__tagNameWCSubstitutable"] = "String:igc-column-group,igc-column-layout";
		}
		/// <summary>
		/// Ensures that current metadata is loaded.
		/// </summary>
		private static void EnsureMetadata(TypeDescriptionContext context)
		{
			if (_metadata == null)
			{
				_metadata = new Dictionary<string, string>();
				FillMetadata(_metadata);
			}

			// Returns early when the context already reports this metadata, so the dependency
			// registrations below run once per context.
			if (context.HasMetadata(_metadata))
			{
				 return;
			}
			// The mark is set before the dependencies register. Moving it below them would let a
			// dependency that registers WebColumn again get in before the mark exists.
			context.MarkSeen(_metadata);
			// The first four match the types of Filters, SortStrategy, PipeArgs and EditorOptions.
			// The last two are event argument types, registered alongside them.
			WebFilteringOperandDescriptionMetadata.Register(context);
			WebSortingStrategyDescriptionMetadata.Register(context);
			WebColumnPipeArgsDescriptionMetadata.Register(context);
			WebColumnEditorOptionsDescriptionMetadata.Register(context);
			WebComponentBoolValueChangedEventArgsDescriptionMetadata.Register(context);
			WebComponentValueChangedEventArgsDescriptionMetadata.Register(context);
		}
		#endregion

		#region Internal Methods
		/// <summary>
		/// Initializes _metadata` with dictionary entries.
		/// </summary>
		internal static void FillMetadata(Dictionary<string, string> metadata)
		{
			metadata["__qualifiedNameTS"] = "String:Column";
			metadata["__tagNameWC"] = "String:igc-column";
			metadata["__packageNameWC"] = "String:grids";
			metadata["__skipModuleRegisterWebComponents"] = "Boolean";
			metadata["__importOverrideWebComponents"] = "String:fenvavan-webcomponents-grids/grids/combined";
			metadata["__importTypesWebComponents"] = "String:fenvavan-webcomponents-grids/grids";
			metadata["__manageCollectionInMarkup"] = "Boolean";
			metadata["Field"] = "String";
			metadata["Header"] = "String";
			metadata["Title"] = "String";
			metadata["Sortable"] = "Boolean";
			metadata["Selectable"] = "Boolean";
			metadata["Groupable"] = "Boolean";
			metadata["Editable"] = "Boolean";
			metadata["Filterable"] = "Boolean";
			metadata["Resizable"] = "Boolean";
			metadata["AutosizeHeader"] = "Boolean";
			metadata["HasSummary"] = "Boolean";
			metadata["Hidden"] = "Boolean";
			metadata["Selected"] = "Boolean";
			metadata["DisableHiding"] = "Boolean";
			metadata["DisablePinning"] = "Boolean";
			metadata["Width"] = "String";
			metadata["MaxWidth"] = "String";
			metadata["HeaderClasses"] = "String";
			metadata["HeaderStyles"] = "Unknown";
			metadata["HeaderGroupClasses"] = "String";
			metadata["HeaderGroupStyles"] = "Unknown";
			// Ref properties are strings in C#, yet their metadata describes what they reference
			// rather than "String". Changing the C# type leaves these entries as they are.
			metadata["CellClassesRef"] = "(w:CellClasses,wf:CellClasses)DataRef::object";
			metadata["CellStylesRef"] = "(w:CellStyles,wf:CellStyles)DataRef::object";
			metadata["FormatterRef"] = "(w:Formatter,wf:Formatter)MethodRef";
			metadata["SummaryFormatterRef"] = "(w:SummaryFormatter,wf:SummaryFormatter)MethodRef";
			metadata["FilteringIgnoreCase"] = "Boolean";
			metadata["SortingIgnoreCase"] = "Boolean";
			metadata["Searchable"] = "Boolean";
			// DataType is a plain string here, and nothing in this class limits it to the names
			// listed below.
			metadata["DataType"] = "ExportedType:string:GridColumnDataType";
			metadata["DataType@stringUnion"] = "WebComponents;React";
			// Nine semicolon-separated names. "@" keys are separate entries that attach to the
			// property named before the "@".
			metadata["DataType@names"] = "String;Number;Boolean;Date;DateTime;Time;Currency;Percent;Image";
			metadata["RowEnd"] = "Number:double";
			metadata["ColEnd"] = "Number:double";
			metadata["RowStart"] = "Number:double";
			metadata["ColStart"] = "Number:double";
			metadata["AdditionalTemplateContext"] = "Unknown";
			metadata["MinWidth"] = "String";
			metadata["Pinned"] = "Boolean";
			metadata["SummariesRef"] = "(w:Summaries,wf:Summaries)DataRef::object";
			metadata["DisabledSummaries"] = "Array:string";
			metadata["Filters"] = "ExportedType:WebFilteringOperand";
			metadata["SortStrategy"] = "ExportedType:WebSortingStrategy";
			metadata["SummaryTemplateRef"] = "(w:SummaryTemplate,wf:SummaryTemplate)TemplateRef::object";
			metadata["BodyTemplateRef"] = "(w:BodyTemplate,wf:BodyTemplate)TemplateRef::object";
			metadata["HeaderTemplateRef"] = "(w:HeaderTemplate,wf:HeaderTemplate)TemplateRef::object";
			metadata["InlineEditorTemplateRef"] = "(w:InlineEditorTemplate,wf:InlineEditorTemplate)TemplateRef::object";
			metadata["ErrorTemplateRef"] = "(w:ErrorTemplate,wf:ErrorTemplate)TemplateRef::object";
			metadata["FilterCellTemplateRef"] = "(w:FilterCellTemplate,wf:FilterCellTemplate)TemplateRef::object";
			metadata["VisibleWhenCollapsed"] = "Boolean";
			metadata["PipeArgs"] = "ExportedType:WebColumnPipeArgs";
			metadata["PipeArgs@mustSetInCode"] = "WebComponents;Blazor;React";
			metadata["EditorOptions"] = "ExportedType:WebColumnEditorOptions";
			metadata["ParentColumn"] = "(wc:Parent)Unknown";
			metadata["Name"] = "String";
			// Each event Ref property maps to its client event name without the "Ref" suffix, here
			// hiddenChange.
			metadata["HiddenChangeRef"] = "EventRef::hiddenChange:customEvent";
			metadata["ExpandedChangeRef"] = "EventRef::expandedChange:customEvent";
			metadata["WidthChangeRef"] = "EventRef::widthChange:customEvent";
			metadata["PinnedChangeRef"] = "EventRef::pinnedChange:customEvent";
			// Runs last, after every property entry has been written.
			RegisterOtherMetadata(metadata);
	}
		#endregion

		#region Public Methods
		/// <summary>
		/// Registers this type name in the specified context with its metadata and a description constructor.
		/// </summary>
		public static void Register(TypeDescriptionContext context)
		{
            // Must come first: _metadata is null until EnsureMetadata fills it, and dependencies
            // register before this type does.
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("WebColumn", delegate() { return new WebColumnDescription();} );
            context.Register("WebColumn", _metadata);
		}
		#endregion
	}

	/// <summary>
	/// Description module for WebColumn type.
	/// </summary>
	[DontObfuscate]
	public class WebColumnDescriptionModule
	{
		/// <summary>
		/// Registers this type name in the specified context with its metadata and a description constructor.
		/// </summary>
		public static void Register(TypeDescriptionContext context)
		{
			WebColumnDescriptionMetadata.Register(context);
		}
	}
	
}
