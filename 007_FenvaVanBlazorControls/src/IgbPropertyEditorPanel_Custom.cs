using Microsoft.AspNetCore.Components;
using Microsoft.JSInterop;
using System;
using System.Text.Json;
using System.Threading.Tasks;

namespace FenvaVan.Blazor.Controls
{
    public partial class IgbPropertyEditorPanel {

        private CollectionAdapter<IgbPropertyEditorPropertyDescription, IgbPropertyEditorPropertyDescription> _propertiesAdapter;
        private IgbPropertyEditorPropertyDescriptionCollection _allProperties;
        private int _rowHeight;
        private PropertyEditorPanelUpdateMode _updateMode;
        private double _actualRowHeight;
        private string _cellFontFamily;
        private string _cellFontStyle;
        private string _cellFontWeight;
        private string _descriptionContextRef;
        private object _descriptionContext;
        private string _descriptionContextScript;
        private string _componentRendererRef;
        private object _componentRenderer;
        private string _componentRendererScript;
        private string _targetRef;
        private object _target;
        private string _targetScript;
        private string _descriptionType;
        private bool _isHorizontal;
        private bool _isWrappingEnabled;
        private bool _isIndirectModeEnabled;
        private string _backgroundColor;
        private string _textColor;
        private CollectionAdapter<IgbPropertyEditorPropertyDescription, IgbPropertyEditorPropertyDescription> PropertiesAdapter => _propertiesAdapter;
        /// <summary>
        /// Called from the constructor, so the adapter exists before any parameter is applied. It
        /// draws on ContentProperties, ActualProperties and _allProperties, and it casts each
        /// source item to the target type. The add and remove callbacks do nothing, so the adapter
        /// keeps no extra per-item state.
        /// </summary>
        private void OnCreatedIgbPropertyEditorPanel()
        {
            this._allProperties = new IgbPropertyEditorPropertyDescriptionCollection(this, "Properties");
            _propertiesAdapter = new CollectionAdapter<IgbPropertyEditorPropertyDescription, IgbPropertyEditorPropertyDescription>(
                ContentProperties,
                ActualProperties,
                _allProperties ,
                (s) => { return (IgbPropertyEditorPropertyDescription) s; },
                (t) => { },
                (t) => { },
                null
            );
            // Reading Properties here creates that collection through its lazy getter if it does
            // not exist yet, so the subscription never sees null.
            _propertiesAdapter.SubcribeToManual(this.Properties);
        }

        /// <summary>
        ///  Gets or sets the data source for the IgbPropertyEditorPanel.
        /// </summary>
        private IgbPropertyEditorPropertyDescriptionCollection _actualDataSource;
        /// <summary>
        /// The getter creates an empty collection on first read, so it never returns null unless
        /// null was assigned. SerializeCore reads the field instead, so serializing never creates
        /// it.
        /// </summary>
        public IgbPropertyEditorPropertyDescriptionCollection ActualDataSource
        {
            get
            {
                if (this._actualDataSource == null)
                {
                    this._actualDataSource = new IgbPropertyEditorPropertyDescriptionCollection(this, "ActualDataSource");
                }
                return this._actualDataSource;
            }
            set
            {
                // This marks the value dirty when it changes, and also on the first assignment of
                // an equal value, such as the default. The value is stored either way.
                if (this._actualDataSource != value || !IsPropDirty("ActualDataSource"))
                {
                    this.MarkPropDirty("ActualDataSource");
                }
                this._actualDataSource = value;
            }
        }
        /// <summary>
        /// Whatever was assigned to Properties, the collection sent to the renderer is always the
        /// derived ActualProperties.
        /// </summary>
        private void GetSerializableProperties(ref IgbPropertyEditorPropertyDescriptionCollection value)
        {
            value = this.ActualProperties;
        }
   

        /// <summary>
        ///  Gets or sets the definition of properties used by the IgbPropertyEditorPanel.
        /// </summary>
        private IgbPropertyEditorPropertyDescriptionCollection _properties;
        public IgbPropertyEditorPropertyDescriptionCollection Properties
        {
            get
            {
                if (this._properties == null)
                {
                    this._properties = new IgbPropertyEditorPropertyDescriptionCollection(this, "Properties");
                }
                return this._properties;
            }
            set
            {
                if (this._properties != value || !IsPropDirty("Properties"))
                {
                    this.MarkPropDirty("Properties");
                }
                this._properties = value;
            }
        }


