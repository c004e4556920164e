using System;
using static System.Linq.Enumerable;
using System.Dynamic;
using System.Linq;
using System.Linq.Expressions;
using System.Runtime.CompilerServices;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.JSInterop;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// The ListPanel control.
    /// </summary>
    public partial class IgbListPanel : BaseRendererControl
    {
        /// <summary>
        /// This fixed type name is reported to the base class. It is independent of the C# class
        /// name.
        /// </summary>
        public override string Type { get { return "ListPanel"; } }

        protected override void EnsureModulesLoaded()
        {
            // The module is registered once per IgBlazor instance. The check stops repeated calls
            // from registering it again.
            if (!IgbListPanelModule.IsLoadRequested(IgBlazor))
            {
                IgbListPanelModule.Register(IgBlazor);
            }
        }

        protected override ControlEventBehavior DefaultEventBehavior
        {
            get { return ControlEventBehavior.Queued; }
        }

        private ListPanelSelectionMode _selectionMode = default;
        /// <summary>
        /// Gets/sets the selection mode for this list panel.
        /// </summary>
        [Parameter]
        public ListPanelSelectionMode SelectionMode
        {
            get { return _selectionMode; }
            // Every assignment leaves SelectionMode dirty. A changed value is marked, and an
            // unchanged one is marked if it was not dirty yet. Assigning the current value, even
            // the default, therefore still sends it on the next serialization. The other guarded
            // setters in this class follow the same rule.
            set { if (_selectionMode != value || !IsPropDirty("SelectionMode")) { MarkPropDirty("SelectionMode"); } _selectionMode = value; }
        }

        private bool _isActiveRowStyleEnabled = default;
        /// <summary>
        /// Determines whether the active row should be styled with the selection background. Default value is false.
        /// </summary>
        [Parameter]
        public bool IsActiveRowStyleEnabled
        {
            get { return _isActiveRowStyleEnabled; }
            set { if (_isActiveRowStyleEnabled != value || !IsPropDirty("IsActiveRowStyleEnabled")) { MarkPropDirty("IsActiveRowStyleEnabled"); } _isActiveRowStyleEnabled = value; }
        }

        private string _selectedBackground = default;
        /// <summary>
        /// Gets/sets a custom selection color for selected list items.
        /// </summary>
        [Parameter]
        public string SelectedBackground
        {
            get { return _selectedBackground; }
            set { if (_selectedBackground != value || !IsPropDirty("SelectedBackground")) { MarkPropDirty("SelectedBackground"); } _selectedBackground = value; }
        }

        private string _normalBackground = default;
        /// <summary>
        /// Gets/sets a custom color for non-selected list items.
        /// </summary>
        [Parameter]
        public string NormalBackground
        {
            get { return _normalBackground; }
            set { if (_normalBackground != value || !IsPropDirty("NormalBackground")) { MarkPropDirty("NormalBackground"); } _normalBackground = value; }
        }

        private string _activationBorder = default;
        /// <summary>
        /// Gets/sets the activation border for active list panel items.
        /// </summary>
        [Parameter]
        public string ActivationBorder
        {
            get { return _activationBorder; }
            set { if (_activationBorder != value || !IsPropDirty("ActivationBorder")) { MarkPropDirty("ActivationBorder"); } _activationBorder = value; }
        }

        private int _activationBorderLeftWidth = default;
        [Parameter]
        public int ActivationBorderLeftWidth
        {
            get { return _activationBorderLeftWidth; }
            set { if (_activationBorderLeftWidth != value || !IsPropDirty("ActivationBorderLeftWidth")) { MarkPropDirty("ActivationBorderLeftWidth"); } _activationBorderLeftWidth = value; }
        }

        private int _activationBorderTopWidth = default;
        [Parameter]
        public int ActivationBorderTopWidth
        {
            get { return _activationBorderTopWidth; }
            set { if (_activationBorderTopWidth != value || !IsPropDirty("ActivationBorderTopWidth")) { MarkPropDirty("ActivationBorderTopWidth"); } _activationBorderTopWidth = value; }
        }

        private int _activationBorderRightWidth = default;
        [Parameter]
        public int ActivationBorderRightWidth
        {
            get { return _activationBorderRightWidth; }
            set { if (_activationBorderRightWidth != value || !IsPropDirty("ActivationBorderRightWidth")) { MarkPropDirty("ActivationBorderRightWidth"); } _activationBorderRightWidth = value; }
        }

        private int _activationBorderBottomWidth = default;
        [Parameter]
        public int ActivationBorderBottomWidth
        {
            get { return _activationBorderBottomWidth; }
            set { if (_activationBorderBottomWidth != value || !IsPropDirty("ActivationBorderBottomWidth")) { MarkPropDirty("ActivationBorderBottomWidth"); } _activationBorderBottomWidth = value; }
        }

        private ListPanelActivationMode _activationMode = default;
        [Parameter]
        public ListPanelActivationMode ActivationMode
        {
            get { return _activationMode; }
            set { if (_activationMode != value || !IsPropDirty("ActivationMode")) { MarkPropDirty("ActivationMode"); } _activationMode = value; }
        }

        private ListPanelSelectionBehavior _selectionBehavior = default;
        [Parameter]
        public ListPanelSelectionBehavior SelectionBehavior
        {
            get { return _selectionBehavior; }
            set { if (_selectionBehavior != value || !IsPropDirty("SelectionBehavior")) { MarkPropDirty("SelectionBehavior"); } _selectionBehavior = value; }
        }

        private string[] _primaryKey = default;
        /// <summary>
        /// Gets or sets the primary key for the list panel.
        /// </summary>
        [Parameter]
        public string[] PrimaryKey
        {
            get { return _primaryKey; }
            // Arrays compare by reference, so a new array holding the same keys counts as a
            // change. Editing elements of the assigned array marks nothing; reassign it after the
            // property has been serialized to have it sent again.
            set { if (_primaryKey != value || !IsPropDirty("PrimaryKey")) { MarkPropDirty("PrimaryKey"); } _primaryKey = value; }
        }

        private string[] _actualPrimaryKey = default;
        [Parameter]
        public string[] ActualPrimaryKey
        {
            get { return _actualPrimaryKey; }
            set { if (_actualPrimaryKey != value || !IsPropDirty("ActualPrimaryKey")) { MarkPropDirty("ActualPrimaryKey"); } _actualPrimaryKey = value; }
        }

        public async Task<string[]> GetCurrentActualPrimaryKeyAsync()
        {
            // The cached _actualPrimaryKey changes only through the setter or while
            // ActualPrimaryKeyChanged has a callback. This call asks the browser-side control
            // instead.
            object __retVal = await InvokeMethod("p:ActualPrimaryKey", new object[] { }, new string[] { }, null);
            return ReturnToStringArray(__retVal);
        }

        public string[] GetCurrentActualPrimaryKey()
        {
            object __retVal = InvokeMethodSync("p:ActualPrimaryKey", new object[] { }, new string[] { }, null);
            return ReturnToStringArray(__retVal);
        }

        private IgbListPanelSelectedItemsCollection _selectedItems = null;
        public IgbListPanelSelectedItemsCollection SelectedItems
        {
            get
            {
                // The collection is created on first read, with this panel as owner and
                // "SelectedItems" as property name. Reading it marks nothing dirty.
                if (_selectedItems == null)
                {
                    _selectedItems = new IgbListPanelSelectedItemsCollection(this, "SelectedItems");
                }
                return _selectedItems;
            }
            // Assigning marks SelectedItems dirty, so the whole collection is serialized next
            // time. Besides derived classes, only the direct-render path of SelectedItemsChanged
            // assigns it.
            protected set { if (_selectedItems != value || !IsPropDirty("SelectedItems")) { MarkPropDirty("SelectedItems"); } _selectedItems = value; }
        }

        public async Task<IgbListPanelSelectedItemsCollection> GetCurrentSelectedItemsAsync()
        {
            object __retVal = await InvokeMethod("p:SelectedItems", new object[] { }, new string[] { }, null);
            if (__retVal == null) { return null; }
            // The collection is built with no owner and no property name. It is not the instance
            // SelectedItems returns and is not attached to this panel. A null reply yields null,
            // not an empty collection.
            IgbListPanelSelectedItemsCollection __retAsType = (IgbListPanelSelectedItemsCollection)new IgbListPanelSelectedItemsCollection(null, null).Fill(ReturnToObjectArray(__retVal));
            if (__retAsType == null) { return null; }
            return (IgbListPanelSelectedItemsCollection)__retAsType;
        }

        public IgbListPanelSelectedItemsCollection GetCurrentSelectedItems()
        {
            object __retVal = InvokeMethodSync("p:SelectedItems", new object[] { }, new string[] { }, null);
            if (__retVal == null) { return null; }
            IgbListPanelSelectedItemsCollection __retAsType = (IgbListPanelSelectedItemsCollection)new IgbListPanelSelectedItemsCollection(null, null).Fill(ReturnToObjectArray(__retVal));
            if (__retAsType == null) { return null; }
            return (IgbListPanelSelectedItemsCollection)__retAsType;
        }

        private IgbListPanelSelectedKeysCollection _selectedKeys = null;
        public IgbListPanelSelectedKeysCollection SelectedKeys
        {
            get
            {
                if (_selectedKeys == null)
                {
                    _selectedKeys = new IgbListPanelSelectedKeysCollection(this, "SelectedKeys");
                }
                return _selectedKeys;
            }
            // Assigning marks SelectedKeys dirty. Besides derived classes, only the direct-render
            // path of SelectedKeysChanged assigns it.
            protected set { if (_selectedKeys != value || !IsPropDirty("SelectedKeys")) { MarkPropDirty("SelectedKeys"); } _selectedKeys = value; }
        }

        public async Task<IgbListPanelSelectedKeysCollection> GetCurrentSelectedKeysAsync()
        {
            object __retVal = await InvokeMethod("p:SelectedKeys", new object[] { }, new string[] { }, null);
            if (__retVal == null) { return null; }
            // Here the panel is passed as owner but no property name is given, so the result is
            // still separate from the SelectedKeys instance. A null reply yields null.
            IgbListPanelSelectedKeysCollection __retAsType = (IgbListPanelSelectedKeysCollection)new IgbListPanelSelectedKeysCollection(this, null).Fill(this.ReturnToObjectArray<IgbListPanelPrimaryKeyValue>(__retVal));
            if (__retAsType == null) { return null; }
            return (IgbListPanelSelectedKeysCollection)__retAsType;
        }

        public IgbListPanelSelectedKeysCollection GetCurrentSelectedKeys()
        {
            object __retVal = InvokeMethodSync("p:SelectedKeys", new object[] { }, new string[] { }, null);
            if (__retVal == null) { return null; }
            IgbListPanelSelectedKeysCollection __retAsType = (IgbListPanelSelectedKeysCollection)new IgbListPanelSelectedKeysCollection(this, null).Fill(this.ReturnToObjectArray<IgbListPanelPrimaryKeyValue>(__retVal));
            if (__retAsType == null) { return null; }
            return (IgbListPanelSelectedKeysCollection)__retAsType;
        }

        private object _dataSource = default;
        private string _dataSourceRef = null;
        /// <summary>
        /// Gets/Sets the data source.    Note there are many ways for the list panel to bind data. We can provide vanilla JSON objects: 
        /// container.dataSource = "[ { ProductName: \'Headphones\', UnitPrice: 19.99 },  { ProductName: \'Gadget\', UnitPrice: 9.99 },  { ProductName: \'Widget\', UnitPrice: 4.99 },  { ProductName: \'Sprocket\', UnitPrice: 2.99 }]";
        /// </summary>
        [Parameter]
        public object DataSource
        {
            get
            {
                return _dataSource;
            }
            set
            {
                var prevVal = _dataSource;
                // Data source components take their own path. DataSource is marked dirty on every
                // assignment, even when the same instance is assigned again; that instance is then
                // detached and reattached.
                if (value is IgbBaseDataSource)
                {
                    // When a script ref is present, OnRefChanged is first called with a null new
                    // value, and the name it reports replaces _dataSourceRef.
                    if (_dataSourceRef != null)
                    {
                        OnRefChanged("DataSource", prevVal, null, false, false, (refName, old, newValue) =>
                        {
                            _dataSourceRef = refName; MarkPropDirty("DataSourceRef");
                        });
                    } 
                    // The old value is detached before the field is overwritten and the new one
                    // attached after. Reversing the order would detach the new value instead of
                    // the old one.
                    if (_dataSource is BaseRendererElement) {
                        DetachChild((BaseRendererElement)_dataSource);
                    }
                    MarkPropDirty("DataSource");
                    _dataSource = value;
                    if (_dataSource is BaseRendererElement) {
                        AttachChild((BaseRendererElement)_dataSource);
                    }
                } else 
                if (prevVal != value || !IsPropDirty("DataSource")) 
                {
                    MarkPropDirty("DataSource");
                    _dataSource = value;
                    OnRefChanged("DataSource", prevVal, value, false, false, (refName, old, newValue) => {
                        _dataSourceRef = refName; MarkPropDirty("DataSourceRef");
                    });
                }
            }
        }

        private string _dataSourceScript = default;
        /// <summary>
        /// Gets/Sets the data source.    Note there are many ways for the list panel to bind data. We can provide vanilla JSON objects: 
        /// container.dataSource = "[ { ProductName: \'Headphones\', UnitPrice: 19.99 },  { ProductName: \'Gadget\', UnitPrice: 9.99 },  { ProductName: \'Widget\', UnitPrice: 4.99 },  { ProductName: \'Sprocket\', UnitPrice: 2.99 }]";
        /// </summary>
        [Parameter]
        public string DataSourceScript
        {
            get
            {
                return _dataSourceScript;
            }
            set
            {
                var prevVal = _dataSourceScript;
                // DataSourceScript shares the DataSource dirty key and the _dataSourceRef field
                // with DataSource. It passes true where DataSource passes false as OnRefChanged's
                // fourth argument. Whichever of the two is set last determines the dataSourceRef
                // that is sent.
                if (prevVal != value || !IsPropDirty("DataSource")) 
                {
                    MarkPropDirty("DataSource");
                    OnRefChanged("DataSource", prevVal, value, true, false, (refName, old, newValue) => {
                        _dataSourceRef = refName; MarkPropDirty("DataSourceRef");
                    });
                }
            }
        }

        private string[] _schemaIncludedProperties = default;
        [Parameter]
        public string[] SchemaIncludedProperties
        {
            get { return _schemaIncludedProperties; }
            set { if (_schemaIncludedProperties != value || !IsPropDirty("SchemaIncludedProperties")) { MarkPropDirty("SchemaIncludedProperties"); } _schemaIncludedProperties = value; }
        }

        private double _itemSpacing = default;
        [Parameter]
        public double ItemSpacing
        {
            get { return _itemSpacing; }
            set { if (_itemSpacing != value || !IsPropDirty("ItemSpacing")) { MarkPropDirty("ItemSpacing"); } _itemSpacing = value; }
        }

        private int _rowHeight = default;
        /// <summary>
        /// Gets or sets the height of a single row. Only applicable when the property IsCustomRowHeightEnabled is set to true.
        /// </summary>
        [Parameter]
        public int RowHeight
        {
            get { return _rowHeight; }
            set { if (_rowHeight != value || !IsPropDirty("RowHeight")) { MarkPropDirty("RowHeight"); } _rowHeight = value; }
        }

        private double _actualRowHeight = default;
        /// <summary>
        /// Gets the actual height of a single row.
        /// </summary>
        [Parameter]
        public double ActualRowHeight
        {
            get { return _actualRowHeight; }
            set { if (_actualRowHeight != value || !IsPropDirty("ActualRowHeight")) { MarkPropDirty("ActualRowHeight"); } _actualRowHeight = value; }
        }

        private string _cellFontFamily = default;
        [Parameter]
        public string CellFontFamily
        {
            get { return _cellFontFamily; }
            // The font setters mark dirty unconditionally. The result is the same as with the
            // guarded setters: after any assignment the value goes out on the next serialization.
            set { _cellFontFamily = value; MarkPropDirty("CellFontFamily"); }
        }

        /// <summary>
        /// The initial 14 is held only on this side. SerializeCore sends CellFontSize only once it
        /// is dirty, so nothing is sent for it until the property is assigned.
        /// </summary>
        private double _cellFontSize = 14;
        [Parameter]
        public double CellFontSize
        {
            get { return _cellFontSize; }
            set { _cellFontSize = value; MarkPropDirty("CellFontSize"); }
        }

        private string _cellFontStyle = default;
        [Parameter]
        public string CellFontStyle
        {
            get { return _cellFontStyle; }
            set { _cellFontStyle = value; MarkPropDirty("CellFontStyle"); }
        }

        private string _cellFontWeight = default;
        [Parameter]
        public string CellFontWeight
        {
            get { return _cellFontWeight; }
            set { _cellFontWeight = value; MarkPropDirty("CellFontWeight"); }
        }

        private ScrollbarStyle _scrollbarStyle = default;
        [Parameter]
        public ScrollbarStyle ScrollbarStyle
        {
            get { return _scrollbarStyle; }
            set { if (_scrollbarStyle != value || !IsPropDirty("ScrollbarStyle")) { MarkPropDirty("ScrollbarStyle"); } _scrollbarStyle = value; }
        }

        private string _scrollbarBackground = default;
        /// <summary>
        /// Gets/sets a custom color for the scrollbar background.
        /// </summary>
        [Parameter]
        public string ScrollbarBackground
        {
            get { return _scrollbarBackground; }
            set { if (_scrollbarBackground != value || !IsPropDirty("ScrollbarBackground")) { MarkPropDirty("ScrollbarBackground"); } _scrollbarBackground = value; }
        }

        private string _backgroundColor = default;
        /// <summary>
        /// Gets/sets a custom color for the list panel background.
        /// </summary>
        [Parameter]
        public string BackgroundColor
        {
            get { return _backgroundColor; }
            set { if (_backgroundColor != value || !IsPropDirty("BackgroundColor")) { MarkPropDirty("BackgroundColor"); } _backgroundColor = value; }
        }

        private ListPanelOrientation _orientation = default;
        /// <summary>
        /// The scrolling orientation of the ListPanel.
        /// </summary>
        [Parameter]
        public ListPanelOrientation Orientation
        {
            get { return _orientation; }
            set { if (_orientation != value || !IsPropDirty("Orientation")) { MarkPropDirty("Orientation"); } _orientation = value; }
        }

        private bool _isCustomRowHeightEnabled = default;
        /// <summary>
        ///  Gets or sets whether the custom row height is enabled.
        /// </summary>
        [Parameter]
        public bool IsCustomRowHeightEnabled
        {
            get { return _isCustomRowHeightEnabled; }
            set { if (_isCustomRowHeightEnabled != value || !IsPropDirty("IsCustomRowHeightEnabled")) { MarkPropDirty("IsCustomRowHeightEnabled"); } _isCustomRowHeightEnabled = value; }
        }

        private string _textColor = default;
        /// <summary>
        /// Gets/sets custom color for the cell text.
        /// </summary>
        [Parameter]
        public string TextColor
        {
            get { return _textColor; }
            set { if (_textColor != value || !IsPropDirty("TextColor")) { MarkPropDirty("TextColor"); } _textColor = value; }
        }

        private int _activeRow = default;
        /// <summary>
        /// Gets/sets a 0-based index of the active item in the list panel.
        /// </summary>
        [Parameter]
        public int ActiveRow
        {
            get { return _activeRow; }
            set { if (_activeRow != value || !IsPropDirty("ActiveRow")) { MarkPropDirty("ActiveRow"); } _activeRow = value; }
        }

        /// <summary>
        /// Gets/sets a 0-based index of the active item in the list panel.
        /// </summary>
        public async Task<int> GetCurrentActiveRowAsync()
        {
            // ActiveRow follows the browser only while ActiveRowChanged has a handler. This call
            // reads the live 0-based index whatever the cached value is.
            object __retVal = await InvokeMethod("p:ActiveRow", new object[] { }, new string[] { }, null);
            return ReturnToInt(__retVal);
        }

        /// <summary>
        /// Gets/sets a 0-based index of the active item in the list panel.
        /// </summary>
        public int GetCurrentActiveRow()
        {
            object __retVal = InvokeMethodSync("p:ActiveRow", new object[] { }, new string[] { }, null);
            return ReturnToInt(__retVal);
        }

        private bool _notifyOnAllSelectionChanges = default;
        /// <summary>
        /// Gets/sets whether the inner code will notify for selection changes using the selectionChanged event no matter the cause.
        /// </summary>
        [Parameter]
        public bool NotifyOnAllSelectionChanges
        {
            get { return _notifyOnAllSelectionChanges; }
            set { if (_notifyOnAllSelectionChanges != value || !IsPropDirty("NotifyOnAllSelectionChanges")) { MarkPropDirty("NotifyOnAllSelectionChanges"); } _notifyOnAllSelectionChanges = value; }
        }

        /// <summary>
        /// Finds a sub-component by its name.
        /// </summary>
        public override object FindByName(string name)
        {
            var baseRes = base.FindByName(name);
            if (baseRes != null) { return baseRes; }

            // Only an already created SelectedKeys collection is searched; this check does not go
            // through the lazy getter. SelectedItems is not searched at all. A match from the base
            // lookup always wins.
            if (_selectedKeys != null && _selectedKeys.HasName(name))
            {
                return _selectedKeys.FindByName(name);
            }
            return null;
        }

        public async Task<IgbListPanelPrimaryKeyValue> GetRowKeyAsync(string[] primaryKey, int rowIndex)
        {
            // The type names run parallel to the arguments. Both arrays must keep the same order
            // and count.
            object __retVal = await InvokeMethod("getRowKey", new object[] { primaryKey, rowIndex }, new string[] { "StringArray", "Number" }, null);
            if (__retVal == null) { return null; }
            // A null reply yields null rather than an empty key value.
            IgbListPanelPrimaryKeyValue __retAsType = (IgbListPanelPrimaryKeyValue)ConvertReturnValue(__retVal, isModel: false, collProp: null, isInterface: false);
            if (__retAsType == null) { return null; }
            return (IgbListPanelPrimaryKeyValue)__retAsType;
        }

        public IgbListPanelPrimaryKeyValue GetRowKey(string[] primaryKey, int rowIndex)
        {
            object __retVal = InvokeMethodSync("getRowKey", new object[] { primaryKey, rowIndex }, new string[] { "StringArray", "Number" }, null);
            if (__retVal == null) { return null; }
            IgbListPanelPrimaryKeyValue __retAsType = (IgbListPanelPrimaryKeyValue)ConvertReturnValue(__retVal, isModel: false, collProp: null, isInterface: false);
            if (__retAsType == null) { return null; }
            return (IgbListPanelPrimaryKeyValue)__retAsType;
        }

        public async Task<IgbListPanelPrimaryKeyValue> GetItemKeyAsync(string[] primaryKey, object item_)
        {
            // The item is converted with ObjectToParam and tagged as Json to match its slot in the
            // arguments.
            object __retVal = await InvokeMethod("getItemKey", new object[] { primaryKey, ObjectToParam(item_) }, new string[] { "StringArray", "Json" }, null);
            if (__retVal == null) { return null; }
            IgbListPanelPrimaryKeyValue __retAsType = (IgbListPanelPrimaryKeyValue)ConvertReturnValue(__retVal, isModel: false, collProp: null, isInterface: false);
            if (__retAsType == null) { return null; }
            return (IgbListPanelPrimaryKeyValue)__retAsType;
        }

        public IgbListPanelPrimaryKeyValue GetItemKey(string[] primaryKey, object item_)
        {
            object __retVal = InvokeMethodSync("getItemKey", new object[] { primaryKey, ObjectToParam(item_) }, new string[] { "StringArray", "Json" }, null);
            if (__retVal == null) { return null; }
            IgbListPanelPrimaryKeyValue __retAsType = (IgbListPanelPrimaryKeyValue)ConvertReturnValue(__retVal, isModel: false, collProp: null, isInterface: false);
            if (__retAsType == null) { return null; }
            return (IgbListPanelPrimaryKeyValue)__retAsType;
        }

        public async Task<int> GetLastVisibleIndexAsync()
        {
            object __retVal = await InvokeMethod("getLastVisibleIndex", new object[] { }, new string[] { }, null);
            return ReturnToInt(__retVal);
        }

        public int GetLastVisibleIndex()
        {
            object __retVal = InvokeMethodSync("getLastVisibleIndex", new object[] { }, new string[] { }, null);
            return ReturnToInt(__retVal);
        }

        public async Task<int> GetFirstVisibleIndexAsync()
        {
            object __retVal = await InvokeMethod("getFirstVisibleIndex", new object[] { }, new string[] { }, null);
            return ReturnToInt(__retVal);
        }

        public int GetFirstVisibleIndex()
        {
            object __retVal = InvokeMethodSync("getFirstVisibleIndex", new object[] { }, new string[] { }, null);
            return ReturnToInt(__retVal);
        }

        public async Task InvalidateVisibleItemsAsync()
        {
            await InvokeMethod("invalidateVisibleItems", new object[] { }, new string[] { }, null);
        }

        public void InvalidateVisibleItems()
        {
            InvokeMethodSync("invalidateVisibleItems", new object[] { }, new string[] { }, null);
        }

        public async Task<int> DataIndexOfItemAsync(object item)
        {
            // The item is converted with ObjectToParam and tagged as Json. The reply is turned
            // into an int by ReturnToInt.
            object __retVal = await InvokeMethod("dataIndexOfItem", new object[] { ObjectToParam(item) }, new string[] { "Json" }, null);
            return ReturnToInt(__retVal);
        }

        public int DataIndexOfItem(object item)
        {
            object __retVal = InvokeMethodSync("dataIndexOfItem", new object[] { ObjectToParam(item) }, new string[] { "Json" }, null);
            return ReturnToInt(__retVal);
        }

        public async Task<object> ExportVisualDataAsync()
        {
            object __retVal = await InvokeMethod("exportVisualData", new object[] { }, new string[] { }, null);
            if (__retVal == null) { return null; }
            // The reply is converted by ReturnToObject, and a null reply yields null.
            object __retAsType = this.ReturnToObject<object>(__retVal);
            if (__retAsType == null) { return null; }
            return (object)__retAsType;
        }

        public object ExportVisualData()
        {
            object __retVal = InvokeMethodSync("exportVisualData", new object[] { }, new string[] { }, null);
            if (__retVal == null) { return null; }
            object __retAsType = this.ReturnToObject<object>(__retVal);
            if (__retAsType == null) { return null; }
            return (object)__retAsType;
        }

        public async Task<string> ExportSerializedVisualDataAsync()
        {
            object __retVal = await InvokeMethod("exportSerializedVisualData", new object[] { }, new string[] { }, null);
            return ReturnToString(__retVal);
        }

        public string ExportSerializedVisualData()
        {
            object __retVal = InvokeMethodSync("exportSerializedVisualData", new object[] { }, new string[] { }, null);
            return ReturnToString(__retVal);
        }

        public async Task SelectAllRowsAsync()
        {
            await InvokeMethod("selectAllRows", new object[] { }, new string[] { }, null);
        }

        public void SelectAllRows()
        {
            InvokeMethodSync("selectAllRows", new object[] { }, new string[] { }, null);
        }

        /// <summary>
        /// The row number is a double and goes out tagged as Number.
        /// </summary>
        public async Task ScrollToRowByIndexAsync(double rowNumber)
        {
            await InvokeMethod("scrollToRowByIndex", new object[] { rowNumber }, new string[] { "Number" }, null);
        }

        public void ScrollToRowByIndex(double rowNumber)
        {
            InvokeMethodSync("scrollToRowByIndex", new object[] { rowNumber }, new string[] { "Number" }, null);
        }

        /// <summary>
        /// The row number is a double and goes out tagged as Number, like ScrollToRowByIndex.
        /// </summary>
        public async Task ScrollToLastRowByIndexAsync(double rowNumber)
        {
            await InvokeMethod("scrollToLastRowByIndex", new object[] { rowNumber }, new string[] { "Number" }, null);
        }

        public void ScrollToLastRowByIndex(double rowNumber)
        {
            InvokeMethodSync("scrollToLastRowByIndex", new object[] { rowNumber }, new string[] { "Number" }, null);
        }

        public async Task DeselectAllRowsAsync()
        {
            await InvokeMethod("deselectAllRows", new object[] { }, new string[] { }, null);
        }

        public void DeselectAllRows()
        {
            InvokeMethodSync("deselectAllRows", new object[] { }, new string[] { }, null);
        }

        private string _itemRecycledRef = null;
        private string _itemRecycledScript = null;
        /// <summary>
        /// Gets/Sets the codeToRun.
        /// </summary>
        [Parameter]
        public string ItemRecycledScript
        {
            get
            {
                return _itemRecycledScript;
            }
            set
            {
                // The previous value is always passed as null. The reported name lands in the same
                // _itemRecycledRef field the ItemRecycled handler uses.
                OnRefChanged("ItemRecycled", null, value, true, false, (refName, oldValue, newValue) => {
                    _itemRecycledRef = refName;
                    MarkPropDirty("ItemRecycledRef");
                });
            }
        }

        private System.Action<IgbListPanelContentRecycledEventArgs> _itemRecycled = null;
        [Parameter]
        public System.Action<IgbListPanelContentRecycledEventArgs> ItemRecycled
        {
            get {
                return _itemRecycled;
            }
            set
            {
                if (value != null)
                {
                    // Delegate inequality compares target and method. Assigning the same method
                    // group again therefore does nothing, while a lambda that captures variables
                    // is a new delegate each time and registers again.
                    if (value != _itemRecycled)
                    {
                        _itemRecycled = value;

                        // The last argument runs with the event arguments. For ItemRecycled it
                        // does nothing. SelectedItemsChanged, SelectedKeysChanged and
                        // ActiveRowChanged use it to update their matching property.
                        this.SetActionHandler<IgbListPanelContentRecycledEventArgs>(Name, "ItemRecycled", value, args => { });
                        // The handler path passes an "event:::"-prefixed name where
                        // ItemRecycledScript passes the script value. Both store the name
                        // OnRefChanged reports in _itemRecycledRef, so the one set last is the one
                        // sent.
                        OnRefChanged("ItemRecycled", null, "event:::ItemRecycled", true, false, (refName, oldValue, newValue) => {
                            _itemRecycledRef = refName;
                            MarkPropDirty("ItemRecycledRef");
                        });
                    } 
                }
                else
                {
                    // Clearing unregisters the handler. The callback then nulls the ref and marks
                    // it dirty, so a null itemRecycledRef is sent on the next serialization.
                    _itemRecycled = null;
                    this.SetActionHandler<IgbListPanelContentRecycledEventArgs>(Name, "ItemRecycled", null, null);
                    OnRefChanged("ItemRecycled", null, null, true, false, (refName, oldValue, newValue) => {
                        _itemRecycledRef = null;
                        MarkPropDirty("ItemRecycledRef");
                    });
                }
            }
        }

        private string _itemRebindRef = null;
        private string _itemRebindScript = null;
        /// <summary>
        /// Gets/Sets the codeToRun.
        /// </summary>
        [Parameter]
        public string ItemRebindScript
        {
            get
            {
                return _itemRebindScript;
            }
            set
            {
                OnRefChanged("ItemRebind", null, value, true, false, (refName, oldValue, newValue) => {
                    _itemRebindRef = refName;
                    MarkPropDirty("ItemRebindRef");
                });
            }
        }

        private System.Action<IgbListPanelContentRebindEventArgs> _itemRebind = null;
        [Parameter]
        public System.Action<IgbListPanelContentRebindEventArgs> ItemRebind
        {
            get {
                return _itemRebind;
            }
            set
            {
                if (value != null)
                {
                    if (value != _itemRebind)
                    {
                        _itemRebind = value;

                        this.SetActionHandler<IgbListPanelContentRebindEventArgs>(Name, "ItemRebind", value, args => { });
                        OnRefChanged("ItemRebind", null, "event:::ItemRebind", true, false, (refName, oldValue, newValue) => {
                            _itemRebindRef = refName;
                            MarkPropDirty("ItemRebindRef");
                        });
                    } 
                }
                else
                {
                    _itemRebind = null;
                    this.SetActionHandler<IgbListPanelContentRebindEventArgs>(Name, "ItemRebind", null, null);
                    OnRefChanged("ItemRebind", null, null, true, false, (refName, oldValue, newValue) => {
                        _itemRebindRef = null;
                        MarkPropDirty("ItemRebindRef");
                    });
                }
            }
        }

        private string _selectedItemsChangedRef = null;
        private string _selectedItemsChangedScript = null;
        /// <summary>
        /// Gets/Sets the codeToRun.
        /// </summary>
        [Parameter]
        public string SelectedItemsChangedScript
        {
            get
            {
                return _selectedItemsChangedScript;
            }
            set
            {
                OnRefChanged("SelectedItemsChanged", null, value, true, false, (refName, oldValue, newValue) => {
                    _selectedItemsChangedRef = refName;
                    MarkPropDirty("SelectedItemsChangedRef");
                });
            }
        }

        private System.Action<IgbListPanelSelectedItemsChangedEventArgs> _selectedItemsChanged = null;
        [Parameter]
        public System.Action<IgbListPanelSelectedItemsChangedEventArgs> SelectedItemsChanged
        {
            get {
                return _selectedItemsChanged;
            }
            set
            {
                if (value != null)
                {
                    if (value != _selectedItemsChanged)
                    {
                        _selectedItemsChanged = value;

                        // This lambda is what keeps SelectedItems in step with selection changes
                        // reported for the panel. Page code's own handler is registered alongside
                        // it.
                        this.SetActionHandler<IgbListPanelSelectedItemsChangedEventArgs>(Name, "SelectedItemsChanged", value, args => {
                            IgbListPanelSelectedItemsCollection __arg1 = null;
                            __arg1 = args.CurrentItems;
                            if (__arg1 != null) {
                                // The incoming collection becomes a child of this panel and takes
                                // the SelectedItems property name, the same owner and name the
                                // lazy getter gives its own collection. The previous collection is
                                // replaced, not merged, and a null collection is stored as null.
                                this.AttachChild<object>(__arg1);
                                __arg1.PropertyName = "SelectedItems";
                            }
                            if (UseDirectRender) 
                            {
                                SelectedItems = __arg1;
                            }
                            else {
                                // Writing the field skips MarkPropDirty, so a selection the
                                // browser has just reported is not queued to be sent back on the
                                // next serialization. With UseDirectRender the setter runs instead
                                // and marks SelectedItems dirty.
                                _selectedItems = __arg1;
                            }
                            OnPropertyPropagatedOut(Name, "SelectedItems");
                        });
                        OnRefChanged("SelectedItemsChanged", null, "event:::SelectedItemsChanged", true, false, (refName, oldValue, newValue) => {
                            _selectedItemsChangedRef = refName;
                            MarkPropDirty("SelectedItemsChangedRef");
                        });
                    } 
                }
                else
                {
                    _selectedItemsChanged = null;
                    this.SetActionHandler<IgbListPanelSelectedItemsChangedEventArgs>(Name, "SelectedItemsChanged", null, null);
                    OnRefChanged("SelectedItemsChanged", null, null, true, false, (refName, oldValue, newValue) => {
                        _selectedItemsChangedRef = null;
                        MarkPropDirty("SelectedItemsChangedRef");
                    });
                }
            }
        }

        private string _selectedKeysChangedRef = null;
        private string _selectedKeysChangedScript = null;
        /// <summary>
        /// Gets/Sets the codeToRun.
        /// </summary>
        [Parameter]
        public string SelectedKeysChangedScript
        {
            get
            {
                return _selectedKeysChangedScript;
            }
            set
            {
                OnRefChanged("SelectedKeysChanged", null, value, true, false, (refName, oldValue, newValue) => {
                    _selectedKeysChangedRef = refName;
                    MarkPropDirty("SelectedKeysChangedRef");
                });
            }
        }

        private System.Action<IgbListPanelSelectedKeysChangedEventArgs> _selectedKeysChanged = null;
        [Parameter]
        public System.Action<IgbListPanelSelectedKeysChangedEventArgs> SelectedKeysChanged
        {
            get {
                return _selectedKeysChanged;
            }
            set
            {
                if (value != null)
                {
                    if (value != _selectedKeysChanged)
                    {
                        _selectedKeysChanged = value;

                        this.SetActionHandler<IgbListPanelSelectedKeysChangedEventArgs>(Name, "SelectedKeysChanged", value, args => {
                            IgbListPanelSelectedKeysCollection __arg1 = null;
                            __arg1 = args.CurrentKeys;
                            if (__arg1 != null) {
                                // As with selected items, the reported keys collection is attached
                                // to this panel and renamed to SelectedKeys before it replaces the
                                // stored one.
                                this.AttachChild<IgbListPanelPrimaryKeyValue>(__arg1);
                                __arg1.PropertyName = "SelectedKeys";
                            }
                            if (UseDirectRender) 
                            {
                                SelectedKeys = __arg1;
                            }
                            else {
                                // Writing the field keeps SelectedKeys clean, so the keys just
                                // reported are not serialized back. The direct-render path goes
                                // through the setter and marks them dirty.
                                _selectedKeys = __arg1;
                            }
                            OnPropertyPropagatedOut(Name, "SelectedKeys");
                        });
                        OnRefChanged("SelectedKeysChanged", null, "event:::SelectedKeysChanged", true, false, (refName, oldValue, newValue) => {
                            _selectedKeysChangedRef = refName;
                            MarkPropDirty("SelectedKeysChangedRef");
                        });
                    } 
                }
                else
                {
                    _selectedKeysChanged = null;
                    this.SetActionHandler<IgbListPanelSelectedKeysChangedEventArgs>(Name, "SelectedKeysChanged", null, null);
                    OnRefChanged("SelectedKeysChanged", null, null, true, false, (refName, oldValue, newValue) => {
                        _selectedKeysChangedRef = null;
                        MarkPropDirty("SelectedKeysChangedRef");
                    });
                }
            }
        }

        private string _selectionChangedRef = null;
        private string _selectionChangedScript = null;
        /// <summary>
        /// Gets/Sets the codeToRun.
        /// </summary>
        [Parameter]
        public string SelectionChangedScript
        {
            get
            {
                return _selectionChangedScript;
            }
            set
            {
                OnRefChanged("SelectionChanged", null, value, true, false, (refName, oldValue, newValue) => {
                    _selectionChangedRef = refName;
                    MarkPropDirty("SelectionChangedRef");
                });
            }
        }

        private System.Action<IgbListPanelSelectionChangedEventArgs> _selectionChanged = null;
        [Parameter]
        public System.Action<IgbListPanelSelectionChangedEventArgs> SelectionChanged
        {
            get {
                return _selectionChanged;
            }
            set
            {
                if (value != null)
                {
                    if (value != _selectionChanged)
                    {
                        _selectionChanged = value;

                        this.SetActionHandler<IgbListPanelSelectionChangedEventArgs>(Name, "SelectionChanged", value, args => { });
                        OnRefChanged("SelectionChanged", null, "event:::SelectionChanged", true, false, (refName, oldValue, newValue) => {
                            _selectionChangedRef = refName;
                            MarkPropDirty("SelectionChangedRef");
                        });
                    } 
                }
                else
                {
                    _selectionChanged = null;
                    this.SetActionHandler<IgbListPanelSelectionChangedEventArgs>(Name, "SelectionChanged", null, null);
                    OnRefChanged("SelectionChanged", null, null, true, false, (refName, oldValue, newValue) => {
                        _selectionChangedRef = null;
                        MarkPropDirty("SelectionChangedRef");
                    });
                }
            }
        }

        private string _activeRowChangedRef = null;
        private string _activeRowChangedScript = null;
        /// <summary>
        /// Gets/Sets the codeToRun.
        /// </summary>
        [Parameter]
        public string ActiveRowChangedScript
        {
            get
            {
                return _activeRowChangedScript;
            }
            set
            {
                OnRefChanged("ActiveRowChanged", null, value, true, false, (refName, oldValue, newValue) => {
                    _activeRowChangedRef = refName;
                    MarkPropDirty("ActiveRowChangedRef");
                });
            }
        }

        private System.Action<IgbListPanelActiveRowChangedEventArgs> _activeRowChanged = null;
        [Parameter]
        public System.Action<IgbListPanelActiveRowChangedEventArgs> ActiveRowChanged
        {
            get {
                return _activeRowChanged;
            }
            set
            {
                if (value != null)
                {
                    if (value != _activeRowChanged)
                    {
                        _activeRowChanged = value;

                        // The new index is read from NewActiveRow. It replaces the cached
                        // ActiveRow without any range check.
                        this.SetActionHandler<IgbListPanelActiveRowChangedEventArgs>(Name, "ActiveRowChanged", value, args => {
                            int __arg1 = 0;
                            __arg1 = args.NewActiveRow;
                            if (UseDirectRender) 
                            {
                                ActiveRow = __arg1;
                            }
                            else {
                                // Writing the field directly leaves ActiveRow clean, so the row
                                // the browser just reported is not sent back. With UseDirectRender
                                // the setter marks it dirty.
                                _activeRow = __arg1;
                            }
                            OnPropertyPropagatedOut(Name, "ActiveRow");
                        });
                        OnRefChanged("ActiveRowChanged", null, "event:::ActiveRowChanged", true, false, (refName, oldValue, newValue) => {
                            _activeRowChangedRef = refName;
                            MarkPropDirty("ActiveRowChangedRef");
                        });
                    } 
                }
                else
                {
                    _activeRowChanged = null;
                    this.SetActionHandler<IgbListPanelActiveRowChangedEventArgs>(Name, "ActiveRowChanged", null, null);
                    OnRefChanged("ActiveRowChanged", null, null, true, false, (refName, oldValue, newValue) => {
                        _activeRowChangedRef = null;
                        MarkPropDirty("ActiveRowChangedRef");
                    });
                }
            }
        }

        private string _contentRefreshedRef = null;
        private string _contentRefreshedScript = null;
        /// <summary>
        /// Gets/Sets the codeToRun.
        /// </summary>
        [Parameter]
        public string ContentRefreshedScript
        {
            get
            {
                return _contentRefreshedScript;
            }
            set
            {
                OnRefChanged("ContentRefreshed", null, value, true, false, (refName, oldValue, newValue) => {
                    _contentRefreshedRef = refName;
                    MarkPropDirty("ContentRefreshedRef");
                });
            }
        }

        private System.Action<IgbListPanelContentRefreshedEventArgs> _contentRefreshed = null;
        [Parameter]
        public System.Action<IgbListPanelContentRefreshedEventArgs> ContentRefreshed
        {
            get {
                return _contentRefreshed;
            }
            set
            {
                if (value != null)
                {
                    if (value != _contentRefreshed)
                    {
                        _contentRefreshed = value;

                        this.SetActionHandler<IgbListPanelContentRefreshedEventArgs>(Name, "ContentRefreshed", value, args => { });
                        OnRefChanged("ContentRefreshed", null, "event:::ContentRefreshed", true, false, (refName, oldValue, newValue) => {
                            _contentRefreshedRef = refName;
                            MarkPropDirty("ContentRefreshedRef");
                        });
                    } 
                }
                else
                {
                    _contentRefreshed = null;
                    this.SetActionHandler<IgbListPanelContentRefreshedEventArgs>(Name, "ContentRefreshed", null, null);
                    OnRefChanged("ContentRefreshed", null, null, true, false, (refName, oldValue, newValue) => {
                        _contentRefreshedRef = null;
                        MarkPropDirty("ContentRefreshedRef");
                    });
                }
            }
        }

        private string _rowUpdatingRef = null;
        private string _rowUpdatingScript = null;
        /// <summary>
        /// Gets/Sets the codeToRun.
        /// </summary>
        [Parameter]
        public string RowUpdatingScript
        {
            get
            {
                return _rowUpdatingScript;
            }
            set
            {
                OnRefChanged("RowUpdating", null, value, true, false, (refName, oldValue, newValue) => {
                    _rowUpdatingRef = refName;
                    MarkPropDirty("RowUpdatingRef");
                });
            }
        }

        /// <summary>
        /// The field is nullable so that "never set" can be told apart from a stored callback. The
        /// getter maps null to Empty.
        /// </summary>
        private EventCallback<IgbListPanelTemplateItemUpdatingEventArgs>? _rowUpdating = default;
        [Parameter]
        public EventCallback<IgbListPanelTemplateItemUpdatingEventArgs> RowUpdating
        {
            get
            {
                if (!_rowUpdating.HasValue) { return EventCallback<IgbListPanelTemplateItemUpdatingEventArgs>.Empty; }
                return (EventCallback<IgbListPanelTemplateItemUpdatingEventArgs>)_rowUpdating;
            }
            set
            {
                // Assigning EventCallback.Empty is the way to remove the handler. The field
                // returns to null, so the getter reports Empty again.
                if (value.Equals(EventCallback<IgbListPanelTemplateItemUpdatingEventArgs>.Empty))
                {
                    _rowUpdating = null;
                    // Passing a null callback removes the handler registered under this name. The
                    // ref callback then nulls _rowUpdatingRef and marks it dirty.
                    this.SetHandler<IgbListPanelTemplateItemUpdatingEventArgs>(Name, "RowUpdating", (EventCallback<IgbListPanelTemplateItemUpdatingEventArgs>?) null, null);
                    OnRefChanged("RowUpdating", null, null, true, false, (refName, oldValue, newValue) =>
                    {
                        _rowUpdatingRef = null;
                        MarkPropDirty("RowUpdatingRef");
                    });
                }
                else
                {
                    // CompareEventCallbacks, using the shared eventCallbacksCache, decides whether
                    // the incoming callback differs from the stored one. An equal callback passed
                    // on each render is therefore not registered again and does not refresh the
                    // ref.
                    if (!CompareEventCallbacks<EventCallback<IgbListPanelTemplateItemUpdatingEventArgs>?>(value, _rowUpdating, ref eventCallbacksCache))
                    {
                        _rowUpdating = value;
                        this.SetHandler<IgbListPanelTemplateItemUpdatingEventArgs>(Name, "RowUpdating", _rowUpdating, args => { });
                        OnRefChanged("RowUpdating", null, "event:::RowUpdating", true, false, (refName, oldValue, newValue) =>
                        {
                            _rowUpdatingRef = refName;
                            MarkPropDirty("RowUpdatingRef");
                        });
                    }
                }
            }
        }

        private string _itemWidthRequestedRef = null;
        private string _itemWidthRequestedScript = null;
        /// <summary>
        /// Gets/Sets the codeToRun.
        /// </summary>
        [Parameter]
        public string ItemWidthRequestedScript
        {
            get
            {
                return _itemWidthRequestedScript;
            }
            set
            {
                OnRefChanged("ItemWidthRequested", null, value, true, false, (refName, oldValue, newValue) => {
                    _itemWidthRequestedRef = refName;
                    MarkPropDirty("ItemWidthRequestedRef");
                });
            }
        }

        private EventCallback<IgbListPanelTemplateWidthRequestedEventArgs>? _itemWidthRequested = default;
        [Parameter]
        public EventCallback<IgbListPanelTemplateWidthRequestedEventArgs> ItemWidthRequested
        {
            get
            {
                if (!_itemWidthRequested.HasValue) { return EventCallback<IgbListPanelTemplateWidthRequestedEventArgs>.Empty; }
                return (EventCallback<IgbListPanelTemplateWidthRequestedEventArgs>)_itemWidthRequested;
            }
            set
            {
                if (value.Equals(EventCallback<IgbListPanelTemplateWidthRequestedEventArgs>.Empty))
                {
                    _itemWidthRequested = null;
                    this.SetHandler<IgbListPanelTemplateWidthRequestedEventArgs>(Name, "ItemWidthRequested", (EventCallback<IgbListPanelTemplateWidthRequestedEventArgs>?) null, null);
                    OnRefChanged("ItemWidthRequested", null, null, true, false, (refName, oldValue, newValue) =>
                    {
                        _itemWidthRequestedRef = null;
                        MarkPropDirty("ItemWidthRequestedRef");
                    });
                }
                else
                {
                    // As with RowUpdating, an equal callback passed on each render does not
                    // register again.
                    if (!CompareEventCallbacks<EventCallback<IgbListPanelTemplateWidthRequestedEventArgs>?>(value, _itemWidthRequested, ref eventCallbacksCache))
                    {
                        _itemWidthRequested = value;
                        this.SetHandler<IgbListPanelTemplateWidthRequestedEventArgs>(Name, "ItemWidthRequested", _itemWidthRequested, args => { });
                        OnRefChanged("ItemWidthRequested", null, "event:::ItemWidthRequested", true, false, (refName, oldValue, newValue) =>
                        {
                            _itemWidthRequestedRef = refName;
                            MarkPropDirty("ItemWidthRequestedRef");
                        });
                    }
                }
            }
        }

        private string _itemHeightRequestedRef = null;
        private string _itemHeightRequestedScript = null;
        /// <summary>
        /// Gets/Sets the codeToRun.
        /// </summary>
        [Parameter]
        public string ItemHeightRequestedScript
        {
            get
            {
                return _itemHeightRequestedScript;
            }
            set
            {
                OnRefChanged("ItemHeightRequested", null, value, true, false, (refName, oldValue, newValue) => {
                    _itemHeightRequestedRef = refName;
                    MarkPropDirty("ItemHeightRequestedRef");
                });
            }
        }

        private EventCallback<IgbListPanelTemplateHeightRequestedEventArgs>? _itemHeightRequested = default;
        [Parameter]
        public EventCallback<IgbListPanelTemplateHeightRequestedEventArgs> ItemHeightRequested
        {
            get
            {
                if (!_itemHeightRequested.HasValue) { return EventCallback<IgbListPanelTemplateHeightRequestedEventArgs>.Empty; }
                return (EventCallback<IgbListPanelTemplateHeightRequestedEventArgs>)_itemHeightRequested;
            }
            set
            {
                if (value.Equals(EventCallback<IgbListPanelTemplateHeightRequestedEventArgs>.Empty))
                {
                    _itemHeightRequested = null;
                    this.SetHandler<IgbListPanelTemplateHeightRequestedEventArgs>(Name, "ItemHeightRequested", (EventCallback<IgbListPanelTemplateHeightRequestedEventArgs>?) null, null);
                    OnRefChanged("ItemHeightRequested", null, null, true, false, (refName, oldValue, newValue) =>
                    {
                        _itemHeightRequestedRef = null;
                        MarkPropDirty("ItemHeightRequestedRef");
                    });
                }
                else
                {
                    // As with RowUpdating, an equal callback passed on each render does not
                    // register again.
                    if (!CompareEventCallbacks<EventCallback<IgbListPanelTemplateHeightRequestedEventArgs>?>(value, _itemHeightRequested, ref eventCallbacksCache))
                    {
                        _itemHeightRequested = value;
                        this.SetHandler<IgbListPanelTemplateHeightRequestedEventArgs>(Name, "ItemHeightRequested", _itemHeightRequested, args => { });
                        OnRefChanged("ItemHeightRequested", null, "event:::ItemHeightRequested", true, false, (refName, oldValue, newValue) =>
                        {
                            _itemHeightRequestedRef = refName;
                            MarkPropDirty("ItemHeightRequestedRef");
                        });
                    }
                }
            }
        }

        private string _itemClickedRef = null;
        private string _itemClickedScript = null;
        /// <summary>
        /// Gets/Sets the codeToRun.
        /// </summary>
        [Parameter]
        public string ItemClickedScript
        {
            get
            {
                return _itemClickedScript;
            }
            set
            {
                OnRefChanged("ItemClicked", null, value, true, false, (refName, oldValue, newValue) => {
                    _itemClickedRef = refName;
                    MarkPropDirty("ItemClickedRef");
                });
            }
        }

        private EventCallback<IgbListPanelItemEventArgs>? _itemClicked = default;
        [Parameter]
        public EventCallback<IgbListPanelItemEventArgs> ItemClicked
        {
            get
            {
                if (!_itemClicked.HasValue) { return EventCallback<IgbListPanelItemEventArgs>.Empty; }
                return (EventCallback<IgbListPanelItemEventArgs>)_itemClicked;
            }
            set
            {
                if (value.Equals(EventCallback<IgbListPanelItemEventArgs>.Empty))
                {
                    _itemClicked = null;
                    this.SetHandler<IgbListPanelItemEventArgs>(Name, "ItemClicked", (EventCallback<IgbListPanelItemEventArgs>?) null, null);
                    OnRefChanged("ItemClicked", null, null, true, false, (refName, oldValue, newValue) =>
                    {
                        _itemClickedRef = null;
                        MarkPropDirty("ItemClickedRef");
                    });
                }
                else
                {
                    // As with RowUpdating, an equal callback passed on each render does not
                    // register again.
                    if (!CompareEventCallbacks<EventCallback<IgbListPanelItemEventArgs>?>(value, _itemClicked, ref eventCallbacksCache))
                    {
                        _itemClicked = value;
                        this.SetHandler<IgbListPanelItemEventArgs>(Name, "ItemClicked", _itemClicked, args => { });
                        OnRefChanged("ItemClicked", null, "event:::ItemClicked", true, false, (refName, oldValue, newValue) =>
                        {
                            _itemClickedRef = refName;
                            MarkPropDirty("ItemClickedRef");
                        });
                    }
                }
            }
        }

        private string _actualPrimaryKeyChangedRef = null;
        private string _actualPrimaryKeyChangedScript = null;
        /// <summary>
        /// Gets/Sets the codeToRun.
        /// </summary>
        [Parameter]
        public string ActualPrimaryKeyChangedScript
        {
            get
            {
                return _actualPrimaryKeyChangedScript;
            }
            set
            {
                // The event name, its dirty key and the serialized ref all use
                // "ActualPrimaryKeyChange", without the final d, while the fields say "Changed".
                // This MarkPropDirty key must keep matching the IsPropDirty key in SerializeCore,
                // or the ref is never written.
                OnRefChanged("ActualPrimaryKeyChange", null, value, true, false, (refName, oldValue, newValue) => {
                    _actualPrimaryKeyChangedRef = refName;
                    MarkPropDirty("ActualPrimaryKeyChangeRef");
                });
            }
        }

        private EventCallback<string[]>? _ActualPrimaryKeyChanged = default;
        [Parameter]
        public EventCallback<string[]> ActualPrimaryKeyChanged
        {
            get
            {
                if (!_ActualPrimaryKeyChanged.HasValue) { return EventCallback<string[]>.Empty; }
                return (EventCallback<string[]>)_ActualPrimaryKeyChanged;
            }
            set
            {
                if (value.Equals(EventCallback<string[]>.Empty))
                {
                    _ActualPrimaryKeyChanged = null;
                    // The converter is passed even when clearing. The value writer is null here,
                    // so _actualPrimaryKey stops being updated.
                    this.SetHandlerSimple<string[]>(Name, "ActualPrimaryKeyChange", (EventCallback<string[]>?) null, (iv) =>  { return ReturnToStringArray(iv); }, null);
                    OnRefChanged("ActualPrimaryKeyChange", null, null, true, false, (refName, oldValue, newValue) =>
                    {
                        _actualPrimaryKeyChangedRef = null;
                        MarkPropDirty("ActualPrimaryKeyChangeRef");
                    });
                }
                else
                {
                    // An equal callback passed on each render does not register again or replace
                    // the value writer.
                    if (!CompareEventCallbacks<EventCallback<string[]>?>(value, _ActualPrimaryKeyChanged, ref eventCallbacksCache))
                    {
                        _ActualPrimaryKeyChanged = value;
                        // The third argument turns the raw value into a string array before the
                        // callback sees it. The fourth writes it straight into _actualPrimaryKey,
                        // bypassing the setter, so ActualPrimaryKey is updated without being
                        // marked dirty. The empty branch passes no such writer, so the field
                        // follows the browser only while a callback is set.
                        this.SetHandlerSimple<string[]>(Name, "ActualPrimaryKeyChange", _ActualPrimaryKeyChanged, (iv) => { return ReturnToStringArray(iv); } , (e) => { _actualPrimaryKey = e; });
                        OnRefChanged("ActualPrimaryKeyChange", null, "event:::ActualPrimaryKeyChange", true, false, (refName, oldValue, newValue) =>
                        {
                            _actualPrimaryKeyChangedRef = refName;
                            MarkPropDirty("ActualPrimaryKeyChangeRef");
                        });
                    }
                }
            }
        }

        public IgbListPanel()
        {
            // Assigning placeholder handlers runs the setters, which register the lambdas that
            // copy each reported selection into SelectedItems and SelectedKeys. Those two
            // properties therefore follow the browser even when page code never sets a handler.
            // The backing fields are then cleared, so the getters report no handler and the first
            // real handler still passes the inequality check and registers itself. If null is
            // later assigned to either event, that registration is removed and the matching
            // collection stops being updated.
            SelectedItemsChanged = (IgbListPanelSelectedItemsChangedEventArgs e) => {  };
            _selectedItemsChanged = null;
            SelectedKeysChanged = (IgbListPanelSelectedKeysChangedEventArgs e) => {  };
            _selectedKeysChanged = null;
        }

        internal override void SerializeCore(RendererSerializer ser)
        {
            // Base properties are written before this control's own.
            base.SerializeCore(ser);
            // Each entry is written only when its dirty key matches, character for character, the
            // key its setter marks; a mismatch means the property is never sent. The written names
            // are the camel-cased forms used on the browser side.
            if (IsPropDirty("SelectionMode")) { ser.AddEnumProp("selectionMode", _selectionMode); }
            if (IsPropDirty("IsActiveRowStyleEnabled")) { ser.AddBooleanProp("isActiveRowStyleEnabled", _isActiveRowStyleEnabled); }
            if (IsPropDirty("SelectedBackground")) { ser.AddStringProp("selectedBackground", _selectedBackground); }
            if (IsPropDirty("NormalBackground")) { ser.AddStringProp("normalBackground", _normalBackground); }
            if (IsPropDirty("ActivationBorder")) { ser.AddStringProp("activationBorder", _activationBorder); }
            if (IsPropDirty("ActivationBorderLeftWidth")) { ser.AddNumberProp("activationBorderLeftWidth", _activationBorderLeftWidth); }
            if (IsPropDirty("ActivationBorderTopWidth")) { ser.AddNumberProp("activationBorderTopWidth", _activationBorderTopWidth); }
            if (IsPropDirty("ActivationBorderRightWidth")) { ser.AddNumberProp("activationBorderRightWidth", _activationBorderRightWidth); }
            if (IsPropDirty("ActivationBorderBottomWidth")) { ser.AddNumberProp("activationBorderBottomWidth", _activationBorderBottomWidth); }
            if (IsPropDirty("ActivationMode")) { ser.AddEnumProp("activationMode", _activationMode); }
            if (IsPropDirty("SelectionBehavior")) { ser.AddEnumProp("selectionBehavior", _selectionBehavior); }
            if (IsPropDirty("PrimaryKey")) { ser.AddArrayProp("primaryKey", _primaryKey); }
            if (IsPropDirty("ActualPrimaryKey")) { ser.AddArrayProp("actualPrimaryKey", _actualPrimaryKey); }
            // The field is read directly, so reaching this block never creates the lazy
            // collection. The collection is written whole, not as a change list.
            if (IsPropDirty("SelectedItems"))
            {
                var __selectedItems = _selectedItems;
                ser.AddCollectionProp<object>("selectedItems", __selectedItems);
            }
            if (IsPropDirty("SelectedKeys"))
            {
                var __selectedKeys = _selectedKeys;
                ser.AddCollectionProp<IgbListPanelPrimaryKeyValue>("selectedKeys", __selectedKeys);
            }
            // dataSourceRef is written before dataSource, and regardless of what DataSource
            // currently holds.
            if (IsPropDirty("DataSourceRef")) { ser.AddStringProp("dataSourceRef", _dataSourceRef); }
            if (IsPropDirty("DataSource"))
            {
                // Only null or a JsonSerializable is written under dataSource. Any other object
                // adds nothing here, even while DataSource is dirty, so dataSourceRef (written
                // just above) is its only entry.
                if (_dataSource == null || _dataSource is JsonSerializable) { ser.AddSerializableProp("dataSource", (JsonSerializable)_dataSource); }
            }
            if (IsPropDirty("SchemaIncludedProperties")) { ser.AddArrayProp("schemaIncludedProperties", _schemaIncludedProperties); }
            if (IsPropDirty("ItemSpacing")) { ser.AddNumberProp("itemSpacing", _itemSpacing); }
            if (IsPropDirty("RowHeight")) { ser.AddNumberProp("rowHeight", _rowHeight); }
            if (IsPropDirty("ActualRowHeight")) { ser.AddNumberProp("actualRowHeight", _actualRowHeight); }
            if (IsPropDirty("CellFontFamily")) { ser.AddStringProp("cellFontFamily", _cellFontFamily); }
            if (IsPropDirty("CellFontSize")) { ser.AddNumberProp("cellFontSize", _cellFontSize); }
            if (IsPropDirty("CellFontStyle")) { ser.AddStringProp("cellFontStyle", _cellFontStyle); }
            if (IsPropDirty("CellFontWeight")) { ser.AddStringProp("cellFontWeight", _cellFontWeight); }
            if (IsPropDirty("ScrollbarStyle")) { ser.AddEnumProp("scrollbarStyle", _scrollbarStyle); }
            if (IsPropDirty("ScrollbarBackground")) { ser.AddStringProp("scrollbarBackground", _scrollbarBackground); }
            if (IsPropDirty("BackgroundColor")) { ser.AddStringProp("backgroundColor", _backgroundColor); }
            if (IsPropDirty("Orientation")) { ser.AddEnumProp("orientation", _orientation); }
            if (IsPropDirty("IsCustomRowHeightEnabled")) { ser.AddBooleanProp("isCustomRowHeightEnabled", _isCustomRowHeightEnabled); }
            if (IsPropDirty("TextColor")) { ser.AddStringProp("textColor", _textColor); }
            // ActiveRow is sent as a number, the 0-based index held in the field.
            if (IsPropDirty("ActiveRow")) { ser.AddNumberProp("activeRow", _activeRow); }
            if (IsPropDirty("NotifyOnAllSelectionChanges")) { ser.AddBooleanProp("notifyOnAllSelectionChanges", _notifyOnAllSelectionChanges); }
            if (IsPropDirty("ItemRecycledRef")) { ser.AddStringProp("itemRecycledRef", _itemRecycledRef); }
            if (IsPropDirty("ItemRebindRef")) { ser.AddStringProp("itemRebindRef", _itemRebindRef); }
            if (IsPropDirty("SelectedItemsChangedRef")) { ser.AddStringProp("selectedItemsChangedRef", _selectedItemsChangedRef); }
            if (IsPropDirty("SelectedKeysChangedRef")) { ser.AddStringProp("selectedKeysChangedRef", _selectedKeysChangedRef); }
            if (IsPropDirty("SelectionChangedRef")) { ser.AddStringProp("selectionChangedRef", _selectionChangedRef); }
            if (IsPropDirty("ActiveRowChangedRef")) { ser.AddStringProp("activeRowChangedRef", _activeRowChangedRef); }
            if (IsPropDirty("ContentRefreshedRef")) { ser.AddStringProp("contentRefreshedRef", _contentRefreshedRef); }
            if (IsPropDirty("RowUpdatingRef")) { ser.AddStringProp("rowUpdatingRef", _rowUpdatingRef); }
            if (IsPropDirty("ItemWidthRequestedRef")) { ser.AddStringProp("itemWidthRequestedRef", _itemWidthRequestedRef); }
            if (IsPropDirty("ItemHeightRequestedRef")) { ser.AddStringProp("itemHeightRequestedRef", _itemHeightRequestedRef); }
            if (IsPropDirty("ItemClickedRef")) { ser.AddStringProp("itemClickedRef", _itemClickedRef); }
            // The serialized name keeps the "Change" form to match the dirty key marked by both
            // ActualPrimaryKeyChanged setters.
            if (IsPropDirty("ActualPrimaryKeyChangeRef")) { ser.AddStringProp("actualPrimaryKeyChangeRef", _actualPrimaryKeyChangedRef); }
        }
    }
}
