using Microsoft.AspNetCore.Components;
using System.Collections.Generic;
using System.Threading.Tasks;
using Microsoft.Extensions.DependencyInjection;

namespace FenvaVan.Blazor.Controls
{
    using System = global::System;

    public partial class IgbColumnState : BaseRendererElement
    {

        /// <summary>
        /// Backing fields for the column's settings. Each one is read or written only through its
        /// property, apart from serialization and event data. A field that is never assigned keeps
        /// its language default (false, null or 0) and is neither serialized nor put into event
        /// data, because only dirty properties are sent.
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
        private GridColumnDataType _dataType;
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

        public override string Type
        {
            // Fixed type name reported for every instance; it does not depend on any property
            // value.
            get { return "WebColumnState"; }
        }

        /// <summary>
        /// Assigns no property, so a new instance carries no dirty settings of this class. Nothing
        /// of this class is sent until a setter runs, either from a Blazor parameter or from
        /// FromEventJson.
        /// </summary>
        public IgbColumnState()
        {}

        /// <summary>
        /// True if the column is pinned in the grid (the default value is false if not set).
        /// Default value is `false`
        /// </summary>
        [Parameter]
        public bool Pinned
        {
            get
            {
                return _pinned;
            }
            set
            {
                // Setter rule used by every property in this class: the first assignment always
                // marks the property dirty, even when the value equals the language default. For
                // example, setting Pinned = false on a new instance still marks it, so "pinned"
                // with false is serialized. After that, only a different value marks it again.
                // This class never clears the mark, so a property stays dirty for the life of the
                // instance.
                if (this._pinned != value || !IsPropDirty(nameof(Pinned)))
                {
MarkPropDirty(nameof(Pinned));
                }
                _pinned = value;
            }
        }

        /// <summary>
        /// True if the column is sortable in the grid (the default value is false if not set).
        /// Default value is `false`
        /// </summary>
        [Parameter]
        public bool Sortable
        {
            get
            {
                return _sortable;
            }
            set
            {
                if (this._sortable != value || !IsPropDirty(nameof(Sortable)))
                {
MarkPropDirty(nameof(Sortable));
                }
                _sortable = value;
            }
        }

        /// <summary>
        /// True if the column is filterable in the grid (the default value is false if not set).
        /// Default value is `false`
        /// </summary>
        [Parameter]
        public bool Filterable
        {
            get
            {
                return _filterable;
            }
            set
            {
                if (this._filterable != value || !IsPropDirty(nameof(Filterable)))
                {
MarkPropDirty(nameof(Filterable));
                }
                _filterable = value;
            }
        }

        /// <summary>
        /// True if the column is editable in the grid (the default value is false if not set).
        /// Default value is `false`
        /// </summary>
        [Parameter]
        public bool Editable
        {
            get
            {
                return _editable;
            }
            set
            {
                if (this._editable != value || !IsPropDirty(nameof(Editable)))
                {
MarkPropDirty(nameof(Editable));
                }
                _editable = value;
            }
        }

        /// <summary>
        /// True if sorting for the column should ignore the letter case (the default value is true if not set).
        /// Default value is `false`
        /// </summary>
        [Parameter]
        public bool SortingIgnoreCase
        {
            get
            {
                return _sortingIgnoreCase;
            }
            set
            {
                if (this._sortingIgnoreCase != value || !IsPropDirty(nameof(SortingIgnoreCase)))
                {
MarkPropDirty(nameof(SortingIgnoreCase));
                }
                _sortingIgnoreCase = value;
            }
        }

        /// <summary>
        /// True if filtering for the column should ignore the letter case (the default value is true if not set).
        /// Default value is `false`
        /// </summary>
        [Parameter]
        public bool FilteringIgnoreCase
        {
            get
            {
                return _filteringIgnoreCase;
            }
            set
            {
                if (this._filteringIgnoreCase != value || !IsPropDirty(nameof(FilteringIgnoreCase)))
                {
MarkPropDirty(nameof(FilteringIgnoreCase));
                }
                _filteringIgnoreCase = value;
            }
        }

