using System;
using System.Runtime.CompilerServices;
namespace FenvaVan.Blazor.Controls.Description
{
    /// <summary>
    /// Settings for a CheckboxList component. Each assignment is recorded by property name through
    /// MarkDirty, so only the properties actually set can be told apart from their defaults.
    /// </summary>
    [DontObfuscate]
    [DontHide]
    public class CheckboxListDescription : Description
    {
        /// <summary>
        /// Value-type fields start at zero or false and the rest at null until a setter runs. An
        /// unset property and one set to its default read the same; only the dirty marks tell them
        /// apart.
        /// </summary>
        private PrimaryKeyValueDescription[] _keys;
        private string[] _primaryKey;
        private string _dataSourceRef;
        private string _dataMemberPath;
        private string _dataLegendTargetRef;
        private string _subtitleMemberPath;
        private string _propertyTypeMemberPath;
        private string _selectedMemberPath;
        private string _filterPlaceholderText;
        private string _searchInputType;
        private int _rowHeight;
        private string _cellFontFamily;
        private double _cellFontSize;
        private string _cellFontStyle;
        private string _cellFontWeight;
        private string _indexType;
        private string _baseTheme;
        private string _density;
        private string _searchIconColor;
        private string _searchBackgroundColor;
        private bool _labelClickTriggersChange;
        private string _searchTextColor;
        private string _searchBorderColor;
        private string _searchFontFamily;
        private double _searchFontSize;
        private string _searchFontStyle;
        private string _searchFontWeight;
        private string _checkboxTickColor;
        private string _checkboxCheckedBackgroundColor;
        private string _checkboxUncheckedBackgroundColor;
        private string _checkboxCheckedBorderColor;
        private string _checkboxUncheckedBorderColor;
        private double _checkboxCornerRadius;
        private string _scrollbarStyle;
        private string _scrollbarBackground;
        private string _selectAllCaption;
        private string _selectAllCaptionTextColor;
        private string _actualSelectAllCaptionTextColor;
        private bool _showSelectAll;
        private string _backgroundColor;
        private string _rowHoverBackgroundColor;
        private string _textColor;
        private bool _showFilter;
        private bool _isRowHoverEnabled;
        private bool _checkboxAlignedRight;
        
        /// <summary>
        /// Must stay "CheckboxList", the name under which CheckboxListDescriptionMetadata registers
        /// both the constructor and the property table.
        /// </summary>
        public virtual string Type => "CheckboxList";

