namespace FenvaVan.Blazor.Controls.Description
{
    using System;
    using System.ComponentModel;
    using System.Runtime.CompilerServices;

    [DontObfuscate]
    [DontHide]
    public class ListPanelDescription : Description
    {
        /// <summary>
        /// This and the other enum-like settings (ActivationMode, SelectionBehavior,
        /// ScrollbarStyle, Orientation) are plain strings, and no setter here checks their values.
        /// </summary>
        private string _selectionMode;

        private bool _isActiveRowStyleEnabled;

        private string _selectedBackground;

        private string _normalBackground;

        private string _activationBorder;

        private int _activationBorderLeftWidth;

        private int _activationBorderTopWidth;

        private int _activationBorderRightWidth;

        private int _activationBorderBottomWidth;

        private string _activationMode;

        private string _selectionBehavior;

        /// <summary>
        /// Array-valued properties keep the caller's array as given. Changing its elements
        /// afterwards does not call MarkDirty, so assign a new array to record a change.
        /// </summary>
        private string[] _primaryKey;

        private string[] _actualPrimaryKey;

        private object[] _selectedItems;

        private ListPanelPrimaryKeyValueDescription[] _selectedKeys;

        private string _dataSourceRef;

        private BaseDataSourceDescription _dataSource;

        private string[] _schemaIncludedProperties;

        private double _itemSpacing;

        private int _rowHeight;

        private double _actualRowHeight;

        private string _cellFontFamily;

        private double _cellFontSize;

        private string _cellFontStyle;

        private string _cellFontWeight;

        private string _scrollbarStyle;

        private string _scrollbarBackground;

        private string _backgroundColor;

        private string _orientation;

        private bool _isCustomRowHeightEnabled;

        private string _textColor;

        private int _activeRow;

        private bool _notifyOnAllSelectionChanges;

        /// <summary>
        /// The backing fields for the event-reference properties drop the Ref suffix. MarkDirty
        /// still uses the property name, with Ref.
        /// </summary>
        private string _itemRecycled;

        private string _itemRebind;

        private string _selectedItemsChanged;

        private string _selectedKeysChanged;

        private string _selectionChanged;

        private string _activeRowChanged;

        private string _contentRefreshed;

        private string _rowUpdating;

        private string _itemWidthRequested;

        private string _itemHeightRequested;

        private string _itemClicked;

        /// <summary>
        /// Unlike the other event fields, this one keeps the leading capital of its property name.
        /// </summary>
        private string _ActualPrimaryKeyChange;

        /// <summary>
        /// Virtual, so a derived description can report a different type name.
        /// </summary>
        public virtual string Type { get { return "ListPanel"; } }

        public ListPanelDescription()
        {
        }

        [ClientName("selectionMode")]
        public string SelectionMode
        {
            get
            {
                return this._selectionMode;
            }

            set
            {
                // Each setter marks the property dirty even when the value is unchanged.
                this._selectionMode = value;
                MarkDirty("SelectionMode");
            }
        }

        [ClientName("isActiveRowStyleEnabled")]
        public bool IsActiveRowStyleEnabled
        {
            get
            {
                return this._isActiveRowStyleEnabled;
            }

            set
            {
                this._isActiveRowStyleEnabled = value;
                MarkDirty("IsActiveRowStyleEnabled");
            }
        }

        [ClientName("selectedBackground")]
        public string SelectedBackground
        {
            get
            {
                return this._selectedBackground;
            }

            set
            {
                this._selectedBackground = value;
                MarkDirty("SelectedBackground");
            }
        }

        [ClientName("normalBackground")]
        public string NormalBackground
        {
            get
            {
                return this._normalBackground;
            }

            set
            {
                this._normalBackground = value;
                MarkDirty("NormalBackground");
            }
        }

        [ClientName("activationBorder")]
        public string ActivationBorder
        {
            get
            {
                return this._activationBorder;
            }

            set
            {
                this._activationBorder = value;
                MarkDirty("ActivationBorder");
            }
        }