        /// <summary>
        /// Additional CSS classes to be added to the grid column header.
        /// </summary>
        [Parameter]
        public string HeaderClasses
        {
            get
            {
                return _headerClasses;
            }
            set
            {
                // String comparison is by content. Once the property is dirty, assigning an equal
                // string built elsewhere does not call MarkPropDirty again.
                if (this._headerClasses != value || !IsPropDirty(nameof(HeaderClasses)))
                {
MarkPropDirty(nameof(HeaderClasses));
                }
                _headerClasses = value;
            }
        }

        /// <summary>
        /// Additional CSS classes to be added to the grid column header’s first level.
        /// </summary>
        [Parameter]
        public string HeaderGroupClasses
        {
            get
            {
                return _headerGroupClasses;
            }
            set
            {
                if (this._headerGroupClasses != value || !IsPropDirty(nameof(HeaderGroupClasses)))
                {
MarkPropDirty(nameof(HeaderGroupClasses));
                }
                _headerGroupClasses = value;
            }
        }

        /// <summary>
        /// Max width of the column.
        /// </summary>
        [Parameter]
        public string MaxWidth
        {
            get
            {
                return _maxWidth;
            }
            set
            {
                if (this._maxWidth != value || !IsPropDirty(nameof(MaxWidth)))
                {
MarkPropDirty(nameof(MaxWidth));
                }
                _maxWidth = value;
            }
        }

        /// <summary>
        /// True if the column is groupable in grid (the default value is false if not set).
        /// Default value is `false`
        /// </summary>
        [Parameter]
        public bool Groupable
        {
            get
            {
                return _groupable;
            }
            set
            {
                if (this._groupable != value || !IsPropDirty(nameof(Groupable)))
                {
MarkPropDirty(nameof(Groupable));
                }
                _groupable = value;
            }
        }

        /// <summary>
        /// True if hidden).
        /// Default value is `false`
        /// </summary>
        [Parameter]
        public bool Hidden
        {
            get
            {
                return _hidden;
            }
            set
            {
                if (this._hidden != value || !IsPropDirty(nameof(Hidden)))
                {
MarkPropDirty(nameof(Hidden));
                }
                _hidden = value;
            }
        }

        /// <summary>
        /// A string indicating the type of data in the column.It’s used for filtering, grouping, and summary calculations.(the default value is GridColumnDataType.String if not set).
        /// Default value is `GridColumnDataType.String`
        /// </summary>
        [Parameter]
        public GridColumnDataType DataType
        {
            get
            {
                return _dataType;
            }
            set
            {
                if (this._dataType != value || !IsPropDirty(nameof(DataType)))
                {
MarkPropDirty(nameof(DataType));
                }
                _dataType = value;
            }
        }

        /// <summary>
        /// True if the column has a summary row (the default value is false if not set).
        /// Default value is `false`
        /// </summary>
        [Parameter]
        public bool HasSummary
        {
            get
            {
                return _hasSummary;
            }
            set
            {
                if (this._hasSummary != value || !IsPropDirty(nameof(HasSummary)))
                {
MarkPropDirty(nameof(HasSummary));
                }
                _hasSummary = value;
            }
        }

        /// <summary>
        /// The field name of the grid data row which is binded to that column (the grid data row object member name).
        /// Default value is `null`
        /// </summary>
        [Parameter]
        public string Field
        {
            get
            {
                return _field;
            }
            set
            {
                if (this._field != value || !IsPropDirty(nameof(Field)))
                {
MarkPropDirty(nameof(Field));
                }
                _field = value;
            }
        }

        /// <summary>
        /// The width of the column. If not set, a default column width of 200px will be used resulting in horizontal scrollbar if preceding column widths exceed available grid element width.
        /// Default value is `null`
        /// </summary>
        [Parameter]
        public object Width
        {
            get
            {
                return _width;
            }
            set
            {
                // The comparison on an object is by reference. Two separately boxed values of 200
                // are different objects, so reassigning a boxed number always calls MarkPropDirty
                // again. Once the property is marked, the outcome is the same either way.
                if (this._width != value || !IsPropDirty(nameof(Width)))
                {
MarkPropDirty(nameof(Width));
                }
                _width = value;
            }
        }

