namespace FenvaVan.Blazor.Controls.Description
{
    using System;
    using System.Collections.Generic;
    using Microsoft.AspNetCore.Components.Web;
    using System.Runtime.CompilerServices;

    /// <summary>
    /// Snapshot of a column's settings; each property is a field whose setter calls MarkDirty with
    /// the property's own name.
    /// </summary>
    [DontHide, DontObfuscate]
    public class WebColumnStateDescription : Description
    {
        /// <summary>
        /// Until assigned, bools are false, the four doubles are 0, and strings and objects are
        /// null.
        /// </summary>
        private bool _pinned;
        private bool _sortable;
        private bool _filterable;
        private bool _editable;
        private bool _sortingIgnoreCase;
        private bool _filteringIgnoreCase;
        private string _headerClasses;
        private string _headerGroupClasses;
        private string _maxWidth;
        private bool _groupable;
        private bool _hidden;
        private string _dataType;
        private bool _hasSummary;
        private string _field;
        private object _width;
        private string _header;
        private bool _resizable;
        private bool _searchable;
        private bool _columnGroup;
        private bool _columnLayout;
        private double _rowStart;
        private double _rowEnd;
        private double _colStart;
        private double _colEnd;
        private object _parent;
        private string _key;
        private string _parentKey;
        private bool _disableHiding;
        private bool _disablePinning;
        private bool _collapsible;
        private bool _expanded;
        private bool _visibleWhenCollapsed;

        /// <summary>
        /// Must stay equal to "WebColumnState" as used by both registration calls.
        /// </summary>
        public virtual string Type => "WebColumnState";

        [DontObfuscate]
        private static bool __marshalByValue = true;
        [DontObfuscate]
        private static string __marshalByValueAlias = "ColumnState";

    		public WebColumnStateDescription() : base() { }