        /// <summary>
        /// Gets or sets the height of a single editing control.
        /// </summary>
        [Parameter]
        public int RowHeight
        {
            get
            {
                return _rowHeight;
            }
            set
            {
                // Same dirty rule as ActualDataSource. Assigning 0 before anything else still
                // sends "rowHeight": 0.
                if (_rowHeight != value || !IsPropDirty("RowHeight"))
                {
                    MarkPropDirty("RowHeight");
                }
                _rowHeight = value;
            }
        }
        /// <summary>
        /// Gets or sets the updating mode between each change made in the property editor and the provided data object.
        /// </summary>
        [Parameter]
        public PropertyEditorPanelUpdateMode UpdateMode
        {
            get
            {
                return _updateMode;
            }
            set
            {
                if (_updateMode != value || !IsPropDirty("UpdateMode"))
                {
                    MarkPropDirty("UpdateMode");
                }
                _updateMode = value;
            }
        }
        /// <summary>
        /// The actual height of a single editing control - can be Auto if RowHeight is not set.
        /// </summary>
        [Parameter]
        public double ActualRowHeight
        {
            get
            {
                return _actualRowHeight;
            }
            set
            {
                if (_actualRowHeight != value || !IsPropDirty("ActualRowHeight"))
                {
                    MarkPropDirty("ActualRowHeight");
                }
                _actualRowHeight = value;
            }
        }
        /// <summary>
        /// Gets or sets the font family of the editing cell value
        /// </summary>
        [Parameter]
        public string CellFontFamily
        {
            get
            {
                return _cellFontFamily;
            }
            set
            {
                // Unlike the setters above, this marks dirty on every assignment. Setting the same
                // font again sends it again.
                _cellFontFamily = value;
                this.MarkPropDirty("CellFontFamily");
            }
        }
        /// <summary>
        /// 14 is only the value read back here. The renderer does not receive it until CellFontSize
        /// is assigned, because only dirty values are serialized.
        /// </summary>
        private double _cellFontSize = 14;
        /// <summary>
        /// Gets or sets the font size of the editing cell value
        /// </summary>
        [Parameter]
        public double CellFontSize
        {
            get
            {
                return _cellFontSize;
            }
            set
            {
                _cellFontSize = value;
                this.MarkPropDirty("CellFontSize");
            }
        }
        /// <summary>
        /// Gets or sets the font style of the editing cell value
        /// </summary>
        [Parameter]
        public string CellFontStyle
        {
            get
            {
                return _cellFontStyle;
            }
            set
            {
                _cellFontStyle = value;
                this.MarkPropDirty("CellFontStyle");
            }
        }
        /// <summary>
        /// Gets or sets the font weight of the editing cell value
        /// </summary>
        [Parameter]
        public string CellFontWeight
        {
            get
            {
                return _cellFontWeight;
            }
            set
            {
                _cellFontWeight = value;
                this.MarkPropDirty("CellFontWeight");
            }
        }
        /// <summary>
        ///  Gets or sets the context for the IgbPropertyEditorPanelDescription.
        /// </summary>
        [Parameter]
        public object DescriptionContext
        {
            get
            {
                return _descriptionContext;
            }
            set
            {
                var old = _descriptionContext;
                // The field is updated only inside this branch. An equal value that is already
                // dirty is ignored. Note that the dirty flag shares its name with
                // DescriptionContextScript.
                if (old != value || !IsPropDirty("DescriptionContext"))
                {
                    MarkPropDirty("DescriptionContext");
                    _descriptionContext = value;
                    // The callback stores the reference name, and only that name is serialized.
                    // The object itself is never written by SerializeCore.
                    OnRefChanged("DescriptionContext", old, value, false, false, (refName, old, newValue) =>
                    {
                        _descriptionContextRef = refName;
                        MarkPropDirty("DescriptionContextRef");
                    });
                }
            }
        }
        /// <summary>
        /// Gets or sets the context for the IgbPropertyEditorPanelDescription.
        /// </summary>
        [Parameter]
        public string DescriptionContextScript
        {
            get
            {
                return this._descriptionContextScript;
            }
            set
            {
                var old = _descriptionContextScript;
                // This shares the "DescriptionContext" dirty flag and _descriptionContextRef with
                // DescriptionContext. Whichever of the two is set last decides the reference sent.
                if (old != value || !IsPropDirty("DescriptionContext"))
                {
                    MarkPropDirty("DescriptionContext");
                    _descriptionContextScript = value;
                    // The true argument is the only difference from the DescriptionContext
                    // setter's call.
                    OnRefChanged("DescriptionContext", old, value, true, false, (refName, old, newValue) =>
                    {
                        _descriptionContextRef = refName;
                        MarkPropDirty("DescriptionContextRef");
                    });
                }
            }
        }
        /// <summary>
        /// Gets or sets the component renderer for the IgbPropertyEditorPanel.
        /// </summary>
        [Parameter]
        public object ComponentRenderer
        {
            get
            {
                return _componentRenderer;
            }
            set
            {
                var old = _componentRenderer;
                if (old != value || !IsPropDirty("ComponentRenderer"))
                {
                    MarkPropDirty("ComponentRenderer");
                    _componentRenderer = value;
                    OnRefChanged("ComponentRenderer", old, value, false, false, (refName, old, newValue) =>
                    {
                        _componentRendererRef = refName;
                        MarkPropDirty("ComponentRendererRef");
                    });
                }
            }
        }
        /// <summary>
        /// Gets or sets the component render for the IgbPropertyEditorPanel.
        /// </summary>
        [Parameter]
        public string ComponentRendererScript
        {
            get
            {
                return this._componentRendererScript;
            }
            set
            {
                var old = _componentRendererScript;
                // This shares the dirty flag and _componentRendererRef with ComponentRenderer, so
                // the last one set wins.
                if (old != value || !IsPropDirty("ComponentRenderer"))
                {
                    MarkPropDirty("ComponentRenderer");
                    _componentRendererScript = value;
                    OnRefChanged("ComponentRenderer", old, value, true, false, (refName, old, newValue) =>
                    {
                        _componentRendererRef = refName;
                        MarkPropDirty("ComponentRendererRef");
                    });
                }
            }
        }
        /// <summary>
        ///  Gets or sets the target object for the IgbPropertyEditorPanel.
        /// </summary>
        [Parameter]
        public object Target
        {
            get
            {
                return _target;
            }
            set
            {
                var old = _target;
                if (old != value || !IsPropDirty("Target"))
                {
                    MarkPropDirty("Target");
                    _target = value;
                    OnRefChanged("Target", old, value, false, false, (refName, old, newValue) =>
                    {
                        _targetRef = refName;
                        MarkPropDirty("TargetRef");
                    });
                }
            }
        }
        /// <summary>
        /// Gets or sets the target object for the IgbPropertyEditorPanel.
        /// </summary>
        [Parameter]
        public string TargetScript
        {
            get
            {
                return this._targetScript;
            }
            set
            {
                var old = _targetScript;
                // This shares the dirty flag and _targetRef with Target, so the last one set wins.
                if (old != value || !IsPropDirty("Target"))
                {
                    MarkPropDirty("Target");
                    _targetScript = value;
                    OnRefChanged("Target", old, value, true, false, (refName, old, newValue) =>
                    {
                        _targetRef = refName;
                        MarkPropDirty("TargetRef");
                    });
                }
            }
        }
        /// <summary>
        /// Gets or sets the description type for the IgbPropertyEditorPanelDescription.
        /// </summary>
        [Parameter]
        public string DescriptionType
        {
            get
            {
                return _descriptionType;
            }
            set
            {
                if (_descriptionType != value || !IsPropDirty("DescriptionType"))
                {
                    MarkPropDirty("DescriptionType");
                }
                _descriptionType = value;
            }
        }
        /// <summary>
        /// Gets or sets whether this IgbPropertyEditorPanel should be rendered in horizontal layout.
        /// </summary>
        [Parameter]
        public bool IsHorizontal
        {
            get
            {
                return _isHorizontal;
            }
            set
            {
                if (_isHorizontal != value || !IsPropDirty("IsHorizontal"))
                {
                    MarkPropDirty("IsHorizontal");
                }
                _isHorizontal = value;
            }
        }
        /// <summary>
        /// Gets or sets whether this IgbPropertyEditorPanel should use word-wrapping to render labels and values rather than truncating them.
        /// </summary>
        [Parameter]
        public bool IsWrappingEnabled
        {
            get
            {
                return _isWrappingEnabled;
            }
            set
            {
                if (_isWrappingEnabled != value || !IsPropDirty("IsWrappingEnabled"))
                {
                    MarkPropDirty("IsWrappingEnabled");
                }
                _isWrappingEnabled = value;
            }
        }
        /// <summary>
        /// Gets or sets whether this IgbPropertyEditorPanel should use indirect mode when handling values for properties with complex types.
        /// </summary>
        [Parameter]
        public bool IsIndirectModeEnabled
        {
            get
            {
                return _isIndirectModeEnabled;
            }
            set
            {
                if (_isIndirectModeEnabled != value || !IsPropDirty("IsIndirectModeEnabled"))
                {
                    MarkPropDirty("IsIndirectModeEnabled");
                }
                _isIndirectModeEnabled = value;
            }
        }
        /// <summary>
        /// Gets or sets the background color of the PropertyEditorPanel
        /// </summary>
        [Parameter]
        public string BackgroundColor
        {
            get
            {
                return _backgroundColor;
            }
            set
            {
                if (_backgroundColor != value || !IsPropDirty("BackgroundColor"))
                {
                    MarkPropDirty("BackgroundColor");
                }
                _backgroundColor = value;
            }
        }
        /// <summary>
        /// Gets or sets the text color of the PropertyEditorPanel
        /// </summary>
        [Parameter]
        public string TextColor
        {
            get
            {
                return _textColor;
            }
            set
            {
                if (_textColor != value || !IsPropDirty("TextColor"))
                {
                    MarkPropDirty("TextColor");
                }
                _textColor = value;
            }
        }
        /// <summary>
        /// Finds a child component by its name attribute.
        /// </summary>
        /// <param name="name"></param>
        /// <returns></returns>
        public override Object FindByName(string name)
        {
            // The base lookup runs first, so a match there hides any same-named description.
            Object result = base.FindByName(name);
            if (result != null) return result;

            // This checks the fields rather than the getters, so a lookup never creates an empty
            // collection. ActualDataSource is searched before Properties.
            if (this._actualDataSource != null && this._actualDataSource.HasName(name))
            {
                return this._actualDataSource.FindByName(name);
            }
            if (this._properties != null && this._properties.HasName(name))
            {
                return this._properties.FindByName(name);
            }

            // No match anywhere returns null rather than throwing.
            return null;
        }
        /// <summary>
        /// The type tags must stay in the same order as the argument array: index first, then the
        /// two items.
        /// </summary>
        public async Task NotifySetItemAsync(int index, object oldItem, object newItem)
        {
            // index: number, oldItem: Json, newItem: Json
            await this.InvokeMethod("notifySetItem", new object[] { index, ObjectToParam(oldItem), ObjectToParam(newItem) }, new string[] { "Number", "Json", "Json" }, null);
        }
        /// <summary>
        /// This is the blocking variant of NotifySetItemAsync and sends the same call and
        /// arguments.
        /// </summary>
        public void NotifySetItem(int index, object oldItem, object newItem)
        {
            this.InvokeMethodSync("notifySetItem", new object[] { index, ObjectToParam(oldItem), ObjectToParam(newItem) }, new string[] { "Number", "Json", "Json" }, null);
        }