        /// <summary>
        /// The header which will be displayed for the column at the top of the grid. If empty - the field name will be displayed.
        /// Default value is `null`
        /// </summary>
        [Parameter]
        public string Header
        {
            get
            {
                return _header;
            }
            set
            {
                if (this._header != value || !IsPropDirty(nameof(Header)))
                {
MarkPropDirty(nameof(Header));
                }
                _header = value;
            }
        }

        /// <summary>
        /// True if the column is resizable (the default value is false if not set).
        /// Default value is `false`
        /// </summary>
        [Parameter]
        public bool Resizable
        {
            get
            {
                return _resizable;
            }
            set
            {
                if (this._resizable != value || !IsPropDirty(nameof(Resizable)))
                {
MarkPropDirty(nameof(Resizable));
                }
                _resizable = value;
            }
        }

        /// <summary>
        /// True if the column is searchable in grid (the default value is true if not set).
        /// Default value is `false`
        /// </summary>
        [Parameter]
        public bool Searchable
        {
            get
            {
                return _searchable;
            }
            set
            {
                if (this._searchable != value || !IsPropDirty(nameof(Searchable)))
                {
MarkPropDirty(nameof(Searchable));
                }
                _searchable = value;
            }
        }

        /// <summary>
        /// True if the column has is column group (the default value is false if not set).
        /// Default value is `false`
        /// </summary>
        [Parameter]
        public bool ColumnGroup
        {
            get
            {
                return _columnGroup;
            }
            set
            {
                if (this._columnGroup != value || !IsPropDirty(nameof(ColumnGroup)))
                {
MarkPropDirty(nameof(ColumnGroup));
                }
                _columnGroup = value;
            }
        }

        /// <summary>
        ///  True if the column takes all specified columns space (the default value is false if not set).
        /// Default value is `false`
        /// </summary>
        [Parameter]
        public bool ColumnLayout
        {
            get
            {
                return _columnLayout;
            }
            set
            {
                if (this._columnLayout != value || !IsPropDirty(nameof(ColumnLayout)))
                {
MarkPropDirty(nameof(ColumnLayout));
                }
                _columnLayout = value;
            }
        }

        /// <summary>
        /// The row index at the start of a column layout (the default value is 0 if not set).
        /// Default value is `0`
        /// </summary>
        [Parameter]
        public double RowStart
        {
            get
            {
                return _rowStart;
            }
            set
            {
                // In double comparison NaN != NaN is true, so assigning NaN marks the property on
                // every call. The same holds for RowEnd, ColStart and ColEnd.
                if (this._rowStart != value || !IsPropDirty(nameof(RowStart)))
                {
MarkPropDirty(nameof(RowStart));
                }
                _rowStart = value;
            }
        }

        /// <summary>
        /// The row index at the end of a column layout (the default value is 0 if not set).
        /// Default value is `0`
        /// </summary>
        [Parameter]
        public double RowEnd
        {
            get
            {
                return _rowEnd;
            }
            set
            {
                if (this._rowEnd != value || !IsPropDirty(nameof(RowEnd)))
                {
MarkPropDirty(nameof(RowEnd));
                }
                _rowEnd = value;
            }
        }

        /// <summary>
        /// The column index at the start of a column layout (the default value is 0 if not set).
        /// Default value is `0`
        /// </summary>
        [Parameter]
        public double ColStart
        {
            get
            {
                return _colStart;
            }
            set
            {
                if (this._colStart != value || !IsPropDirty(nameof(ColStart)))
                {
MarkPropDirty(nameof(ColStart));
                }
                _colStart = value;
            }
        }