        /// <summary>
        /// The four border widths are separate ints, each set and marked dirty on its own. Setting
        /// one leaves the other three as they were.
        /// </summary>
        [ClientName("activationBorderLeftWidth")]
        public int ActivationBorderLeftWidth
        {
            get
            {
                return this._activationBorderLeftWidth;
            }

            set
            {
                this._activationBorderLeftWidth = value;
                MarkDirty("ActivationBorderLeftWidth");
            }
        }

        [ClientName("activationBorderTopWidth")]
        public int ActivationBorderTopWidth
        {
            get
            {
                return this._activationBorderTopWidth;
            }

            set
            {
                this._activationBorderTopWidth = value;
                MarkDirty("ActivationBorderTopWidth");
            }
        }

        [ClientName("activationBorderRightWidth")]
        public int ActivationBorderRightWidth
        {
            get
            {
                return this._activationBorderRightWidth;
            }

            set
            {
                this._activationBorderRightWidth = value;
                MarkDirty("ActivationBorderRightWidth");
            }
        }

        [ClientName("activationBorderBottomWidth")]
        public int ActivationBorderBottomWidth
        {
            get
            {
                return this._activationBorderBottomWidth;
            }

            set
            {
                this._activationBorderBottomWidth = value;
                MarkDirty("ActivationBorderBottomWidth");
            }
        }

        [ClientName("activationMode")]
        public string ActivationMode
        {
            get
            {
                return this._activationMode;
            }

            set
            {
                this._activationMode = value;
                MarkDirty("ActivationMode");
            }
        }

        [ClientName("selectionBehavior")]
        public string SelectionBehavior
        {
            get
            {
                return this._selectionBehavior;
            }

            set
            {
                this._selectionBehavior = value;
                MarkDirty("SelectionBehavior");
            }
        }

        [ClientName("primaryKey")]
        public string[] PrimaryKey
        {
            get
            {
                return this._primaryKey;
            }

            set
            {
                this._primaryKey = value;
                MarkDirty("PrimaryKey");
            }
        }

        /// <summary>
        /// ActualPrimaryKey and ActualRowHeight are plain settable values here. Nothing in this
        /// class derives them from PrimaryKey or RowHeight.
        /// </summary>
        [ClientName("actualPrimaryKey")]
        public string[] ActualPrimaryKey
        {
            get
            {
                return this._actualPrimaryKey;
            }

            set
            {
                this._actualPrimaryKey = value;
                MarkDirty("ActualPrimaryKey");
            }
        }

        [ClientName("selectedItems")]
        public object[] SelectedItems
        {
            get
            {
                return this._selectedItems;
            }

            set
            {
                this._selectedItems = value;
                MarkDirty("SelectedItems");
            }
        }

        /// <summary>
        /// Only replacing the whole array is recorded by this setter. Changes made inside an
        /// element are not seen here.
        /// </summary>
        [ClientName("selectedKeys")]
        public ListPanelPrimaryKeyValueDescription[] SelectedKeys
        {
            get
            {
                return this._selectedKeys;
            }

            set
            {
                this._selectedKeys = value;
                MarkDirty("SelectedKeys");
            }
        }

        /// <summary>
        /// DataSourceRef names a data source by string, while DataSource holds a description
        /// inline. Both can be set, each is marked dirty on its own, and nothing checks one against
        /// the other.
        /// </summary>
        [ClientName("dataSourceRef")]
        public string DataSourceRef
        {
            get
            {
                return this._dataSourceRef;
            }

            set
            {
                this._dataSourceRef = value;
                MarkDirty("DataSourceRef");
            }
        }

        [ClientName("dataSource")]
        public BaseDataSourceDescription DataSource
        {
            get
            {
                return this._dataSource;
            }

            set
            {
                this._dataSource = value;
                MarkDirty("DataSource");
            }
        }

        /// <summary>
        /// Null and an empty array are both stored as given and remain distinct values.
        /// </summary>
        [ClientName("schemaIncludedProperties")]
        public string[] SchemaIncludedProperties
        {
            get
            {
                return this._schemaIncludedProperties;
            }

            set
            {
                this._schemaIncludedProperties = value;
                MarkDirty("SchemaIncludedProperties");
            }
        }

