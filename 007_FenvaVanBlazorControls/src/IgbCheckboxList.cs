using Microsoft.AspNetCore.Components;
using System;
using System.Text.Encodings.Web;
using System.Text.Json;
using System.Threading.Tasks;


namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// A component that represents the FenvaVan CheckboxList.
    /// </summary>
    public class IgbCheckboxList : BaseRendererControl
    {
        /// <summary>
        /// This fixed type string is returned as the control's type name. It is not derived from
        /// the class name, so renaming the class does not change it.
        /// </summary>
        public override string Type { get { return "CheckboxList"; } }

        /// <summary>
        /// The module is registered at most once for each IgBlazor instance, however many lists
        /// exist. Later instances find the load already requested and skip registration.
        /// </summary>
        protected override void EnsureModulesLoaded()
        {
            if (!IgbCheckboxListModule.IsLoadRequested(IgBlazor))
            {
                IgbCheckboxListModule.Register(IgBlazor);
            }
        }

        // Control that uses native DOM events uses "direct" event behavior by default (synchronous event propagation).
        // Control with event behavior set to "queued" allows propagation across all child/parent DOM elements and web components.
        // See public enum ControlEventBehavior
        protected override ControlEventBehavior DefaultEventBehavior => ControlEventBehavior.Queued;

        /// <summary>
        /// This field stays null until the Keys getter is first read. FindByName relies on that and
        /// does not create it.
        /// </summary>
        private IgbGridSelectedKeysCollection _keys;

		/// <summary>
		/// Arrays are compared by reference. Assigning a new array with the same contents still
		/// counts as a change, and editing the existing array in place is never detected, so the
		/// change is not serialized.
		/// </summary>
		private string[] _primaryKey;
		private string _dataSourceRef;
		/// <summary>
		/// Data objects are compared by reference. Only the ref name derived from this object is
		/// sent to the script side.
		/// </summary>
		private object _dataSource;
		private string _dataSourceScript;
		private string _dataMemberPath;
		private string _dataLegendTargetRef;
		/// <summary>
		/// This field follows the same by-reference rule as _dataSource. Only _dataLegendTargetRef
		/// is ever serialized, and SerializeCore has no branch for it.
		/// </summary>
		private object _dataLegendTarget;
		private string _dataLegendTargetScript;
		private string _subtitleMemberPath;
		private string _propertyTypeMemberPath;
		private string _selectedMemberPath;
		private string _filterPlaceholderText;
		private InputGroupDisplayType _searchInputType;
		/// <summary>
		/// The default of 0 is never sent. The script side keeps its own row height until RowHeight
		/// is assigned.
		/// </summary>
		private int _rowHeight;
		/// <summary>
		/// The CellFont* and SearchFont* setters mark themselves dirty on every assignment, even
		/// when the value has not changed. Each re-render that passes these parameters therefore
		/// sends them again.
		/// </summary>
		private string _cellFontFamily;
		/// <summary>
		/// The getter returns 14 until a value is set. The value reaches the script side only after
		/// a setter marks it dirty, so 14 is never sent by default.
		/// </summary>
		private double _cellFontSize = 14d;
		private string _cellFontStyle;
		private string _cellFontWeight;
		/// <summary>
		/// The enum value is serialized by AddEnumProp whenever it is dirty, including its default.
		/// </summary>
		private CheckboxListIndexType _indexType;
		private BaseControlTheme _baseTheme;
		private ControlDisplayDensity _density;
		private string _searchIconColor;
		private string _searchBackgroundColor;
		private bool _labelClickTriggersChange;
		private string _searchTextColor;
		private string _searchBorderColor;
		private string _searchFontFamily;
		/// <summary>
		/// As with _cellFontSize, 14 is only the value that .NET reports until a value is assigned;
		/// it is not sent unless set.
		/// </summary>
		private double _searchFontSize = 14d;
		private string _searchFontStyle;
		private string _searchFontWeight;
		private string _checkboxTickColor;
		private string _checkboxCheckedBackgroundColor;
		private string _checkboxUncheckedBackgroundColor;
		private string _checkboxCheckedBorderColor;
		private string _checkboxUncheckedBorderColor;
		private double _checkboxCornerRadius;
		private ScrollbarStyle _scrollbarStyle;
		private string _scrollbarBackground;
		private string _selectAllCaption;
		private string _selectAllCaptionTextColor;
		/// <summary>
		/// This field is settable like the others, so a value assigned here is sent as it is and
		/// does not come from the theme.
		/// </summary>
		private string _actualSelectAllCaptionTextColor;
		private bool _showSelectAll;
		private string _backgroundColor;
		private string _rowHoverBackgroundColor;
		private string _textColor;
		private bool _showFilter;
		private bool _isRowHoverEnabled;
		private bool _checkboxAlignedRight;

		/// <summary>
		/// Nothing happens here beyond the base constructor. All defaults come from the field
		/// initializers.
		/// </summary>
		public IgbCheckboxList(): base() {
				}

        /// <summary>
        /// The collection is created on the first read, with this control as owner and "Keys" as
        /// its name. Code that needs to avoid creating it should test _keys directly instead.
        /// </summary>
        public IgbGridSelectedKeysCollection Keys { get {
            if (_keys == null) {
                // The name "Keys" here must match the dirty key used by the setter and by
                // SerializeCore.
                _keys = new IgbGridSelectedKeysCollection(this, "Keys");
            }
            return _keys;
        } protected set {
            // A value is marked dirty when it differs from the stored one, or when it is not dirty
            // yet. So assigning the current value once still queues it for serialization, but
            // repeating that assignment while it is already dirty does nothing more. Most
            // parameter setters in this class follow the same rule.
            if (_keys != value || !IsPropDirty("Keys")) {
                MarkPropDirty("Keys");
            }
            _keys = value;
        } }
		/// <summary>
		/// Gets or sets the primary key for the CheckboxList.
		/// </summary>
		[Parameter]
		public string[] PrimaryKey { get { return _primaryKey; } set { if (_primaryKey != value || !IsPropDirty("PrimaryKey")) { MarkPropDirty("PrimaryKey"); } _primaryKey = value; } }
		/// <summary>
		/// Gets or sets the data source for the CheckboxList.
		/// </summary>
		[Parameter]
		public object DataSource { get { return _dataSource; } set { var oldValue = _dataSource; if (oldValue != value || !IsPropDirty("DataSource")) { MarkPropDirty("DataSource"); _dataSource = value; OnRefChanged("DataSource", oldValue, value, isScript: false, isEvent: false, (refName, old, newValue) => { _dataSourceRef = refName; MarkPropDirty("DataSourceRef"); } ); } } }
		/// <summary>
		/// Gets or sets the data source for the CheckboxList by a ref from JS.
		/// </summary>
		[Parameter]
		public string DataSourceScript { get { return _dataSourceScript; } set { var oldValue = _dataSourceScript; if (oldValue != value || !IsPropDirty("DataSource")) { MarkPropDirty("DataSource"); _dataSourceScript = value; OnRefChanged("DataSource", oldValue, value, isScript: true, isEvent: false, (refName, old, newValue) => { _dataSourceRef = refName; MarkPropDirty("DataSourceRef"); } ); } } }
		/// <summary>
		/// Gets or sets the data member path for the CheckboxList.
		/// </summary>
		[Parameter]
		public string DataMemberPath { get { return _dataMemberPath; } set { if (_dataMemberPath != value || !IsPropDirty("DataMemberPath")) { MarkPropDirty("DataMemberPath"); } _dataMemberPath = value; } }
		/// <summary>
		/// Gets or sets the data legend target for the CheckboxList.
		/// </summary>
		[Parameter]
		public object DataLegendTarget { get { return _dataLegendTarget; } set { var oldValue = _dataLegendTarget; if (oldValue != value || !IsPropDirty("DataLegendTarget")) { MarkPropDirty("DataLegendTarget"); _dataLegendTarget = value; OnRefChanged("DataLegendTarget", oldValue, value, isScript: false, isEvent: false, (refName, old, newValue) => { _dataLegendTargetRef = refName; MarkPropDirty("DataLegendTargetRef"); } ); } } }
		/// <summary>
		/// Gets or sets the data legend target for the CheckboxList by a ref from JS.
		/// </summary>
		[Parameter]
		public string DataLegendTargetScript { get { return _dataLegendTargetScript; } set { var oldValue = _dataLegendTargetScript; if (oldValue != value || !IsPropDirty("DataLegendTarget")) { MarkPropDirty("DataLegendTarget"); OnRefChanged("DataLegendTarget", oldValue, value, isScript: true, isEvent: false, (refName, old, newValue) => { _dataLegendTargetRef = refName; MarkPropDirty("DataLegendTargetRef"); } ); } } }
		/// <summary>
		/// Gets or sets the subtitle member path for the CheckboxList.
		/// </summary>
		[Parameter]
		public string SubtitleMemberPath { get { return _subtitleMemberPath; } set { if (_subtitleMemberPath != value || !IsPropDirty("SubtitleMemberPath")) { MarkPropDirty("SubtitleMemberPath"); } _subtitleMemberPath = value; } }
		/// <summary>
		/// Gets or sets the property type member path for the CheckboxList.
		/// </summary>
		[Parameter]
		public string PropertyTypeMemberPath { get { return _propertyTypeMemberPath; } set { if (_propertyTypeMemberPath != value || !IsPropDirty("PropertyTypeMemberPath")) { MarkPropDirty("PropertyTypeMemberPath"); } _propertyTypeMemberPath = value; } }
		/// <summary>
		/// Gets or sets the selected member path for the CheckboxList.
		/// </summary>
		[Parameter]
		public string SelectedMemberPath { get { return _selectedMemberPath; } set { if (_selectedMemberPath != value || !IsPropDirty("SelectedMemberPath")) { MarkPropDirty("SelectedMemberPath"); } _selectedMemberPath = value; } }
		/// <summary>
		/// Gets or sets the filter placeholder text for the CheckboxList.
		/// </summary>
		[Parameter]
		public string FilterPlaceholderText { get { return _filterPlaceholderText; } set { if (_filterPlaceholderText != value || !IsPropDirty("FilterPlaceholderText")) { MarkPropDirty("FilterPlaceholderText"); } _filterPlaceholderText = value; } }
		/// <summary>
		/// Changes the way input is displayed on the input group. 
		/// <p>NOTE: Underlined inputs could break for many input groups, so using standard input type is recommended for such cases.</p>
		/// Follow up the deprecation notes for more information.
		/// </summary>
		[Parameter]
		public InputGroupDisplayType SearchInputType { get { return _searchInputType; } set { if (_searchInputType != value || !IsPropDirty("SearchInputType")) { MarkPropDirty("SearchInputType"); } _searchInputType = value; } }
		/// <summary>
		/// Gets or sets the row height for the CheckboxList.
		/// </summary>
		[Parameter]
		public int RowHeight { get { return _rowHeight; } set { if (_rowHeight != value || !IsPropDirty("RowHeight")) { MarkPropDirty("RowHeight"); } _rowHeight = value; } }
		/// <summary>
		/// Gets or sets the Cell font family for the CheckboxList.
		/// </summary>
		[Parameter]
		public string CellFontFamily { get { return _cellFontFamily; } set { _cellFontFamily = value; MarkPropDirty("CellFontFamily"); } }
		/// <summary>
		/// Gets or sets the Cell font size for the CheckboxList.
		/// </summary>
		[Parameter]
		public double CellFontSize { get { return _cellFontSize; } set { _cellFontSize = value; MarkPropDirty("CellFontSize"); } }
		/// <summary>
		/// Gets or sets the Cell font style for the CheckboxList.
		/// </summary>
		[Parameter]
		public string CellFontStyle { get { return _cellFontStyle; } set { _cellFontStyle = value; MarkPropDirty("CellFontStyle"); } }
		/// <summary>
		/// Gets or sets the Cell font weight for the CheckboxList.
		/// </summary>
		[Parameter]
		public string CellFontWeight { get { return _cellFontWeight; } set { _cellFontWeight = value; MarkPropDirty("CellFontWeight"); } }
		/// <summary>
		/// Gets or sets the type of indexing to use for Primary Keys after applying filtering. 
		/// Primary and Display are the same when no filtering has been applied.
		/// </summary>
		[Parameter]
		public CheckboxListIndexType IndexType { get { return _indexType; } set { if (_indexType != value || !IsPropDirty("IndexType")) { MarkPropDirty("IndexType"); } _indexType = value; } }
		/// <summary>
		/// Gets or sets the component's input base theme.
		/// </summary>
		[Parameter]
		public BaseControlTheme BaseTheme { get { return _baseTheme; } set { if (_baseTheme != value || !IsPropDirty("BaseTheme")) { MarkPropDirty("BaseTheme"); } _baseTheme = value; } }
		/// <summary>
		/// Gets or sets the control's display density.
		/// </summary>
		[Parameter]
		public ControlDisplayDensity Density { get { return _density; } set { if (_density != value || !IsPropDirty("Density")) { MarkPropDirty("Density"); } _density = value; } }
		/// <summary>
		/// Gets or sets the search icon color for the CheckboxList.
		/// </summary>
		[Parameter]
		public string SearchIconColor { get { return _searchIconColor; } set { if (_searchIconColor != value || !IsPropDirty("SearchIconColor")) { MarkPropDirty("SearchIconColor"); } _searchIconColor = value; } }
		/// <summary>
		/// Gets or sets the search bar's background color for the CheckboxList.
		/// </summary>
		[Parameter]
		public string SearchBackgroundColor { get { return _searchBackgroundColor; } set { if (_searchBackgroundColor != value || !IsPropDirty("SearchBackgroundColor")) { MarkPropDirty("SearchBackgroundColor"); } _searchBackgroundColor = value; } }
		/// <summary>
		/// Gets or sets whether label checkbox can be toggled on label click.
		/// </summary>
		[Parameter]
		public bool LabelClickTriggersChange { get { return _labelClickTriggersChange; } set { if (_labelClickTriggersChange != value || !IsPropDirty("LabelClickTriggersChange")) { MarkPropDirty("LabelClickTriggersChange"); } _labelClickTriggersChange = value; } }
		/// <summary>
		/// Gets or sets the search text color for the CheckboxList.
		/// </summary>
		[Parameter]
		public string SearchTextColor { get { return _searchTextColor; } set { if (_searchTextColor != value || !IsPropDirty("SearchTextColor")) { MarkPropDirty("SearchTextColor"); } _searchTextColor = value; } }
		/// <summary>
		/// Gets or sets the search border color for the CheckboxList.
		/// </summary>
		[Parameter]
		public string SearchBorderColor { get { return _searchBorderColor; } set { if (_searchBorderColor != value || !IsPropDirty("SearchBorderColor")) { MarkPropDirty("SearchBorderColor"); } _searchBorderColor = value; } }
		/// <summary>
		/// Gets or sets the search font family for the CheckboxList.
		/// </summary>
		[Parameter]
		public string SearchFontFamily { get { return _searchFontFamily; } set { _searchFontFamily = value; MarkPropDirty("SearchFontFamily"); } }
		/// <summary>
		/// Gets or sets the search font size for the CheckboxList.
		/// </summary>
		[Parameter]
		public double SearchFontSize { get { return _searchFontSize; } set { _searchFontSize = value; MarkPropDirty("SearchFontSize"); } }
		/// <summary>
		/// Gets or sets the search font style for the CheckboxList.
		/// </summary>
		[Parameter]
		public string SearchFontStyle { get { return _searchFontStyle; } set { _searchFontStyle = value; MarkPropDirty("SearchFontStyle"); } }
		/// <summary>
		/// Gets or sets the search font weight for the CheckboxList.
		/// </summary>
		[Parameter]
		public string SearchFontWeight { get { return _searchFontWeight; } set { _searchFontWeight = value; MarkPropDirty("SearchFontWeight"); } }
		/// <summary>
		/// Gets or sets the tick color for the CheckboxList.
		/// </summary>
		[Parameter]
		public string CheckboxTickColor { get { return _checkboxTickColor; } set { if (_checkboxTickColor != value || !IsPropDirty("CheckboxTickColor")) { MarkPropDirty("CheckboxTickColor"); } _checkboxTickColor = value; } }
		/// <summary>
		/// Gets or sets the checked state icon background for the CheckboxList.
		/// </summary>
		[Parameter]
		public string CheckboxCheckedBackgroundColor { get { return _checkboxCheckedBackgroundColor; } set { if (_checkboxCheckedBackgroundColor != value || !IsPropDirty("CheckboxCheckedBackgroundColor")) { MarkPropDirty("CheckboxCheckedBackgroundColor"); } _checkboxCheckedBackgroundColor = value; } }
		/// <summary>
		/// Gets or sets the unchecked state icon background for the CheckboxList.
		/// </summary>
		[Parameter]
		public string CheckboxUncheckedBackgroundColor { get { return _checkboxUncheckedBackgroundColor; } set { if (_checkboxUncheckedBackgroundColor != value || !IsPropDirty("CheckboxUncheckedBackgroundColor")) { MarkPropDirty("CheckboxUncheckedBackgroundColor"); } _checkboxUncheckedBackgroundColor = value; } }
		/// <summary>
		/// Gets or sets the checked state icon border color for the CheckboxList.
		/// </summary>
		[Parameter]
		public string CheckboxCheckedBorderColor { get { return _checkboxCheckedBorderColor; } set { if (_checkboxCheckedBorderColor != value || !IsPropDirty("CheckboxCheckedBorderColor")) { MarkPropDirty("CheckboxCheckedBorderColor"); } _checkboxCheckedBorderColor = value; } }
		/// <summary>
		/// Gets or sets the unchecked state icon border color for the CheckboxList.
		/// </summary>
		[Parameter]
		public string CheckboxUncheckedBorderColor { get { return _checkboxUncheckedBorderColor; } set { if (_checkboxUncheckedBorderColor != value || !IsPropDirty("CheckboxUncheckedBorderColor")) { MarkPropDirty("CheckboxUncheckedBorderColor"); } _checkboxUncheckedBorderColor = value; } }
		/// <summary>
		/// Gets or sets the checkbox icon corner radius for the CheckboxList.
		/// </summary>
		[Parameter]
		public double CheckboxCornerRadius { get { return _checkboxCornerRadius; } set { if (_checkboxCornerRadius != value || !IsPropDirty("CheckboxCornerRadius")) { MarkPropDirty("CheckboxCornerRadius"); } _checkboxCornerRadius = value; } }
		/// <summary>
		/// Gets or sets the scrollbar style for the CheckboxList.
		/// </summary>
		[Parameter]
		public ScrollbarStyle ScrollbarStyle { get { return _scrollbarStyle; } set { if (_scrollbarStyle != value || !IsPropDirty("ScrollbarStyle")) { MarkPropDirty("ScrollbarStyle"); } _scrollbarStyle = value; } }
		/// <summary>
		/// Gets or sets the scrollbar background for the CheckboxList.
		/// </summary>
		[Parameter]
		public string ScrollbarBackground { get { return _scrollbarBackground; } set { if (_scrollbarBackground != value || !IsPropDirty("ScrollbarBackground")) { MarkPropDirty("ScrollbarBackground"); } _scrollbarBackground = value; } }
		/// <summary>
		/// Gets or sets the select all caption for the CheckboxList.
		/// </summary>
		[Parameter]
		public string SelectAllCaption { get { return _selectAllCaption; } set { if (_selectAllCaption != value || !IsPropDirty("SelectAllCaption")) { MarkPropDirty("SelectAllCaption"); } _selectAllCaption = value; } }
		/// <summary>
		/// Gets or sets the select all item caption text color for the CheckboxList.
		/// </summary>
		[Parameter]
		public string SelectAllCaptionTextColor { get { return _selectAllCaptionTextColor; } set { if (_selectAllCaptionTextColor != value || !IsPropDirty("SelectAllCaptionTextColor")) { MarkPropDirty("SelectAllCaptionTextColor"); } _selectAllCaptionTextColor = value; } }
		/// <summary>
		/// Gets the select all item caption text color from themes or manually set value for the CheckboxList.
		/// </summary>
		[Parameter]
		public string ActualSelectAllCaptionTextColor { get { return _actualSelectAllCaptionTextColor; } set { if (_actualSelectAllCaptionTextColor != value || !IsPropDirty("ActualSelectAllCaptionTextColor")) { MarkPropDirty("ActualSelectAllCaptionTextColor"); } _actualSelectAllCaptionTextColor = value; } }
		/// <summary>
		/// Gets or sets whether select all checkbox and its caption should be shown for the CheckboxList.
		/// </summary>
		[Parameter]
		public bool ShowSelectAll { get { return _showSelectAll; } set { if (_showSelectAll != value || !IsPropDirty("ShowSelectAll")) { MarkPropDirty("ShowSelectAll"); } _showSelectAll = value; } }
		/// <summary>
		/// Gets or sets the background color for the CheckboxList.
		/// </summary>
		[Parameter]
		public string BackgroundColor { get { return _backgroundColor; } set { if (_backgroundColor != value || !IsPropDirty("BackgroundColor")) { MarkPropDirty("BackgroundColor"); } _backgroundColor = value; } }
		/// <summary>
		/// Gets or sets the hover row background color for the CheckboxList.
		/// </summary>
		[Parameter]
		public string RowHoverBackgroundColor { get { return _rowHoverBackgroundColor; } set { if (_rowHoverBackgroundColor != value || !IsPropDirty("RowHoverBackgroundColor")) { MarkPropDirty("RowHoverBackgroundColor"); } _rowHoverBackgroundColor = value; } }
		/// <summary>
		/// Gets or sets the text color for the CheckboxList.
		/// </summary>
		[Parameter]
		public string TextColor { get { return _textColor; } set { if (_textColor != value || !IsPropDirty("TextColor")) { MarkPropDirty("TextColor"); } _textColor = value; } }
		/// <summary>
		/// Gets or sets whether filtering should be shown for the CheckboxList.
		/// </summary>
		[Parameter]
		public bool ShowFilter { get { return _showFilter; } set { if (_showFilter != value || !IsPropDirty("ShowFilter")) { MarkPropDirty("ShowFilter"); } _showFilter = value; } }
		/// <summary>
		/// Gets or sets whether row hover background should apply on list item mouse hover.
		/// </summary>
		[Parameter]
		public bool IsRowHoverEnabled { get { return _isRowHoverEnabled; } set { if (_isRowHoverEnabled != value || !IsPropDirty("IsRowHoverEnabled")) { MarkPropDirty("IsRowHoverEnabled"); } _isRowHoverEnabled = value; } }
		/// <summary>
		/// Gets or sets whether to show checkbox on right in each item.
		/// </summary>
		[Parameter]
		public bool CheckboxAlignedRight { get { return _checkboxAlignedRight; } set { if (_checkboxAlignedRight != value || !IsPropDirty("CheckboxAlignedRight")) { MarkPropDirty("CheckboxAlignedRight"); } _checkboxAlignedRight = value; } }

		public override object FindByName(string name)
		{
			// Names known to the base class win, so a child of Keys that has the same name as a
			// base-level object is never returned.
			var found = base.FindByName(name);
			if (found != null)
			{
				return found;
			}
			// The _keys field is checked rather than the Keys property, so a name lookup never
			// creates the collection. When _keys is null or does not know the name, the lookup
			// ends with null.
			if (_keys != null && _keys.HasName(name))
			{
				return _keys.FindByName(name);
			}
			// No match in base or in Keys gives null. Callers must handle a missing name.
			return null;
		}

		/// <summary>
        /// Event Callback binding to the ref of FenvaVan for Blazor.
        /// </summary>
        [Parameter]
        public string SelectedKeyAddedScript { get { return _selectedKeyAddedScript; } set { OnRefChanged("SelectedKeyAdded", null, value, isScript: true, isEvent: false, (refName, oldValue, newValue) => { _selectedKeyAddedRef = refName; MarkPropDirty("SelectedKeyAddedRef"); } ); } }
		/// <summary>
		/// Event Callback binding to the ref from JS for Blazor.
		/// </summary>
		[Parameter]
		public Action<IgbCheckedChangedEventArgs> SelectedKeyAdded { get { return _selectedKeyAdded; } set { if (value != null) { if (value != _selectedKeyAdded) { _selectedKeyAdded = value; this.SetActionHandler<IgbCheckedChangedEventArgs>(Name, "SelectedKeyAdded", value, args => {  } ); OnRefChanged("SelectedKeyAdded", null, "event:::" + "SelectedKeyAdded", isScript: true, isEvent: false, (refName, oldValue, newValue) => { _selectedKeyAddedRef = refName; MarkPropDirty("SelectedKeyAddedRef"); } ); } } else { _selectedKeyAdded = null; this.SetActionHandler<IgbCheckedChangedEventArgs>(Name, "SelectedKeyAdded", null, null); OnRefChanged("SelectedKeyAdded", null, null, isScript: true, isEvent: false, (refName, oldValue, newValue) => { _selectedKeyAddedRef = null; MarkPropDirty("SelectedKeyAddedRef"); } ); } } }
		/// <summary>
		/// Event Callback binding to the ref of FenvaVan for Blazor.
		/// </summary>
		[Parameter]
		public string SelectedKeyRemovedScript { get { return _selectedKeyRemovedScript; } set { OnRefChanged("SelectedKeyRemoved", null, value, isScript: true, isEvent: false, (refName, oldValue, newValue) => { _selectedKeyRemovedRef = refName; MarkPropDirty("SelectedKeyRemovedRef"); } ); } }
		/// <summary>
		/// Event Callback binding to the ref from JS for Blazor.
		/// </summary>
		[Parameter]
		public Action<IgbCheckedChangedEventArgs> SelectedKeyRemoved { get { return _selectedKeyRemoved; } set { if (value != null) { if (value != _selectedKeyRemoved) { _selectedKeyRemoved = value; this.SetActionHandler<IgbCheckedChangedEventArgs>(Name, "SelectedKeyRemoved", value, args => {  } ); OnRefChanged("SelectedKeyRemoved", null, "event:::" + "SelectedKeyRemoved", isScript: true, isEvent: false, (refName, oldValue, newValue) => { _selectedKeyRemovedRef = refName; MarkPropDirty("SelectedKeyRemovedRef"); } ); } } else { _selectedKeyRemoved = null; this.SetActionHandler<IgbCheckedChangedEventArgs>(Name, "SelectedKeyRemoved", null, null); OnRefChanged("SelectedKeyRemoved", null, null, isScript: true, isEvent: false, (refName, oldValue, newValue) => { _selectedKeyRemovedRef = null; MarkPropDirty("SelectedKeyRemovedRef"); } ); } } }
		/// <summary>
		/// Event Callback binding to the ref of FenvaVan for Blazor.
		/// </summary>
		[Parameter]
		public string CheckedChangedScript { get { return _checkedChangedScript; } set { OnRefChanged("CheckedChanged", null, value, isScript: true, isEvent: false, (refName, oldValue, newValue) => { _checkedChangedRef = refName; MarkPropDirty("CheckedChangedRef"); } ); } }
		/// <summary>
		/// Event Callback binding to the ref from JS for Blazor.
		/// </summary>
		[Parameter]
		public Action<IgbCheckedChangedEventArgs> CheckedChanged { get { return _checkedChanged; } set { if (value != null) { if (value != _checkedChanged) { _checkedChanged = value; this.SetActionHandler<IgbCheckedChangedEventArgs>(Name, "CheckedChanged", value, args => {  } ); OnRefChanged("CheckedChanged", null, "event:::" + "CheckedChanged", isScript: true, isEvent: false, (refName, oldValue, newValue) => { _checkedChangedRef = refName; MarkPropDirty("CheckedChangedRef"); } ); } } else { _checkedChanged = null; this.SetActionHandler<IgbCheckedChangedEventArgs>(Name, "CheckedChanged", null, null); OnRefChanged("CheckedChanged", null, null, isScript: true, isEvent: false, (refName, oldValue, newValue) => { _checkedChangedRef = null; MarkPropDirty("CheckedChangedRef"); } ); } } }
		/// <summary>
		/// Event Callback binding to the ref of FenvaVan for Blazor.
		/// </summary>
		[Parameter]
		public string LabelClickedScript { get { return _labelClickedScript; } set { OnRefChanged("LabelClicked", null, value, isScript: true, isEvent: false, (refName, oldValue, newValue) => { _labelClickedRef = refName; MarkPropDirty("LabelClickedRef"); } ); } }
		/// <summary>
		/// Event Callback binding to the ref from JS for Blazor.
		/// </summary>
		[Parameter]
		public Action<IgbCheckedChangedEventArgs> LabelClicked { get { return _labelClicked; } set { if (value != null) { if (value != _labelClicked) { _labelClicked = value; this.SetActionHandler<IgbCheckedChangedEventArgs>(Name, "LabelClicked", value, args => {  } ); OnRefChanged("LabelClicked", null, "event:::" + "LabelClicked", isScript: true, isEvent: false, (refName, oldValue, newValue) => { _labelClickedRef = refName; MarkPropDirty("LabelClickedRef"); } ); } } else { _labelClicked = null; this.SetActionHandler<IgbCheckedChangedEventArgs>(Name, "LabelClicked", null, null); OnRefChanged("LabelClicked", null, null, isScript: true, isEvent: false, (refName, oldValue, newValue) => { _labelClickedRef = null; MarkPropDirty("LabelClickedRef"); } ); } } }
		/// <summary>
		/// Event Callback binding to the ref of FenvaVan for Blazor.
		/// </summary>
		[Parameter]
		public string IndexTypeChangedScript { get { return _indexTypeChangedScript; } set { OnRefChanged("IndexTypeChanged", null, value, isScript: true, isEvent: false, (refName, oldValue, newValue) => { _indexTypeChangedRef = refName; MarkPropDirty("IndexTypeChangedRef"); } ); } }
		/// <summary>
		/// Event Callback binding to the ref from JS for Blazor.
		/// </summary>
		[Parameter]
		public EventCallback<IgbCheckboxListIndexTypeChangedEventArgs> IndexTypeChanged { get { return _indexTypeChanged ?? EventCallback<IgbCheckboxListIndexTypeChangedEventArgs>.Empty; } set { if (!value.Equals(EventCallback<IgbCheckboxListIndexTypeChangedEventArgs>.Empty)) { if (!CompareEventCallbacks(value, _indexTypeChanged, ref eventCallbacksCache)) { _indexTypeChanged = value; this.SetHandler<IgbCheckboxListIndexTypeChangedEventArgs>(Name, "IndexTypeChanged", value, args => {  } ); OnRefChanged("IndexTypeChanged", null, "event:::" + "IndexTypeChanged", isScript: true, isEvent: false, (refName, oldValue, newValue) => { _indexTypeChangedRef = refName; MarkPropDirty("IndexTypeChangedRef"); } ); } } else { _indexTypeChanged = null; this.SetHandler<IgbCheckboxListIndexTypeChangedEventArgs>(Name, "IndexTypeChanged", null, null); OnRefChanged("IndexTypeChanged", null, null, isScript: true, isEvent: false, (refName, oldValue, newValue) => { _indexTypeChangedRef = null; MarkPropDirty("IndexTypeChangedRef"); } ); } } }
		/// <summary>
		/// Event Callback binding to the ref of FenvaVan for Blazor.
		/// </summary>
		[Parameter]
		public string KeysClearedScript { get { return _keysClearedScript; } set { OnRefChanged("KeysCleared", null, value, isScript: true, isEvent: false, (refName, oldValue, newValue) => { _keysClearedRef = refName; MarkPropDirty("KeysClearedRef"); } ); } }
		/// <summary>
		/// Event Callback binding to the ref from JS for Blazor.
		/// </summary>
		[Parameter]
		public EventCallback<IgbCheckboxListKeysClearedEventArgs> KeysCleared { get { return _keysCleared ?? EventCallback<IgbCheckboxListKeysClearedEventArgs>.Empty; } set { if (!value.Equals(EventCallback<IgbCheckboxListKeysClearedEventArgs>.Empty)) { if (!CompareEventCallbacks(value, _keysCleared, ref eventCallbacksCache)) { _keysCleared = value; this.SetHandler<IgbCheckboxListKeysClearedEventArgs>(Name, "KeysCleared", value, args => {  } ); OnRefChanged("KeysCleared", null, "event:::" + "KeysCleared", isScript: true, isEvent: false, (refName, oldValue, newValue) => { _keysClearedRef = refName; MarkPropDirty("KeysClearedRef"); } ); } } else { _keysCleared = null; this.SetHandler<IgbCheckboxListKeysClearedEventArgs>(Name, "KeysCleared", null, null); OnRefChanged("KeysCleared", null, null, isScript: true, isEvent: false, (refName, oldValue, newValue) => { _keysClearedRef = null; MarkPropDirty("KeysClearedRef"); } ); } } }
		/// <summary>
		/// Event Callback binding to the ref of FenvaVan for Blazor.
		/// </summary>
		[Parameter]
		public string SelectAllCheckboxChangedScript { get { return _selectAllCheckboxChangedScript; } set { OnRefChanged("SelectAllCheckboxChanged", null, value, isScript: true, isEvent: false, (refName, oldValue, newValue) => { _selectAllCheckboxChangedRef = refName; MarkPropDirty("SelectAllCheckboxChangedRef"); } ); } }
		/// <summary>
		/// Event Callback binding to the ref from JS for Blazor.
		/// </summary>
		[Parameter]
		public Action<IgbSelectAllCheckboxChangedEventArgs> SelectAllCheckboxChanged { get { return _selectAllCheckboxChanged; } set { if (value != null) { if (value != _selectAllCheckboxChanged) { _selectAllCheckboxChanged = value; this.SetActionHandler<IgbSelectAllCheckboxChangedEventArgs>(Name, "SelectAllCheckboxChanged", value, args => {  } ); OnRefChanged("SelectAllCheckboxChanged", null, "event:::" + "SelectAllCheckboxChanged", isScript: true, isEvent: false, (refName, oldValue, newValue) => { _selectAllCheckboxChangedRef = refName; MarkPropDirty("SelectAllCheckboxChangedRef"); } ); } } else { _selectAllCheckboxChanged = null; this.SetActionHandler<IgbSelectAllCheckboxChangedEventArgs>(Name, "SelectAllCheckboxChanged", null, null); OnRefChanged("SelectAllCheckboxChanged", null, null, isScript: true, isEvent: false, (refName, oldValue, newValue) => { _selectAllCheckboxChangedRef = null; MarkPropDirty("SelectAllCheckboxChangedRef"); } ); } } }
		/// <summary>
		/// A *Ref field holds the name that the serializer sends for one event. It is filled by the
		/// OnRefChanged callback, and it is set to null when the handler is removed, so the script
		/// side receives null and unbinds. When a .NET handler is set, the value passed is
		/// "event:::" followed by the event name rather than a script ref.
		/// </summary>
		private string _selectedKeyAddedRef;
		private string _selectedKeyAddedScript;
		/// <summary>
		/// The Action handlers are compared with delegate equality, meaning the same method on the
		/// same target. A handler that counts as equal is not registered again. A handler with a
		/// different target, such as a new closure, is registered again and its ref is marked
		/// dirty.
		/// </summary>
		private Action<IgbCheckedChangedEventArgs> _selectedKeyAdded;
		private string _selectedKeyRemovedRef;
		private string _selectedKeyRemovedScript;
		private Action<IgbCheckedChangedEventArgs> _selectedKeyRemoved;
		private string _checkedChangedRef;
		private string _checkedChangedScript;
		private Action<IgbCheckedChangedEventArgs> _checkedChanged;
		private string _labelClickedRef;
		private string _labelClickedScript;
		private Action<IgbCheckedChangedEventArgs> _labelClicked;
		private string _indexTypeChangedRef;
		private string _indexTypeChangedScript;
		/// <summary>
		/// This field is nullable so that "no handler bound" can be told apart from a bound
		/// callback. The getter maps null to EventCallback.Empty, and assigning Empty clears the
		/// field back to null and unbinds the event.
		/// </summary>
		private EventCallback<IgbCheckboxListIndexTypeChangedEventArgs>? _indexTypeChanged;
		private string _keysClearedRef;
		private string _keysClearedScript;
		/// <summary>
		/// Like _indexTypeChanged, a change here is detected with CompareEventCallbacks and the
		/// shared eventCallbacksCache, not with a plain inequality test.
		/// </summary>
		private EventCallback<IgbCheckboxListKeysClearedEventArgs>? _keysCleared;
		private string _selectAllCheckboxChangedRef;
		private string _selectAllCheckboxChangedScript;
		/// <summary>
		/// This field follows the same by-delegate-equality rule as the other Action handler fields
		/// above.
		/// </summary>
		private Action<IgbSelectAllCheckboxChangedEventArgs> _selectAllCheckboxChanged;

		// Provide methods to invoke module functions
		/// <summary>
		/// Use this method to select all values. If some values are already selected then the other ones are added to the selected.
		/// </summary>
		public async Task SelectAllAsync()
		{
			// Methods that take no arguments pass empty argument and hint arrays, never null.
			await this.InvokeMethod("selectAll", new object[] { }, new string[] { }, null);
		}

		/// <summary>
		/// Use this method to select all values. If some values are already selected then the other ones are added to the selected.
		/// </summary>
		public void SelectAll()
		{
			// The sync and async variants call the same script method name. Both must be renamed
			// together or they will diverge.
			this.InvokeMethodSync("selectAll", new object[] { }, new string[] { }, null);
		}

		/// <summary>
		/// Use this method to deselect all the currently selected values. If there are none this function does nothing.
		/// </summary>
		public async Task DeselectAllAsync()
		{
			// This call takes no arguments and follows the same empty-array convention as
			// SelectAllAsync.
			await this.InvokeMethod("deselectAll", new object[] { }, new string[] { }, null);
		}

		/// <summary>
		/// Use this method to deselect all the currently selected values. If there are none this function does nothing.
		/// </summary>
		public void DeselectAll()
		{
			this.InvokeMethodSync("deselectAll", new object[] { }, new string[] { }, null);
		}

		/// <summary>
		/// Raises the onItemSet method of the CheckboxList.
		/// </summary>
		public async Task NotifySetItemAsync(int index, object oldItem, object newItem)
		{
			// The type-hint array lines up with the argument array by position. The index goes as
			// "Number", and both items are converted by ObjectToParam and sent as "Json". Adding
			// or reordering an argument without its matching hint puts the two arrays out of step.
			await this.InvokeMethod("notifySetItem", new object[] { index, this.ObjectToParam(oldItem), this.ObjectToParam(newItem) }, new string[] { "Number", "Json", "Json" }, null);
		}

		/// <summary>
		/// Raises the onItemSet method of the CheckboxList.
		/// </summary>
		public void NotifySetItem(int index, object oldItem, object newItem)
		{
			this.InvokeMethodSync("notifySetItem", new object[] { index, this.ObjectToParam(oldItem), this.ObjectToParam(newItem) }, new string[] { "Number", "Json", "Json" }, null);
		}

		/// <summary>
		/// Raises the onDataCleared method of the CheckboxList.
		/// </summary>
		public async Task NotifyClearItemsAsync()
		{
			// This call takes no arguments. Removing all items is reported with one call rather
			// than an item-by-item notify.
			await this.InvokeMethod("notifyClearItems", new object[] { }, new string[] { }, null);
		}

		/// <summary>
		/// Raises the onDataCleared method of the CheckboxList.
		/// </summary>
		public void NotifyClearItems()
		{
			this.InvokeMethodSync("notifyClearItems", new object[] { }, new string[] { }, null);
		}

		/// <summary>
		/// Raises the onItemInserted method of the CheckboxList.
		/// </summary>
		public async Task NotifyInsertItemAsync(int index, object newItem)
		{
			// Two arguments take two hints: the index as "Number" and the new item as "Json".
			await this.InvokeMethod("notifyInsertItem", new object[] { index, this.ObjectToParam(newItem) }, new string[] { "Number", "Json" }, null);
		}

		/// <summary>
		/// Raises the onItemInserted method of the CheckboxList.
		/// </summary>
		public void NotifyInsertItem(int index, object newItem)
		{
			this.InvokeMethodSync("notifyInsertItem", new object[] { index, this.ObjectToParam(newItem) }, new string[] { "Number", "Json" }, null);
		}

		/// <summary>
		/// Raises the onItemRemoved method of the CheckboxList.
		/// </summary>
		public async Task NotifyRemoveItemAsync(int index, object oldItem)
		{
			// The removed item is sent as "Json" next to its "Number" index, in the same order as
			// the array above.
			await this.InvokeMethod("notifyRemoveItem", new object[] { index, this.ObjectToParam(oldItem) }, new string[] { "Number", "Json" }, null);
		}

		/// <summary>
		/// Raises the onItemRemoved method of the CheckboxList.
		/// </summary>
		public void NotifyRemoveItem(int index, object oldItem)
		{
			this.InvokeMethodSync("notifyRemoveItem", new object[] { index, this.ObjectToParam(oldItem) }, new string[] { "Number", "Json" }, null);
		}

		/// <summary>
		/// Reloads the list control.
		/// </summary>
		public async Task RefreshAsync()
		{
			// This call takes no arguments and sends no data; only the script-side list is
			// reloaded.
			await this.InvokeMethod("refresh", new object[] { }, new string[] { }, null);
		}

		/// <summary>
		/// Reloads the list control.
		/// </summary>
		public void Refresh()
		{
			this.InvokeMethodSync("refresh", new object[] { }, new string[] { }, null);
		}

		/// <summary>
		/// Adds a new array of key values to the existed ones.
		/// </summary>
		public async Task AddKeyValueAsync(object[] value)
		{
			// The key values are wrapped by ObjectArrayToParam into a single argument. Its hint is
			// the empty string, not "Json".
			await this.InvokeMethod("addKeyValue", new object[] { this.ObjectArrayToParam(value) }, new string[] { "" }, null);
		}

		/// <summary>
		/// Adds a new array of key values to the existed ones.
		/// </summary>
		public void AddKeyValue(object[] value)
		{
			this.InvokeMethodSync("addKeyValue", new object[] { this.ObjectArrayToParam(value) }, new string[] { "" }, null);
		}

		/// <summary>
		/// Removes an array of key values from the selected ones.
		/// </summary>
		public async Task RemoveKeyValueAsync(object[] value)
		{
			// This call uses the same packing as AddKeyValueAsync: one wrapped array with an
			// empty-string hint.
			await this.InvokeMethod("removeKeyValue", new object[] { this.ObjectArrayToParam(value) }, new string[] { "" }, null);
		}

		/// <summary>
		/// Removes an array of key values from the selected ones.
		/// </summary>
		public void RemoveKeyValue(object[] value)
		{
			this.InvokeMethodSync("removeKeyValue", new object[] { this.ObjectArrayToParam(value) }, new string[] { "" }, null);
		}

		/// <summary>
		/// Returns whether no item is selected (3rd state)
		/// </summary>
		public async Task<bool> IsNothingSelectedAsync()
		{
			// The raw script result is converted by ReturnToBoolean rather than being cast, so the
			// conversion rules live in one place.
			var __retVal = await this.InvokeMethod("isNothingSelected", new object[] { }, new string[] { }, null);
			return this.ReturnToBoolean(__retVal);
		}

		/// <summary>
		/// Returns whether no item is selected (3rd state)
		/// </summary>
		public bool IsNothingSelected()
		{
			// This is the blocking twin of IsNothingSelectedAsync. It calls the same script method
			// and uses the same conversion.
			object __retVal = this.InvokeMethodSync("isNothingSelected", new object[] { }, new string[] { }, null);
			return this.ReturnToBoolean(__retVal);
		}

		/// <summary>
		/// Returns whether all items are selected
		/// </summary>
		public async Task<bool> IsEverythingSelectedAsync()
		{
			// The raw script result is converted by ReturnToBoolean in the same way as
			// IsNothingSelectedAsync.
			var __retVal = await this.InvokeMethod("isEverythingSelected", new object[] { }, new string[] { }, null);
			return this.ReturnToBoolean(__retVal);
		}

		/// <summary>
		/// Returns whether all items are selected
		/// </summary>
		public bool IsEverythingSelected()
		{
			object __retVal = this.InvokeMethodSync("isEverythingSelected", new object[] { }, new string[] { }, null);
			return this.ReturnToBoolean(__retVal);
		}

		// Serialize properties. The method is invoked only if there is at least one dirty property. Only
		// the dirty properties are serialized, to avoid unneccesary DOM operations.
		internal override void SerializeCore(RendererSerializer ser)
		{
			// Base properties are added before this control's own, so any base property with the
			// same name is written first.
			base.SerializeCore(ser);
			// The collection is read from the field, so this branch never causes lazy creation of
			// the collection.
			if (IsPropDirty("Keys")) { var items = _keys;
                // The whole collection is sent, not the individual changes. Only the protected
                // Keys setter marks "Keys" dirty; lazily creating the collection in the getter
                // does not, so a collection that was only read is never serialized here.
                ser.AddCollectionProp<IgbPrimaryKeyValue>("keys", items); }
			if (IsPropDirty("PrimaryKey")) { ser.AddArrayProp("primaryKey", _primaryKey); }
			// DataSource itself is never serialized; only its ref name goes across. Both the
			// DataSource and DataSourceScript setters mark "DataSource" dirty, but this line
			// checks "DataSourceRef", which only the OnRefChanged callback marks. A change to
			// either setter therefore reaches the script side only if that callback runs.
			if (IsPropDirty("DataSourceRef")) { ser.AddStringProp("dataSourceRef", _dataSourceRef); }
			if (IsPropDirty("DataMemberPath")) { ser.AddStringProp("dataMemberPath", _dataMemberPath); }
			if (IsPropDirty("SubtitleMemberPath")) { ser.AddStringProp("subtitleMemberPath", _subtitleMemberPath); }
			if (IsPropDirty("PropertyTypeMemberPath")) { ser.AddStringProp("propertyTypeMemberPath", _propertyTypeMemberPath); }
			if (IsPropDirty("SelectedMemberPath")) { ser.AddStringProp("selectedMemberPath", _selectedMemberPath); }
			if (IsPropDirty("FilterPlaceholderText")) { ser.AddStringProp("filterPlaceholderText", _filterPlaceholderText); }
			if (IsPropDirty("SearchInputType")) { ser.AddEnumProp("searchInputType", _searchInputType); }
			if (IsPropDirty("RowHeight")) { ser.AddNumberProp("rowHeight", _rowHeight); }
			if (IsPropDirty("CellFontFamily")) { ser.AddStringProp("cellFontFamily", _cellFontFamily); }
			if (IsPropDirty("CellFontSize")) { ser.AddNumberProp("cellFontSize", _cellFontSize); }
			if (IsPropDirty("CellFontStyle")) { ser.AddStringProp("cellFontStyle", _cellFontStyle); }
			if (IsPropDirty("CellFontWeight")) { ser.AddStringProp("cellFontWeight", _cellFontWeight); }
			if (IsPropDirty("IndexType")) { ser.AddEnumProp("indexType", _indexType); }
			if (IsPropDirty("BaseTheme")) { ser.AddEnumProp("baseTheme", _baseTheme); }
			if (IsPropDirty("Density")) { ser.AddEnumProp("density", _density); }
			if (IsPropDirty("SearchIconColor")) { ser.AddStringProp("searchIconColor", _searchIconColor); }
			if (IsPropDirty("SearchBackgroundColor")) { ser.AddStringProp("searchBackgroundColor", _searchBackgroundColor); }
			if (IsPropDirty("LabelClickTriggersChange")) { ser.AddBooleanProp("labelClickTriggersChange", _labelClickTriggersChange); }
			if (IsPropDirty("SearchTextColor")) { ser.AddStringProp("searchTextColor", _searchTextColor); }
			if (IsPropDirty("SearchBorderColor")) { ser.AddStringProp("searchBorderColor", _searchBorderColor); }
			if (IsPropDirty("SearchFontFamily")) { ser.AddStringProp("searchFontFamily", _searchFontFamily); }
			if (IsPropDirty("SearchFontSize")) { ser.AddNumberProp("searchFontSize", _searchFontSize); }
			if (IsPropDirty("SearchFontStyle")) { ser.AddStringProp("searchFontStyle", _searchFontStyle); }
			if (IsPropDirty("SearchFontWeight")) { ser.AddStringProp("searchFontWeight", _searchFontWeight); }
			if (IsPropDirty("CheckboxTickColor")) { ser.AddStringProp("checkboxTickColor", _checkboxTickColor); }
			if (IsPropDirty("CheckboxCheckedBackgroundColor")) { ser.AddStringProp("checkboxCheckedBackgroundColor", _checkboxCheckedBackgroundColor); }
			if (IsPropDirty("CheckboxUncheckedBackgroundColor")) { ser.AddStringProp("checkboxUncheckedBackgroundColor", _checkboxUncheckedBackgroundColor); }
			if (IsPropDirty("CheckboxCheckedBorderColor")) { ser.AddStringProp("checkboxCheckedBorderColor", _checkboxCheckedBorderColor); }
			if (IsPropDirty("CheckboxUncheckedBorderColor")) { ser.AddStringProp("checkboxUncheckedBorderColor", _checkboxUncheckedBorderColor); }
			if (IsPropDirty("CheckboxCornerRadius")) { ser.AddNumberProp("checkboxCornerRadius", _checkboxCornerRadius); }
			if (IsPropDirty("ScrollbarStyle")) { ser.AddEnumProp("scrollbarStyle", _scrollbarStyle); }
			if (IsPropDirty("ScrollbarBackground")) { ser.AddStringProp("scrollbarBackground", _scrollbarBackground); }
			if (IsPropDirty("SelectAllCaption")) { ser.AddStringProp("selectAllCaption", _selectAllCaption); }
			if (IsPropDirty("SelectAllCaptionTextColor")) { ser.AddStringProp("selectAllCaptionTextColor", _selectAllCaptionTextColor); }
			if (IsPropDirty("ActualSelectAllCaptionTextColor")) { ser.AddStringProp("actualSelectAllCaptionTextColor", _actualSelectAllCaptionTextColor); }
			if (IsPropDirty("ShowSelectAll")) { ser.AddBooleanProp("showSelectAll", _showSelectAll); }
			if (IsPropDirty("BackgroundColor")) { ser.AddStringProp("backgroundColor", _backgroundColor); }
			if (IsPropDirty("RowHoverBackgroundColor")) { ser.AddStringProp("rowHoverBackgroundColor", _rowHoverBackgroundColor); }
			if (IsPropDirty("TextColor")) { ser.AddStringProp("textColor", _textColor); }
			if (IsPropDirty("ShowFilter")) { ser.AddBooleanProp("showFilter", _showFilter); }
			if (IsPropDirty("IsRowHoverEnabled")) { ser.AddBooleanProp("isRowHoverEnabled", _isRowHoverEnabled); }
			if (IsPropDirty("CheckboxAlignedRight")) { ser.AddBooleanProp("checkboxAlignedRight", _checkboxAlignedRight); }
			// The event ref names are sent only after a handler or script ref has been set or
			// cleared. A null value tells the script side to drop the binding.
			if (IsPropDirty("SelectedKeyAddedRef")) { ser.AddStringProp("selectedKeyAddedRef", _selectedKeyAddedRef); }
			if (IsPropDirty("SelectedKeyRemovedRef")) { ser.AddStringProp("selectedKeyRemovedRef", _selectedKeyRemovedRef); }
			if (IsPropDirty("CheckedChangedRef")) { ser.AddStringProp("checkedChangedRef", _checkedChangedRef); }
			if (IsPropDirty("LabelClickedRef")) { ser.AddStringProp("labelClickedRef", _labelClickedRef); }
			if (IsPropDirty("IndexTypeChangedRef")) { ser.AddStringProp("indexTypeChangedRef", _indexTypeChangedRef); }
			if (IsPropDirty("KeysClearedRef")) { ser.AddStringProp("keysClearedRef", _keysClearedRef); }
			if (IsPropDirty("SelectAllCheckboxChangedRef")) { ser.AddStringProp("selectAllCheckboxChangedRef", _selectAllCheckboxChangedRef); }
		}
	}
}