        /// <summary>
        /// The column index at the end of a column layout (the default value is 0 if not set)..
        /// Default value is `0`
        /// </summary>
        [Parameter]
        public double ColEnd
        {
            get
            {
                return _colEnd;
            }
            set
            {
                if (this._colEnd != value || !IsPropDirty(nameof(ColEnd)))
                {
MarkPropDirty(nameof(ColEnd));
                }
                _colEnd = value;
            }
        }

        /// <summary>
        /// Sets or gets the parent column for this column, in a multi-column header scenario
        /// </summary>
        [Parameter]
        [System.Obsolete]
        public object Parent
        {
            get
            {
                return _parent;
            }
            set
            {
                // Parent is typed object, so this comparison is by reference, as with Width.
                if (this._parent != value || !IsPropDirty(nameof(Parent)))
                {
MarkPropDirty(nameof(Parent));
                }
                _parent = value;
            }
        }

        /// <summary>
        /// Gets the key of this column
        /// </summary>
        [Parameter]
        public string Key
        {
            get
            {
                return _key;
            }
            set
            {
                if (this._key != value || !IsPropDirty(nameof(Key)))
                {
MarkPropDirty(nameof(Key));
                }
                _key = value;
            }
        }

        /// <summary>
        /// Sets or gets the key of the parent column for this column, in a multi-column header scenario
        /// </summary>
        [Parameter]
        public string ParentKey
        {
            get
            {
                return _parentKey;
            }
            set
            {
                if (this._parentKey != value || !IsPropDirty(nameof(ParentKey)))
                {
MarkPropDirty(nameof(ParentKey));
                }
                _parentKey = value;
            }
        }

        /// <summary>
        /// True if the column cannot be hidden through the default column hiding UI
        /// Default value is `false`
        /// </summary>
        [Parameter]
        public bool DisableHiding
        {
            get
            {
                return _disableHiding;
            }
            set
            {
                if (this._disableHiding != value || !IsPropDirty(nameof(DisableHiding)))
                {
MarkPropDirty(nameof(DisableHiding));
                }
                _disableHiding = value;
            }
        }

        /// <summary>
        /// True if the column cannot be pinned through the default column pinning UI
        /// Default value is `false`
        /// </summary>
        [Parameter]
        public bool DisablePinning
        {
            get
            {
                return _disablePinning;
            }
            set
            {
                if (this._disablePinning != value || !IsPropDirty(nameof(DisablePinning)))
                {
MarkPropDirty(nameof(DisablePinning));
                }
                _disablePinning = value;
            }
        }

        /// <summary>
        /// True if the column can be collapsed. Note: column groups and ony have this property
        /// Default value is `false`
        /// </summary>
        [Parameter]
        public bool Collapsible
        {
            get
            {
                return _collapsible;
            }
            set
            {
                if (this._collapsible != value || !IsPropDirty(nameof(Collapsible)))
                {
MarkPropDirty(nameof(Collapsible));
                }
                _collapsible = value;
            }
        }

        /// <summary>
        /// True if a collapsible column group is in expanded state. Note: column groups and ony have this property
        /// Default value is `false`
        /// </summary>
        [Parameter]
        public bool Expanded
        {
            get
            {
                return _expanded;
            }
            set
            {
                if (this._expanded != value || !IsPropDirty(nameof(Expanded)))
                {
MarkPropDirty(nameof(Expanded));
                }
                _expanded = value;
            }
        }

        /// <summary>
        /// True if the column is visible when its column group is collapsed. Note: column groups and ony have this property
        /// Default value is `false`
        /// </summary>
        [Parameter]
        public bool VisibleWhenCollapsed
        {
            get
            {
                return _visibleWhenCollapsed;
            }
            set
            {
                if (this._visibleWhenCollapsed != value || !IsPropDirty(nameof(VisibleWhenCollapsed)))
                {
MarkPropDirty(nameof(VisibleWhenCollapsed));
                }
                _visibleWhenCollapsed = value;
            }
        }

        /// <summary>
        /// This class has no named children of its own, so the lookup returns what the base class
        /// finds, or null when it finds nothing.
        /// </summary>
        public override object FindByName(string name)
        {
            var __object = base.FindByName(name);
            if (__object != null)
                return __object;

            return null;
        }
        static bool _marshalByValue = true;