        public async Task NotifyClearItemsAsync()
        {
            // An empty argument array and an empty tag array, kept the same length.
            await this.InvokeMethod("notifyClearItems", new object[0], new string[0], null);
        }
        public void NotifyClearItems()
        {
            this.InvokeMethodSync("notifyClearItems", new object[0], new string[0], null);
        }

        public async Task NotifyInsertItemAsync(int index, object newItem)
        {
            // index: number, newItem: Json
            await this.InvokeMethod("notifyInsertItem", new object[] { index, ObjectToParam(newItem) }, new string[] { "Number", "Json" }, null);
        }
        public void NotifyInsertItem(int index, object newItem)
        {
            this.InvokeMethodSync("notifyInsertItem", new object[] { index, ObjectToParam(newItem) }, new string[] { "Number", "Json" }, null);
        }

        public async Task NotifyRemoveItemAsync(int index, object oldItem)
        {
            // index: number, oldItem: Json
            await this.InvokeMethod("notifyRemoveItem", new object[] { index, ObjectToParam(oldItem) }, new string[] { "Number", "Json" }, null);
        }
        public void NotifyRemoveItem(int index, object oldItem)
        {
            this.InvokeMethodSync("notifyRemoveItem", new object[] { index, ObjectToParam(oldItem) }, new string[] { "Number", "Json" }, null);
        }