		[ClientName("pinned")]
		public bool Pinned
		{
			get
			{
				return _pinned;
			}
			// Every setter in this class marks its property dirty on each assignment, even when
			// the value is unchanged.
			set
			{
				_pinned = value;
				MarkDirty("Pinned");
			}
		}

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
				MarkDirty("Sortable");
			}
		}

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
				MarkDirty("Filterable");
			}
		}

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
				MarkDirty("Editable");
			}
		}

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
				MarkDirty("SortingIgnoreCase");
			}
		}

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
				MarkDirty("FilteringIgnoreCase");
			}
		}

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
				MarkDirty("HeaderClasses");
			}
		}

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
				MarkDirty("HeaderGroupClasses");
			}
		}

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
				MarkDirty("MaxWidth");
			}
		}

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
				MarkDirty("Groupable");
			}
		}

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
				MarkDirty("Hidden");
			}
		}

		/// <summary>
		/// Any string is stored; the nine names listed in metadata are not checked here.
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
				MarkDirty("DataType");
			}
		}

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
				MarkDirty("HasSummary");
			}
		}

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
				MarkDirty("Field");
			}
		}

		/// <summary>
		/// Width is object and recorded as "Unknown", so values of any type pass through
		/// unconverted.
		/// </summary>
		[ClientName("width")]
		public object Width
		{
			get
			{
				return _width;
			}
			set
			{
				_width = value;
				MarkDirty("Width");
			}
		}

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
				MarkDirty("Header");
			}
		}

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
				MarkDirty("Resizable");
			}
		}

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
				MarkDirty("Searchable");
			}
		}

		[ClientName("columnGroup")]
		public bool ColumnGroup
		{
			get
			{
				return _columnGroup;
			}
			set
			{
				_columnGroup = value;
				MarkDirty("ColumnGroup");
			}
		}

		[ClientName("columnLayout")]
		public bool ColumnLayout
		{
			get
			{
				return _columnLayout;
			}
			set
			{
				_columnLayout = value;
				MarkDirty("ColumnLayout");
			}
		}

		/// <summary>
		/// RowStart, RowEnd, ColStart and ColEnd accept any double, including NaN or negatives, and
		/// store it as given.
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
				MarkDirty("RowStart");
			}
		}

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
				MarkDirty("RowEnd");
			}
		}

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
				MarkDirty("ColStart");
			}
		}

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
				MarkDirty("ColEnd");
			}
		}

		/// <summary>
		/// Parent is object and recorded as "Unknown"; Key and ParentKey are plain strings with no
		/// checks here.
		/// </summary>
		[ClientName("parent")]
		public object Parent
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

		[ClientName("key")]
		public string Key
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

		[ClientName("parentKey")]
		public string ParentKey
		{
			get
			{
				return _parentKey;
			}
			set
			{
				_parentKey = value;
				MarkDirty("ParentKey");
			}
		}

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
				MarkDirty("DisableHiding");
			}
		}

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
				MarkDirty("DisablePinning");
			}
		}

		[ClientName("collapsible")]
		public bool Collapsible
		{
			get
			{
				return _collapsible;
			}
			set
			{
				_collapsible = value;
				MarkDirty("Collapsible");
			}
		}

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
				MarkDirty("VisibleWhenCollapsed");
			}
		}
    }//WebColumnStateDescription
    public class WebColumnStateDescriptionMetadata
    {
        //Avoid use of backing fields, and reuse the dictionary instead.
        //It will speed up consequitive calls for metadata registration
        private static Dictionary<string, string> _metadata;
        /// <summary>
        /// Registers no dependent types; only this dictionary is filled and marked seen.
        /// </summary>
        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new Dictionary<string, string>();
                FillMetadata(_metadata);
            }

            //skip registration if already contains metadata
            if (context.HasMetadata(_metadata))
                return;

            context.MarkSeen(_metadata);
        }
        
        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            // No base FillMetadata is called, so every key for this type is set in this method.
            metadata["__qualifiedNameTS"] = "String:ColumnState";
            metadata["__packageNameWC"] = "String:grids";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importOverrideWebComponents"] = "String:fenvavan-webcomponents-grids/grids/combined";
            metadata["__importTypesWebComponents"] = "String:fenvavan-webcomponents-grids/grids";
            // Unlike the other types here, this one sets __isPlainObject, __marshalByValue and
            // __isTSPlainInterface together.
            metadata["__isPlainObject"] = "Boolean";
            metadata["__marshalByValue"] = "Boolean";
            metadata["__skipSuffix"] = "Boolean";
            metadata["__isTSPlainInterface"] = "Boolean";
            // Each property key must equal the property name and the string that property passes
            // to MarkDirty.
            metadata["Pinned"] = "Boolean";
            metadata["Sortable"] = "Boolean";
            metadata["Filterable"] = "Boolean";
            metadata["Editable"] = "Boolean";
            metadata["SortingIgnoreCase"] = "Boolean";
            metadata["FilteringIgnoreCase"] = "Boolean";
            metadata["HeaderClasses"] = "String";
            metadata["HeaderGroupClasses"] = "String";
            metadata["MaxWidth"] = "String";
            metadata["Groupable"] = "Boolean";
            metadata["Hidden"] = "Boolean";
            // The two keys below attach to DataType through the "@" suffix; their values are
            // semicolon-separated lists, nine names in @names.
            metadata["DataType"] = "ExportedType:string:GridColumnDataType";
            metadata["DataType@stringUnion"] = "WebComponents;React";
            metadata["DataType@names"] = "String;Number;Boolean;Date;DateTime;Time;Currency;Percent;Image";
            metadata["HasSummary"] = "Boolean";
            metadata["Field"] = "String";
            // "Unknown" matches the object-typed Width property; Parent below uses the same entry.
            metadata["Width"] = "Unknown";
            metadata["Header"] = "String";
            metadata["Resizable"] = "Boolean";
            metadata["Searchable"] = "Boolean";
            metadata["ColumnGroup"] = "Boolean";
            metadata["ColumnLayout"] = "Boolean";
            // The four layout positions are "Number:double", matching their double fields.
            metadata["RowStart"] = "Number:double";
            metadata["RowEnd"] = "Number:double";
            metadata["ColStart"] = "Number:double";
            metadata["ColEnd"] = "Number:double";
            metadata["Parent"] = "Unknown";
            metadata["Key"] = "String";
            metadata["ParentKey"] = "String";
            metadata["DisableHiding"] = "Boolean";
            metadata["DisablePinning"] = "Boolean";
            metadata["Collapsible"] = "Boolean";
            metadata["Expanded"] = "Boolean";
            metadata["VisibleWhenCollapsed"] = "Boolean";
        }//FillMetadata

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("WebColumnState", () => { return new WebColumnStateDescription(); });
            // The constructor and metadata are registered on every call, even after EnsureMetadata
            // has returned early.
            context.Register("WebColumnState", _metadata);
        }
    }//WebColumnStateDescriptionMetadata
}