        /// <summary>
        /// Passes the element to the renderer's "setNativeElement" with a Json marshalling hint for
        /// the argument. The returned task completes when the call does.
        /// </summary>
        public async Task SetNativeElementAsync(object element)
        {
            await InvokeMethod("setNativeElement", new object[] { ObjectToParam(element) }, new[] { "Json" });
        }

        /// <summary>
        /// Blocking counterpart of SetNativeElementAsync. It uses the same method name, argument
        /// conversion and Json hint, but goes through InvokeMethodSync.
        /// </summary>
        public void SetNativeElement(object element)
        {
            InvokeMethodSync("setNativeElement", new object[] { ObjectToParam(element) }, new[] { "Json" });
        }

        /// <summary>
        /// Writes only dirty settings, after the base class's own properties, so a property never
        /// assigned is absent from the output rather than written as false, null or 0. The property
        /// names here must match the keys used in ToEventJson and FromEventJson (for example
        /// "pinned" or "visibleWhenCollapsed"). If they differ, a value cannot round-trip between
        /// the two sides.
        /// </summary>
        internal override void SerializeCore(RendererSerializer ser)
        {
            base.SerializeCore(ser);
            // Each block below adds one setting only when its property is dirty. The order of the
            // blocks matches ToEventJson and FromEventJson, which keeps the three lists easy to
            // compare.
            if (IsPropDirty(nameof(Pinned)))
            {
ser.AddBooleanProp("pinned", _pinned);
            }
            if (IsPropDirty(nameof(Sortable)))
            {
ser.AddBooleanProp("sortable", _sortable);
            }
            if (IsPropDirty(nameof(Filterable)))
            {
ser.AddBooleanProp("filterable", _filterable);
            }
            if (IsPropDirty(nameof(Editable)))
            {
ser.AddBooleanProp("editable", _editable);
            }
            if (IsPropDirty(nameof(SortingIgnoreCase)))
            {
ser.AddBooleanProp("sortingIgnoreCase", _sortingIgnoreCase);
            }
            if (IsPropDirty(nameof(FilteringIgnoreCase)))
            {
ser.AddBooleanProp("filteringIgnoreCase", _filteringIgnoreCase);
            }
            if (IsPropDirty(nameof(HeaderClasses)))
            {
ser.AddStringProp("headerClasses", _headerClasses);
            }
            if (IsPropDirty(nameof(HeaderGroupClasses)))
            {
ser.AddStringProp("headerGroupClasses", _headerGroupClasses);
            }
            if (IsPropDirty(nameof(MaxWidth)))
            {
ser.AddStringProp("maxWidth", _maxWidth);
            }
            if (IsPropDirty(nameof(Groupable)))
            {
ser.AddBooleanProp("groupable", _groupable);
            }
            if (IsPropDirty(nameof(Hidden)))
            {
ser.AddBooleanProp("hidden", _hidden);
            }
            if (IsPropDirty(nameof(DataType)))
            {
// The enum is written with AddEnumProp, put into event data with EnumToString, and read back with
// StringToEnum. All three must agree on the text of each GridColumnDataType member.
ser.AddEnumProp("dataType", _dataType);
            }
            if (IsPropDirty(nameof(HasSummary)))
            {
ser.AddBooleanProp("hasSummary", _hasSummary);
            }
            if (IsPropDirty(nameof(Field)))
            {
ser.AddStringProp("field", _field);
            }
            if (IsPropDirty(nameof(Width)))
            {
// Width is typed object, so it is written through the primitive path rather than a string or
// number path.
ser.AddPrimitiveProp("width", _width);
            }
            if (IsPropDirty(nameof(Header)))
            {
ser.AddStringProp("header", _header);
            }
            if (IsPropDirty(nameof(Resizable)))
            {
ser.AddBooleanProp("resizable", _resizable);
            }
            if (IsPropDirty(nameof(Searchable)))
            {
ser.AddBooleanProp("searchable", _searchable);
            }
            if (IsPropDirty(nameof(ColumnGroup)))
            {
ser.AddBooleanProp("columnGroup", _columnGroup);
            }
            if (IsPropDirty(nameof(ColumnLayout)))
            {
ser.AddBooleanProp("columnLayout", _columnLayout);
            }
            if (IsPropDirty(nameof(RowStart)))
            {
ser.AddNumberProp("rowStart", _rowStart);
            }
            if (IsPropDirty(nameof(RowEnd)))
            {
ser.AddNumberProp("rowEnd", _rowEnd);
            }
            if (IsPropDirty(nameof(ColStart)))
            {
ser.AddNumberProp("colStart", _colStart);
            }
            if (IsPropDirty(nameof(ColEnd)))
            {
ser.AddNumberProp("colEnd", _colEnd);
            }
            if (IsPropDirty(nameof(Parent)))
            {
ser.AddPrimitiveProp("parent", _parent);
            }
            if (IsPropDirty(nameof(Key)))
            {
ser.AddStringProp("key", _key);
            }
            if (IsPropDirty(nameof(ParentKey)))
            {
ser.AddStringProp("parentKey", _parentKey);
            }
            if (IsPropDirty(nameof(DisableHiding)))
            {
ser.AddBooleanProp("disableHiding", _disableHiding);
            }
            if (IsPropDirty(nameof(DisablePinning)))
            {
ser.AddBooleanProp("disablePinning", _disablePinning);
            }
            if (IsPropDirty(nameof(Collapsible)))
            {
ser.AddBooleanProp("collapsible", _collapsible);
            }
            if (IsPropDirty(nameof(Expanded)))
            {
ser.AddBooleanProp("expanded", _expanded);
            }
            if (IsPropDirty(nameof(VisibleWhenCollapsed)))
            {
ser.AddBooleanProp("visibleWhenCollapsed", _visibleWhenCollapsed);
            }
        }