        /// <summary>
        /// Only dirty values are written, each under its camel-case script name.
        /// </summary>
        internal override void SerializeCore(RendererSerializer ser)
        {
            base.SerializeCore(ser);

            if (IsPropDirty("ActualDataSource"))
            {
                // This is the raw field. It can be null when ActualDataSource was never read and
                // null was assigned.
                IgbPropertyEditorPropertyDescriptionCollection v = this._actualDataSource; 

                ser.AddCollectionProp<IgbPropertyEditorPropertyDescription>("actualDataSource", v);
            }
            if (IsPropDirty("Properties"))
            {
                IgbPropertyEditorPropertyDescriptionCollection v = this._properties; 
                // This replaces v, so the _properties value read just above is never what is sent.
                GetSerializableProperties(ref v);

                ser.AddCollectionProp<IgbPropertyEditorPropertyDescription>("properties", v);
            }
            if (IsPropDirty("RowHeight"))
            {
                ser.AddNumberProp("rowHeight", this._rowHeight);
            }
            if (IsPropDirty("UpdateMode"))
            {
                ser.AddEnumProp("updateMode", this._updateMode);
            }
            if (IsPropDirty("ActualRowHeight"))
            {
                ser.AddNumberProp("actualRowHeight", this._actualRowHeight);
            }
            if (IsPropDirty("CellFontFamily"))
            {
                String v = this._cellFontFamily; ser.AddStringProp("cellFontFamily", v);
            }
            if (IsPropDirty("CellFontSize"))
            {
                ser.AddNumberProp("cellFontSize", this._cellFontSize);
            }
            if (IsPropDirty("CellFontStyle"))
            {
                String v = this._cellFontStyle; ser.AddStringProp("cellFontStyle", v);
            }
            if (IsPropDirty("CellFontWeight"))
            {
                String v = this._cellFontWeight; ser.AddStringProp("cellFontWeight", v);
            }
            
            // The reference name is sent rather than the object. The name comes from the
            // OnRefChanged callback.
            if (IsPropDirty("DescriptionContextRef"))
            {
                ser.AddStringProp("descriptionContextRef", _descriptionContextRef);
            }

            
            if (IsPropDirty("ComponentRendererRef"))
            {
                ser.AddStringProp("componentRendererRef", _componentRendererRef);
            }

            
            if (IsPropDirty("TargetRef"))
            {
                ser.AddStringProp("targetRef", _targetRef);
            }

            if (IsPropDirty("DescriptionType"))
            {
                String v = this._descriptionType; ser.AddStringProp("descriptionType", v);
            }
            if (IsPropDirty("IsHorizontal"))
            {
                bool v = this._isHorizontal; ser.AddBooleanProp("isHorizontal", v);
            }
            if (IsPropDirty("IsWrappingEnabled"))
            {
                bool v = this._isWrappingEnabled; ser.AddBooleanProp("isWrappingEnabled", v);
            }
            if (IsPropDirty("IsIndirectModeEnabled"))
            {
                bool v = this._isIndirectModeEnabled; ser.AddBooleanProp("isIndirectModeEnabled", v);
            }
            if (IsPropDirty("BackgroundColor"))
            {
                String v = this._backgroundColor; ser.AddStringProp("backgroundColor", v);
            }
            if (IsPropDirty("TextColor"))
            {
                String v = this._textColor; ser.AddStringProp("textColor", v);
            }
        }
    }
}