        public CheckboxListDescription() : base()
        {
        }
        /// <summary>
        /// ClientName gives the camel-case name used on the client side. The PascalCase string
        /// passed to MarkDirty must equal this property's key in
        /// CheckboxListDescriptionMetadata.FillMetadata.
        /// </summary>
        [ClientName("keys")]
        public PrimaryKeyValueDescription[] Keys
        {
            get { return this._keys; }
            // The array reference is stored as given, with no copy. Changing elements afterwards
            // does not call MarkDirty, so reassign the property to have the change recorded.
            set { this._keys = value; MarkDirty("Keys"); }
        }
        [ClientName("primaryKey")]
        public string[] PrimaryKey
        {
            get { return this._primaryKey; }
            // As with Keys, the array is stored by reference and element edits are not marked
            // dirty.
            set { this._primaryKey = value; MarkDirty("PrimaryKey"); }
        }
        /// <summary>
        /// Members ending in Ref hold a string reference rather than the object itself;
        /// FillMetadata types this one as DataRef.
        /// </summary>
        [ClientName("dataSourceRef")]
        public string DataSourceRef
        {
            get { return this._dataSourceRef; }
            set { this._dataSourceRef = value; MarkDirty("DataSourceRef"); }
        }
        [ClientName("dataMemberPath")]
        public string DataMemberPath
        {
            get { return this._dataMemberPath; }
            set { this._dataMemberPath = value; MarkDirty("DataMemberPath"); }
        }
        [ClientName("dataLegendTargetRef")]
        public string DataLegendTargetRef
        {
            get { return this._dataLegendTargetRef; }
            set { this._dataLegendTargetRef = value; MarkDirty("DataLegendTargetRef"); }
        }
        [ClientName("subtitleMemberPath")]
        public string SubtitleMemberPath
        {
            get { return this._subtitleMemberPath; }
            set { this._subtitleMemberPath = value; MarkDirty("SubtitleMemberPath"); }
        }
        [ClientName("propertyTypeMemberPath")]
        public string PropertyTypeMemberPath
        {
            get { return this._propertyTypeMemberPath; }
            set { this._propertyTypeMemberPath = value; MarkDirty("PropertyTypeMemberPath"); }
        }
        [ClientName("selectedMemberPath")]
        public string SelectedMemberPath
        {
            get { return this._selectedMemberPath; }
            set { this._selectedMemberPath = value; MarkDirty("SelectedMemberPath"); }
        }
        [ClientName("filterPlaceholderText")]
        public string FilterPlaceholderText
        {
            get { return this._filterPlaceholderText; }
            set { this._filterPlaceholderText = value; MarkDirty("FilterPlaceholderText"); }
        }
        [ClientName("searchInputType")]
        public string SearchInputType
        {
            get { return this._searchInputType; }
            set { this._searchInputType = value; MarkDirty("SearchInputType"); }
        }
        [ClientName("rowHeight")]
        public int RowHeight
        {
            get { return this._rowHeight; }
            // Every setter marks its property dirty even when the new value equals the current
            // one, so assigning 0 here is recorded although the field already holds 0.
            set { this._rowHeight = value; MarkDirty("RowHeight"); }
        }
        /// <summary>
        /// In FillMetadata all four Cell font properties map to the same web-side cellTextStyle,
        /// each through its own transform, so they are kept as separate values here.
        /// </summary>
        [ClientName("cellFontFamily")]
        [NativeProperty]
        public string CellFontFamily
        {
            get { return this._cellFontFamily; }
            set { this._cellFontFamily = value; MarkDirty("CellFontFamily"); }
        }
        [ClientName("cellFontSize")]
        [NativeProperty]
        public double CellFontSize
        {
            get { return this._cellFontSize; }
            set { this._cellFontSize = value; MarkDirty("CellFontSize"); }
        }
        [ClientName("cellFontStyle")]
        [NativeProperty]
        public string CellFontStyle
        {
            get { return this._cellFontStyle; }
            set { this._cellFontStyle = value; MarkDirty("CellFontStyle"); }
        }
        [ClientName("cellFontWeight")]
        [NativeProperty]
        public string CellFontWeight
        {
            get { return this._cellFontWeight; }
            set { this._cellFontWeight = value; MarkDirty("CellFontWeight"); }
        }
        /// <summary>
        /// FillMetadata lists the accepted names under "IndexType@names" as Selected and
        /// DeSelected. This setter does not check the string.
        /// </summary>
        [ClientName("indexType")]
        public string IndexType
        {
            get { return this._indexType; }
            set { this._indexType = value; MarkDirty("IndexType"); }
        }
        [ClientName("baseTheme")]
        public string BaseTheme
        {
            get { return this._baseTheme; }
            set { this._baseTheme = value; MarkDirty("BaseTheme"); }
        }
        [ClientName("density")]
        public string Density
        {
            get { return this._density; }
            set { this._density = value; MarkDirty("Density"); }
        }
        [ClientName("searchIconColor")]
        public string SearchIconColor
        {
            get { return this._searchIconColor; }
            set { this._searchIconColor = value; MarkDirty("SearchIconColor"); }
        }
        [ClientName("searchBackgroundColor")]
        public string SearchBackgroundColor
        {
            get { return this._searchBackgroundColor; }
            set { this._searchBackgroundColor = value; MarkDirty("SearchBackgroundColor"); }
        }
        [ClientName("labelClickTriggersChange")]
        public bool LabelClickTriggersChange
        {
            get { return this._labelClickTriggersChange; }
            set { this._labelClickTriggersChange = value; MarkDirty("LabelClickTriggersChange"); }
        }
        [ClientName("searchTextColor")]
        public string SearchTextColor
        {
            get { return this._searchTextColor; }
            set { this._searchTextColor = value; MarkDirty("SearchTextColor"); }
        }
        [ClientName("searchBorderColor")]
        public string SearchBorderColor
        {
            get { return this._searchBorderColor; }
            set { this._searchBorderColor = value; MarkDirty("SearchBorderColor"); }
        }
        /// <summary>
        /// Like the Cell font properties, the four Search font properties share searchTextStyle on
        /// the web side in FillMetadata.
        /// </summary>
        [ClientName("searchFontFamily")]
        [NativeProperty]
        public string SearchFontFamily
        {
            get { return this._searchFontFamily; }
            set { this._searchFontFamily = value; MarkDirty("SearchFontFamily"); }
        }
        [ClientName("searchFontSize")]
        [NativeProperty]
        public double SearchFontSize
        {
            get { return this._searchFontSize; }
            set { this._searchFontSize = value; MarkDirty("SearchFontSize"); }
        }
        [ClientName("searchFontStyle")]
        [NativeProperty]
        public string SearchFontStyle
        {
            get { return this._searchFontStyle; }
            set { this._searchFontStyle = value; MarkDirty("SearchFontStyle"); }
        }
        [ClientName("searchFontWeight")]
        [NativeProperty]
        public string SearchFontWeight
        {
            get { return this._searchFontWeight; }
            set { this._searchFontWeight = value; MarkDirty("SearchFontWeight"); }
        }
        [ClientName("checkboxTickColor")]
        public string CheckboxTickColor
        {
            get { return this._checkboxTickColor; }
            set { this._checkboxTickColor = value; MarkDirty("CheckboxTickColor"); }
        }
        [ClientName("checkboxCheckedBackgroundColor")]
        public string CheckboxCheckedBackgroundColor
        {
            get { return this._checkboxCheckedBackgroundColor; }
            set { this._checkboxCheckedBackgroundColor = value; MarkDirty("CheckboxCheckedBackgroundColor"); }
        }
        [ClientName("checkboxUncheckedBackgroundColor")]
        public string CheckboxUncheckedBackgroundColor
        {
            get { return this._checkboxUncheckedBackgroundColor; }
            set { this._checkboxUncheckedBackgroundColor = value; MarkDirty("CheckboxUncheckedBackgroundColor"); }
        }
        [ClientName("checkboxCheckedBorderColor")]
        public string CheckboxCheckedBorderColor
        {
            get { return this._checkboxCheckedBorderColor; }
            set { this._checkboxCheckedBorderColor = value; MarkDirty("CheckboxCheckedBorderColor"); }
        }
        [ClientName("checkboxUncheckedBorderColor")]
        public string CheckboxUncheckedBorderColor
        {
            get { return this._checkboxUncheckedBorderColor; }
            set { this._checkboxUncheckedBorderColor = value; MarkDirty("CheckboxUncheckedBorderColor"); }
        }
        [ClientName("checkboxCornerRadius")]
        public double CheckboxCornerRadius
        {
            get { return this._checkboxCornerRadius; }
            set { this._checkboxCornerRadius = value; MarkDirty("CheckboxCornerRadius"); }
        }
        [ClientName("scrollbarStyle")]
        public string ScrollbarStyle
        {
            get { return this._scrollbarStyle; }
            set { this._scrollbarStyle = value; MarkDirty("ScrollbarStyle"); }
        }
        [ClientName("scrollbarBackground")]
        public string ScrollbarBackground
        {
            get { return this._scrollbarBackground; }
            set { this._scrollbarBackground = value; MarkDirty("ScrollbarBackground"); }
        }
        [ClientName("selectAllCaption")]
        public string SelectAllCaption
        {
            get { return this._selectAllCaption; }
            set { this._selectAllCaption = value; MarkDirty("SelectAllCaption"); }
        }
        [ClientName("selectAllCaptionTextColor")]
        public string SelectAllCaptionTextColor
        {
            get { return this._selectAllCaptionTextColor; }
            set { this._selectAllCaptionTextColor = value; MarkDirty("SelectAllCaptionTextColor"); }
        }
        [ClientName("actualSelectAllCaptionTextColor")]
        public string ActualSelectAllCaptionTextColor
        {
            get { return this._actualSelectAllCaptionTextColor; }
            set { this._actualSelectAllCaptionTextColor = value; MarkDirty("ActualSelectAllCaptionTextColor"); }
        }
        [ClientName("showSelectAll")]
        public bool ShowSelectAll
        {
            get { return this._showSelectAll; }
            set { this._showSelectAll = value; MarkDirty("ShowSelectAll"); }
        }
        [ClientName("backgroundColor")]
        public string BackgroundColor
        {
            get { return this._backgroundColor; }
            set { this._backgroundColor = value; MarkDirty("BackgroundColor"); }
        }
        [ClientName("rowHoverBackgroundColor")]
        public string RowHoverBackgroundColor
        {
            get { return this._rowHoverBackgroundColor; }
            set { this._rowHoverBackgroundColor = value; MarkDirty("RowHoverBackgroundColor"); }
        }
        [ClientName("textColor")]
        public string TextColor
        {
            get { return this._textColor; }
            set { this._textColor = value; MarkDirty("TextColor"); }
        }
        [ClientName("showFilter")]
        public bool ShowFilter
        {
            get { return this._showFilter; }
            set { this._showFilter = value; MarkDirty("ShowFilter"); }
        }
        [ClientName("isRowHoverEnabled")]
        public bool IsRowHoverEnabled
        {
            get { return this._isRowHoverEnabled; }
            set { this._isRowHoverEnabled = value; MarkDirty("IsRowHoverEnabled"); }
        }
        [ClientName("checkboxAlignedRight")]
        public bool CheckboxAlignedRight
        {
            get { return this._checkboxAlignedRight; }
            set { this._checkboxAlignedRight = value; MarkDirty("CheckboxAlignedRight"); }
        }
        /// <summary>
        /// The backing field drops the Ref suffix, but the MarkDirty key and the metadata key both
        /// keep it. Renaming the property means changing both strings.
        /// </summary>
        private string _selectedKeyAdded;
        /// <summary>
        /// Event members hold a string reference to a handler, not a delegate. FillMetadata types
        /// each one as EventRef, with the client event name after the double colon.
        /// </summary>
        [ClientName("selectedKeyAddedRef")]
        [NativeProperty]
        public string SelectedKeyAddedRef
        {
            get { return this._selectedKeyAdded; }
            set { this._selectedKeyAdded = value; MarkDirty("SelectedKeyAddedRef"); }
        }
        private string _selectedKeyRemoved;
        [ClientName("selectedKeyRemovedRef")]
        [NativeProperty]
        public string SelectedKeyRemovedRef
        {
            get { return this._selectedKeyRemoved; }
            set { this._selectedKeyRemoved = value; MarkDirty("SelectedKeyRemovedRef"); }
        }
        private string _checkedChanged;
        [ClientName("checkedChangedRef")]
        [NativeProperty]
        public string CheckedChangedRef
        {
            get { return this._checkedChanged; }
            set { this._checkedChanged = value; MarkDirty("CheckedChangedRef"); }
        }
        private string _labelClicked;
        [ClientName("labelClickedRef")]
        [NativeProperty]
        public string LabelClickedRef
        {
            get { return this._labelClicked; }
            set { this._labelClicked = value; MarkDirty("LabelClickedRef"); }
        }
        private string _indexTypeChanged;
        [ClientName("indexTypeChangedRef")]
        [NativeProperty]
        public string IndexTypeChangedRef
        {
            get { return this._indexTypeChanged; }
            set { this._indexTypeChanged = value; MarkDirty("IndexTypeChangedRef"); }
        }
        private string _keysCleared;
        [ClientName("keysClearedRef")]
        [NativeProperty]
        public string KeysClearedRef
        {
            get { return this._keysCleared; }
            set { this._keysCleared = value; MarkDirty("KeysClearedRef"); }
        }
        private string _selectAllCheckboxChanged;
        [ClientName("selectAllCheckboxChangedRef")]
        [NativeProperty]
        public string SelectAllCheckboxChangedRef
        {
            get { return this._selectAllCheckboxChanged; }
            set { this._selectAllCheckboxChanged = value; MarkDirty("SelectAllCheckboxChangedRef"); }
        }
    }
}