        /// <summary>
        /// Copies only dirty settings into event data, after the base class's entries. Scalar
        /// settings are stored as text. Booleans are lower-cased because bool.ToString() gives
        /// "True" and "False", so Pinned = true is stored as "true". String settings are stored as
        /// they are, null included.
        /// </summary>
        protected internal override void ToEventJson(BaseRendererControl control, Dictionary<string, object> args)
        {
            // Base entries are added first. A key written below with the same name replaces the
            // base entry, because the dictionary indexer overwrites.
            base.ToEventJson(control, args);
            if (IsPropDirty(nameof(Pinned)))
                args["pinned"] = _pinned.ToString().ToLower();
            if (IsPropDirty(nameof(Sortable)))
                args["sortable"] = _sortable.ToString().ToLower();
            if (IsPropDirty(nameof(Filterable)))
                args["filterable"] = _filterable.ToString().ToLower();
            if (IsPropDirty(nameof(Editable)))
                args["editable"] = _editable.ToString().ToLower();
            if (IsPropDirty(nameof(SortingIgnoreCase)))
                args["sortingIgnoreCase"] = _sortingIgnoreCase.ToString().ToLower();
            if (IsPropDirty(nameof(FilteringIgnoreCase)))
                args["filteringIgnoreCase"] = _filteringIgnoreCase.ToString().ToLower();
            // String settings are copied as they are; a null value is stored under its key rather
            // than left out, as long as the property is dirty.
            if (IsPropDirty(nameof(HeaderClasses)))
                args["headerClasses"] = _headerClasses;
            if (IsPropDirty(nameof(HeaderGroupClasses)))
                args["headerGroupClasses"] = _headerGroupClasses;
            if (IsPropDirty(nameof(MaxWidth)))
                args["maxWidth"] = _maxWidth;
            if (IsPropDirty(nameof(Groupable)))
                args["groupable"] = _groupable.ToString().ToLower();
            if (IsPropDirty(nameof(Hidden)))
                args["hidden"] = _hidden.ToString().ToLower();
            if (IsPropDirty(nameof(DataType)))
                args["dataType"] = EnumToString(_dataType);
            if (IsPropDirty(nameof(HasSummary)))
                args["hasSummary"] = _hasSummary.ToString().ToLower();
            if (IsPropDirty(nameof(Field)))
                args["field"] = _field;
            // Width goes through ObjectToParam here, while SerializeCore writes it with
            // AddPrimitiveProp.
            if (IsPropDirty(nameof(Width)))
                args["width"] = ObjectToParam(_width);
            if (IsPropDirty(nameof(Header)))
                args["header"] = _header;
            if (IsPropDirty(nameof(Resizable)))
                args["resizable"] = _resizable.ToString().ToLower();
            if (IsPropDirty(nameof(Searchable)))
                args["searchable"] = _searchable.ToString().ToLower();
            if (IsPropDirty(nameof(ColumnGroup)))
                args["columnGroup"] = _columnGroup.ToString().ToLower();
            if (IsPropDirty(nameof(ColumnLayout)))
                args["columnLayout"] = _columnLayout.ToString().ToLower();
            // double.ToString() follows the current culture. A RowStart of 1.5 is written as "1.5"
            // under en-US and as "1,5" under de-DE. FromEventJson reads the value back with
            // ReturnToDouble.
            if (IsPropDirty(nameof(RowStart)))
                args["rowStart"] = _rowStart.ToString();
            if (IsPropDirty(nameof(RowEnd)))
                args["rowEnd"] = _rowEnd.ToString();
            if (IsPropDirty(nameof(ColStart)))
                args["colStart"] = _colStart.ToString();
            if (IsPropDirty(nameof(ColEnd)))
                args["colEnd"] = _colEnd.ToString();
            // Parent goes through ObjectToParam, the same conversion used for Width.
            if (IsPropDirty(nameof(Parent)))
                args["parent"] = ObjectToParam(_parent);
            if (IsPropDirty(nameof(Key)))
                args["key"] = _key;
            if (IsPropDirty(nameof(ParentKey)))
                args["parentKey"] = _parentKey;
            if (IsPropDirty(nameof(DisableHiding)))
                args["disableHiding"] = _disableHiding.ToString().ToLower();
            if (IsPropDirty(nameof(DisablePinning)))
                args["disablePinning"] = _disablePinning.ToString().ToLower();
            if (IsPropDirty(nameof(Collapsible)))
                args["collapsible"] = _collapsible.ToString().ToLower();
            if (IsPropDirty(nameof(Expanded)))
                args["expanded"] = _expanded.ToString().ToLower();
            if (IsPropDirty(nameof(VisibleWhenCollapsed)))
                args["visibleWhenCollapsed"] = _visibleWhenCollapsed.ToString().ToLower();
        }