        [ClientName("itemSpacing")]
        public double ItemSpacing
        {
            get
            {
                return this._itemSpacing;
            }

            set
            {
                this._itemSpacing = value;
                MarkDirty("ItemSpacing");
            }
        }

        /// <summary>
        /// RowHeight is an int while ActualRowHeight is a double. IsCustomRowHeightEnabled is a
        /// separate flag that this setter does not change.
        /// </summary>
        [ClientName("rowHeight")]
        public int RowHeight
        {
            get
            {
                return this._rowHeight;
            }

            set
            {
                this._rowHeight = value;
                MarkDirty("RowHeight");
            }
        }

        [ClientName("actualRowHeight")]
        public double ActualRowHeight
        {
            get
            {
                return this._actualRowHeight;
            }

            set
            {
                this._actualRowHeight = value;
                MarkDirty("ActualRowHeight");
            }
        }

        /// <summary>
        /// NativeProperty appears only on the cell font settings and the event references; the
        /// other properties carry just ClientName.
        /// </summary>
        [NativeProperty]
        [ClientName("cellFontFamily")]
        public string CellFontFamily
        {
            get
            {
                return this._cellFontFamily;
            }

            set
            {
                this._cellFontFamily = value;
                MarkDirty("CellFontFamily");
            }
        }

        [NativeProperty]
        [ClientName("cellFontSize")]
        public double CellFontSize
        {
            get
            {
                return this._cellFontSize;
            }

            set
            {
                this._cellFontSize = value;
                MarkDirty("CellFontSize");
            }
        }

        [NativeProperty]
        [ClientName("cellFontStyle")]
        public string CellFontStyle
        {
            get
            {
                return this._cellFontStyle;
            }

            set
            {
                this._cellFontStyle = value;
                MarkDirty("CellFontStyle");
            }
        }

        [NativeProperty]
        [ClientName("cellFontWeight")]
        public string CellFontWeight
        {
            get
            {
                return this._cellFontWeight;
            }

            set
            {
                this._cellFontWeight = value;
                MarkDirty("CellFontWeight");
            }
        }

        [ClientName("scrollbarStyle")]
        public string ScrollbarStyle
        {
            get
            {
                return this._scrollbarStyle;
            }

            set
            {
                this._scrollbarStyle = value;
                MarkDirty("ScrollbarStyle");
            }
        }

        [ClientName("scrollbarBackground")]
        public string ScrollbarBackground
        {
            get
            {
                return this._scrollbarBackground;
            }

            set
            {
                this._scrollbarBackground = value;
                MarkDirty("ScrollbarBackground");
            }
        }

        [ClientName("backgroundColor")]
        public string BackgroundColor
        {
            get
            {
                return this._backgroundColor;
            }

            set
            {
                this._backgroundColor = value;
                MarkDirty("BackgroundColor");
            }
        }

        [ClientName("orientation")]
        public string Orientation
        {
            get
            {
                return this._orientation;
            }

            set
            {
                this._orientation = value;
                MarkDirty("Orientation");
            }
        }

        [ClientName("isCustomRowHeightEnabled")]
        public bool IsCustomRowHeightEnabled
        {
            get
            {
                return this._isCustomRowHeightEnabled;
            }

            set
            {
                this._isCustomRowHeightEnabled = value;
                MarkDirty("IsCustomRowHeightEnabled");
            }
        }

        [ClientName("textColor")]
        public string TextColor
        {
            get
            {
                return this._textColor;
            }

            set
            {
                this._textColor = value;
                MarkDirty("TextColor");
            }
        }

        /// <summary>
        /// Reads 0 until set, so reading the property cannot tell an unset value from an explicit
        /// 0.
        /// </summary>
        [ClientName("activeRow")]
        public int ActiveRow
        {
            get
            {
                return this._activeRow;
            }

            set
            {
                this._activeRow = value;
                MarkDirty("ActiveRow");
            }
        }