        /// <summary>
        /// Applies incoming event data to this state. A property changes only when its key is
        /// present in args; absent keys leave the current value untouched. Every assignment goes
        /// through the public setter, so each key that is present marks its property dirty. That
        /// value is then included in the next SerializeCore and ToEventJson, even if it matched the
        /// old value.
        /// </summary>
        protected internal override void FromEventJson(BaseRendererControl control, Dictionary<string, object> args)
        {
            // The base class reads its own keys first. The properties of this class are assigned
            // only after that.
            base.FromEventJson(control, args);
            // Set before the first assignment so that every setter below runs with it set. Nothing
            // in this class reads the flag; its effect lies in the base class.
            SuppressParentNotify = true;
            // Booleans are read with ReturnToBoolean, the counterpart of the lower-case
            // "true"/"false" text written by ToEventJson.
            if (args.ContainsKey("pinned"))
                Pinned = ReturnToBoolean(args["pinned"]);
            if (args.ContainsKey("sortable"))
                Sortable = ReturnToBoolean(args["sortable"]);
            if (args.ContainsKey("filterable"))
                Filterable = ReturnToBoolean(args["filterable"]);
            if (args.ContainsKey("editable"))
                Editable = ReturnToBoolean(args["editable"]);
            if (args.ContainsKey("sortingIgnoreCase"))
                SortingIgnoreCase = ReturnToBoolean(args["sortingIgnoreCase"]);
            if (args.ContainsKey("filteringIgnoreCase"))
                FilteringIgnoreCase = ReturnToBoolean(args["filteringIgnoreCase"]);
            // Strings are read with ReturnToString and assigned through the setter, so an empty or
            // null header class list still marks the property dirty.
            if (args.ContainsKey("headerClasses"))
                HeaderClasses = ReturnToString(args["headerClasses"]);
            if (args.ContainsKey("headerGroupClasses"))
                HeaderGroupClasses = ReturnToString(args["headerGroupClasses"]);
            if (args.ContainsKey("maxWidth"))
                MaxWidth = ReturnToString(args["maxWidth"]);
            if (args.ContainsKey("groupable"))
                Groupable = ReturnToBoolean(args["groupable"]);
            if (args.ContainsKey("hidden"))
                Hidden = ReturnToBoolean(args["hidden"]);
            // dataType arrives as text and is converted with StringToEnum, the reverse of
            // EnumToString in ToEventJson.
            if (args.ContainsKey("dataType"))
                DataType = StringToEnum<GridColumnDataType>(args["dataType"]);
            if (args.ContainsKey("hasSummary"))
                HasSummary = ReturnToBoolean(args["hasSummary"]);
            if (args.ContainsKey("field"))
                Field = ReturnToString(args["field"]);
            // Width is read with ReturnToPrimitive and kept as an object, matching the object type
            // of the property. Parent is read the same way.
            if (args.ContainsKey("width"))
                Width = ReturnToPrimitive(args["width"]);
            if (args.ContainsKey("header"))
                Header = ReturnToString(args["header"]);
            if (args.ContainsKey("resizable"))
                Resizable = ReturnToBoolean(args["resizable"]);
            if (args.ContainsKey("searchable"))
                Searchable = ReturnToBoolean(args["searchable"]);
            if (args.ContainsKey("columnGroup"))
                ColumnGroup = ReturnToBoolean(args["columnGroup"]);
            if (args.ContainsKey("columnLayout"))
                ColumnLayout = ReturnToBoolean(args["columnLayout"]);
            // The layout positions are read with ReturnToDouble, the reverse of the ToString calls
            // in ToEventJson.
            if (args.ContainsKey("rowStart"))
                RowStart = ReturnToDouble(args["rowStart"]);
            if (args.ContainsKey("rowEnd"))
                RowEnd = ReturnToDouble(args["rowEnd"]);
            if (args.ContainsKey("colStart"))
                ColStart = ReturnToDouble(args["colStart"]);
            if (args.ContainsKey("colEnd"))
                ColEnd = ReturnToDouble(args["colEnd"]);
            if (args.ContainsKey("parent"))
                Parent = ReturnToPrimitive(args["parent"]);
            // Key and ParentKey are plain strings, read and written like the other string
            // settings.
            if (args.ContainsKey("key"))
                Key = ReturnToString(args["key"]);
            if (args.ContainsKey("parentKey"))
                ParentKey = ReturnToString(args["parentKey"]);
            if (args.ContainsKey("disableHiding"))
                DisableHiding = ReturnToBoolean(args["disableHiding"]);
            if (args.ContainsKey("disablePinning"))
                DisablePinning = ReturnToBoolean(args["disablePinning"]);
            if (args.ContainsKey("collapsible"))
                Collapsible = ReturnToBoolean(args["collapsible"]);
            if (args.ContainsKey("expanded"))
                Expanded = ReturnToBoolean(args["expanded"]);
            if (args.ContainsKey("visibleWhenCollapsed"))
                VisibleWhenCollapsed = ReturnToBoolean(args["visibleWhenCollapsed"]);
            // Cleared only after the last assignment. If it moved above any setter, that setter
            // would run with the flag cleared.
            SuppressParentNotify = false;
        }
    }
}