        [ClientName("notifyOnAllSelectionChanges")]
        public bool NotifyOnAllSelectionChanges
        {
            get
            {
                return this._notifyOnAllSelectionChanges;
            }

            set
            {
                this._notifyOnAllSelectionChanges = value;
                MarkDirty("NotifyOnAllSelectionChanges");
            }
        }

        /// <summary>
        /// Each event reference holds a string that names a handler, not a delegate. The setter
        /// stores it without checking.
        /// </summary>
        [NativeProperty]
        [ClientName("itemRecycledRef")]
        public string ItemRecycledRef
        {
            get
            {
                return this._itemRecycled;
            }

            set
            {
                this._itemRecycled = value;
                MarkDirty("ItemRecycledRef");
            }
        }

        [NativeProperty]
        [ClientName("itemRebindRef")]
        public string ItemRebindRef
        {
            get
            {
                return this._itemRebind;
            }

            set
            {
                this._itemRebind = value;
                MarkDirty("ItemRebindRef");
            }
        }

        [NativeProperty]
        [ClientName("selectedItemsChangedRef")]
        public string SelectedItemsChangedRef
        {
            get
            {
                return this._selectedItemsChanged;
            }

            set
            {
                this._selectedItemsChanged = value;
                MarkDirty("SelectedItemsChangedRef");
            }
        }

        [NativeProperty]
        [ClientName("selectedKeysChangedRef")]
        public string SelectedKeysChangedRef
        {
            get
            {
                return this._selectedKeysChanged;
            }

            set
            {
                this._selectedKeysChanged = value;
                MarkDirty("SelectedKeysChangedRef");
            }
        }

        [NativeProperty]
        [ClientName("selectionChangedRef")]
        public string SelectionChangedRef
        {
            get
            {
                return this._selectionChanged;
            }

            set
            {
                this._selectionChanged = value;
                MarkDirty("SelectionChangedRef");
            }
        }

        [NativeProperty]
        [ClientName("activeRowChangedRef")]
        public string ActiveRowChangedRef
        {
            get
            {
                return this._activeRowChanged;
            }

            set
            {
                this._activeRowChanged = value;
                MarkDirty("ActiveRowChangedRef");
            }
        }

        [NativeProperty]
        [ClientName("contentRefreshedRef")]
        public string ContentRefreshedRef
        {
            get
            {
                return this._contentRefreshed;
            }

            set
            {
                this._contentRefreshed = value;
                MarkDirty("ContentRefreshedRef");
            }
        }

        [NativeProperty]
        [ClientName("rowUpdatingRef")]
        public string RowUpdatingRef
        {
            get
            {
                return this._rowUpdating;
            }

            set
            {
                this._rowUpdating = value;
                MarkDirty("RowUpdatingRef");
            }
        }

        [NativeProperty]
        [ClientName("itemWidthRequestedRef")]
        public string ItemWidthRequestedRef
        {
            get
            {
                return this._itemWidthRequested;
            }

            set
            {
                this._itemWidthRequested = value;
                MarkDirty("ItemWidthRequestedRef");
            }
        }

        [NativeProperty]
        [ClientName("itemHeightRequestedRef")]
        public string ItemHeightRequestedRef
        {
            get
            {
                return this._itemHeightRequested;
            }

            set
            {
                this._itemHeightRequested = value;
                MarkDirty("ItemHeightRequestedRef");
            }
        }

        [NativeProperty]
        [ClientName("itemClickedRef")]
        public string ItemClickedRef
        {
            get
            {
                return this._itemClicked;
            }

            set
            {
                this._itemClicked = value;
                MarkDirty("ItemClickedRef");
            }
        }

        /// <summary>
        /// Its ClientName ends in "Change", not "Changed", like the actualMinimumValueChange event
        /// reference in the gauge metadata.
        /// </summary>
        [NativeProperty]
        [ClientName("actualPrimaryKeyChangeRef")]
        public string ActualPrimaryKeyChangeRef
        {
            get
            {
                return this._ActualPrimaryKeyChange;
            }

            set
            {
                this._ActualPrimaryKeyChange = value;
                MarkDirty("ActualPrimaryKeyChangeRef");
            }
        }
    }
}
