using System;
using System.Text.Json;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Components;
namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Filter-operator picker. Settings reach the renderer only when dirty. Each of the four events
    /// can be bound either as a .NET callback or as a script name.
    /// </summary>
    public class IgbDataGridComparisonOperatorSelector : BaseRendererControl
    {
        private ColumnComparisonConditionOperatorType _value;
        
        private string _customFilterID;
        
        private int _customFilterIndex;
        
        private DataSourceSchemaPropertyType _dataType;
        
        private int _maxHeight;
        
        private string _textColor;
        
        private string _background;
        
        private string _valueChangedRef;
        
        private string _valueChangedScript;
        
        private EventCallback<IgbOperatorSelectorValueChangedEventArgs>? _valueChanged;
         
        private string _openingRef;
        
        private string _openingScript;
        
        private EventCallback<IgbOperatorSelectorOpeningEventArgs>? _opening;
         
        private string _openedRef;
        
        private string _openedScript;
        
        private EventCallback<IgbOperatorSelectorOpeningEventArgs>? _opened;
         
        private string _closingRef;
        
        private string _closingScript;
        
        private EventCallback<IgbOperatorSelectorClosingEventArgs>? _closing;
         
        public override string Type => "DataGridComparisonOperatorSelector";
        
        /// <summary>
        /// Registers the whole data grid module only when nothing has flagged it yet. Later
        /// instances see the flag and skip registration.
        /// </summary>
        protected override void EnsureModulesLoaded()
        {
            if (!IgbDataGridModule.IsLoadRequested(IgBlazor))
            {
                IgbDataGridModule.Register(IgBlazor);
            }
        }
        
        /// <summary>
        /// Event dispatch for this control uses ControlEventBehavior.Queued unless a subclass
        /// overrides it.
        /// </summary>
        protected override ControlEventBehavior DefaultEventBehavior => ControlEventBehavior.Queued;

        [Parameter]
        public ColumnComparisonConditionOperatorType Value
        {
            get { return _value; }
            set
            {
                if (_value != value || !IsPropDirty("Value")) { MarkPropDirty("Value"); } 
                _value = value;
            }
        }

        [Parameter]
        public string CustomFilterID
        {
            get { return _customFilterID; }
            set
            {
                if (_customFilterID != value || !IsPropDirty("CustomFilterID")) { MarkPropDirty("CustomFilterID"); } 
                _customFilterID = value;
            }
        }

        [Parameter]
        public int CustomFilterIndex
        {
            get { return _customFilterIndex; }
            set
            {
                if (_customFilterIndex != value || !IsPropDirty("CustomFilterIndex")) { MarkPropDirty("CustomFilterIndex"); } 
                _customFilterIndex = value;
            }
        }

        [Parameter]
        public DataSourceSchemaPropertyType DataType
        {
            get { return _dataType; }
            set
            {
                if (_dataType != value || !IsPropDirty("DataType")) { MarkPropDirty("DataType"); } 
                _dataType = value;
            }
        }

        [Parameter]
        public int MaxHeight
        {
            get { return _maxHeight; }
            set
            {
                if (_maxHeight != value || !IsPropDirty("MaxHeight")) { MarkPropDirty("MaxHeight"); } 
                _maxHeight = value;
            }
        }

        [Parameter]
        public string TextColor
        {
            get { return _textColor; }
            set
            {
                if (_textColor != value || !IsPropDirty("TextColor")) { MarkPropDirty("TextColor"); } 
                _textColor = value;
            }
        }

        [Parameter]
        public string Background
        {
            get { return _background; }
            set
            {
                if (_background != value || !IsPropDirty("Background")) { MarkPropDirty("Background"); } 
                _background = value;
            }
        }

        /// <summary>
        /// Only the base lookup can return a match. This type adds no named members of its own.
        /// </summary>
        public override object FindByName(string name)
        {
            object baseVar = base.FindByName(name);
            if (null != baseVar)
            {
                return baseVar;
            }
            
            object __var;
            if (null != (__var = null))
            {
                return __var;
            }
            
            return null;
        }

        /// <summary>
        /// The container goes through ObjectToParam and is tagged "Json". Each renderer method here
        /// comes as an awaited async call paired with a blocking sync call, both sending the same
        /// method name.
        /// </summary>
        public async System.Threading.Tasks.Task ProvideContainerAsync(object container)
        {
            await InvokeMethod("provideContainer", new object[] { this.ObjectToParam(container) }, new string[] { "Json" }, null);
        }

        public void ProvideContainer(object container)
        {
            InvokeMethodSync("provideContainer", new object[] { this.ObjectToParam(container) }, new string[] { "Json" }, null);
        }

        /// <summary>
        /// Sends "dispose" to the renderer-side selector. No state held on this object is cleared
        /// here.
        /// </summary>
        public async System.Threading.Tasks.Task DisposeAsync()
        {
            await InvokeMethod("dispose", new object[] {  }, new string[] {  }, null);
        }

        public void Dispose()
        {
            InvokeMethodSync("dispose", new object[] {  }, new string[] {  }, null);
        }

        /// <summary>
        /// The result comes back untyped and is coerced by ReturnToInt.
        /// </summary>
        public async System.Threading.Tasks.Task<int> GetDropdownHeightAsync()
        {
            object __retVal = await InvokeMethod("getDropdownHeight", new object[] {  }, new string[] {  }, null); ;
            return this.ReturnToInt(__retVal);
        }

        public int GetDropdownHeight()
        {
            object __retValSync = InvokeMethodSync("getDropdownHeight", new object[] {  }, new string[] {  }, null);
            return this.ReturnToInt(__retValSync);
        }

        public async System.Threading.Tasks.Task ToggleAsync()
        {
            await InvokeMethod("toggle", new object[] {  }, new string[] {  }, null);
        }

        public void Toggle()
        {
            InvokeMethodSync("toggle", new object[] {  }, new string[] {  }, null);
        }

        public async System.Threading.Tasks.Task CloseAsync()
        {
            await InvokeMethod("close", new object[] {  }, new string[] {  }, null);
        }

        public void Close()
        {
            InvokeMethodSync("close", new object[] {  }, new string[] {  }, null);
        }

        /// <summary>
        /// The argument array and the type-tag array are positional. Name, icon and id are tagged
        /// "String", and index is tagged "Number". Adding or reordering a parameter means changing
        /// both arrays together, in both overloads.
        /// </summary>
        public async System.Threading.Tasks.Task AddCustomOperatorAsync(string name, string icon, string id, int index)
        {
            await InvokeMethod("addCustomOperator", new object[] { this.StringToString(name), this.StringToString(icon), this.StringToString(id), index }, new string[] { "String", "String", "String", "Number" }, null);
        }

        public void AddCustomOperator(string name, string icon, string id, int index)
        {
            InvokeMethodSync("addCustomOperator", new object[] { this.StringToString(name), this.StringToString(icon), this.StringToString(id), index }, new string[] { "String", "String", "String", "Number" }, null);
        }

        public async System.Threading.Tasks.Task ClearCustomOperatorsAsync()
        {
            await InvokeMethod("clearCustomOperators", new object[] {  }, new string[] {  }, null);
        }

        public void ClearCustomOperators()
        {
            InvokeMethodSync("clearCustomOperators", new object[] {  }, new string[] {  }, null);
        }

        /// <summary>
        /// The same positional rule applies: id is tagged "String" and index is tagged "Number".
        /// </summary>
        public async System.Threading.Tasks.Task SelectCustomFilterAsync(string id, int index)
        {
            await InvokeMethod("selectCustomFilter", new object[] { this.StringToString(id), index }, new string[] { "String", "Number" }, null);
        }

        public void SelectCustomFilter(string id, int index)
        {
            InvokeMethodSync("selectCustomFilter", new object[] { this.StringToString(id), index }, new string[] { "String", "Number" }, null);
        }

        [Parameter]
        public string ValueChangedScript
        {
            get { return _valueChangedScript; }
            set
            {
                // Script form. OnRefChanged receives the script name. The callback stores the
                // resulting ref name and marks "ValueChangedRef" dirty, so SerializeCore sends it
                // as valueChangedRef. Opening, Opened and Closing use the same pattern.
                OnRefChanged("ValueChanged", null, value, true, false, (refName, oldValue, newValue) =>
                {
                    _valueChangedRef = refName;
                    MarkPropDirty("ValueChangedRef");
                });
            }
        }

        [Parameter]
        public EventCallback<IgbOperatorSelectorValueChangedEventArgs> ValueChanged
        {
            get { return _valueChanged ?? EventCallback<IgbOperatorSelectorValueChangedEventArgs>.Empty; }
            set {
                // Assigning Empty unbinds the event. The field, the registered handler and the ref
                // are all cleared, and valueChangedRef is then sent as null.
                if (!value.Equals(EventCallback<IgbOperatorSelectorValueChangedEventArgs>.Empty))
                {
                // A callback that CompareEventCallbacks reports as equal to the current one is
                // ignored. Re-rendering with the same handler therefore does not rebind it. The
                // comparison shares eventCallbacksCache with the other three events.
                if (!CompareEventCallbacks(value, _valueChanged, ref eventCallbacksCache)) 
                {
                    _valueChanged = value;
                    this.SetHandler(Name, "ValueChanged", value, (IgbOperatorSelectorValueChangedEventArgs args) => { });
                        // The ref sent is the literal "event:::ValueChanged", not a script name.
                        // It is set only after SetHandler has registered the .NET handler.
                        OnRefChanged("ValueChanged", null, "event:::ValueChanged", true, false, (refName, oldValue, newValue) =>
                        {
                            _valueChangedRef = refName;
                            MarkPropDirty("ValueChangedRef");
                        });
                }
                }
                else
                {
                    _valueChanged = null;
                    this.SetHandler<IgbOperatorSelectorValueChangedEventArgs>(Name, "ValueChanged", null, null);
                    OnRefChanged("ValueChanged", null, null, true, false, (refName, oldValue, newValue) =>
                    {
                        _valueChangedRef = null;
                        MarkPropDirty("ValueChangedRef");
                    });
                }
            }
        }

        [Parameter]
        public string OpeningScript
        {
            get { return _openingScript; }
            set
            {
                OnRefChanged("Opening", null, value, true, false, (refName, oldValue, newValue) =>
                {
                    _openingRef = refName;
                    MarkPropDirty("OpeningRef");
                });
            }
        }

        [Parameter]
        public EventCallback<IgbOperatorSelectorOpeningEventArgs> Opening
        {
            get { return _opening ?? EventCallback<IgbOperatorSelectorOpeningEventArgs>.Empty; }
            set {
                // Works like ValueChanged. Empty unbinds, an equal callback is ignored, and
                // anything else rebinds and sends "event:::Opening".
                if (!value.Equals(EventCallback<IgbOperatorSelectorOpeningEventArgs>.Empty))
                {
                if (!CompareEventCallbacks(value, _opening, ref eventCallbacksCache)) 
                {
                    _opening = value;
                    this.SetHandler(Name, "Opening", value, (IgbOperatorSelectorOpeningEventArgs args) => { });
                        OnRefChanged("Opening", null, "event:::Opening", true, false, (refName, oldValue, newValue) =>
                        {
                            _openingRef = refName;
                            MarkPropDirty("OpeningRef");
                        });
                }
                }
                else
                {
                    _opening = null;
                    this.SetHandler<IgbOperatorSelectorOpeningEventArgs>(Name, "Opening", null, null);
                    OnRefChanged("Opening", null, null, true, false, (refName, oldValue, newValue) =>
                    {
                        _openingRef = null;
                        MarkPropDirty("OpeningRef");
                    });
                }
            }
        }

        [Parameter]
        public string OpenedScript
        {
            get { return _openedScript; }
            set
            {
                OnRefChanged("Opened", null, value, true, false, (refName, oldValue, newValue) =>
                {
                    _openedRef = refName;
                    MarkPropDirty("OpenedRef");
                });
            }
        }

        /// <summary>
        /// Opened takes the same args type as Opening. Otherwise it binds and unbinds exactly like
        /// Opening.
        /// </summary>
        [Parameter]
        public EventCallback<IgbOperatorSelectorOpeningEventArgs> Opened
        {
            get { return _opened ?? EventCallback<IgbOperatorSelectorOpeningEventArgs>.Empty; }
            set {
                if (!value.Equals(EventCallback<IgbOperatorSelectorOpeningEventArgs>.Empty))
                {
                if (!CompareEventCallbacks(value, _opened, ref eventCallbacksCache)) 
                {
                    _opened = value;
                    this.SetHandler(Name, "Opened", value, (IgbOperatorSelectorOpeningEventArgs args) => { });
                        OnRefChanged("Opened", null, "event:::Opened", true, false, (refName, oldValue, newValue) =>
                        {
                            _openedRef = refName;
                            MarkPropDirty("OpenedRef");
                        });
                }
                }
                else
                {
                    _opened = null;
                    this.SetHandler<IgbOperatorSelectorOpeningEventArgs>(Name, "Opened", null, null);
                    OnRefChanged("Opened", null, null, true, false, (refName, oldValue, newValue) =>
                    {
                        _openedRef = null;
                        MarkPropDirty("OpenedRef");
                    });
                }
            }
        }

        [Parameter]
        public string ClosingScript
        {
            get { return _closingScript; }
            set
            {
                OnRefChanged("Closing", null, value, true, false, (refName, oldValue, newValue) =>
                {
                    _closingRef = refName;
                    MarkPropDirty("ClosingRef");
                });
            }
        }

        [Parameter]
        public EventCallback<IgbOperatorSelectorClosingEventArgs> Closing
        {
            get { return _closing ?? EventCallback<IgbOperatorSelectorClosingEventArgs>.Empty; }
            set {
                if (!value.Equals(EventCallback<IgbOperatorSelectorClosingEventArgs>.Empty))
                {
                if (!CompareEventCallbacks(value, _closing, ref eventCallbacksCache)) 
                {
                    _closing = value;
                    this.SetHandler(Name, "Closing", value, (IgbOperatorSelectorClosingEventArgs args) => { });
                        OnRefChanged("Closing", null, "event:::Closing", true, false, (refName, oldValue, newValue) =>
                        {
                            _closingRef = refName;
                            MarkPropDirty("ClosingRef");
                        });
                }
                }
                else
                {
                    _closing = null;
                    this.SetHandler<IgbOperatorSelectorClosingEventArgs>(Name, "Closing", null, null);
                    OnRefChanged("Closing", null, null, true, false, (refName, oldValue, newValue) =>
                    {
                        _closingRef = null;
                        MarkPropDirty("ClosingRef");
                    });
                }
            }
        }
        /// <summary>
        /// Writes only dirty properties, after the base class has written its own.
        /// </summary>
        internal override void SerializeCore(RendererSerializer ser)
        {
            base.SerializeCore(ser);
            if (IsPropDirty(nameof(Value))) { ser.AddEnumProp("value", this._value); }
            if (IsPropDirty(nameof(CustomFilterID))) { ser.AddStringProp("customFilterID", this._customFilterID); }
            if (IsPropDirty(nameof(CustomFilterIndex))) { ser.AddNumberProp("customFilterIndex", this._customFilterIndex); }
            if (IsPropDirty(nameof(DataType))) { ser.AddEnumProp("dataType", this._dataType); }
            if (IsPropDirty(nameof(MaxHeight))) { ser.AddNumberProp("maxHeight", this._maxHeight); }
            if (IsPropDirty(nameof(TextColor))) { ser.AddStringProp("textColor", this._textColor); }
            if (IsPropDirty(nameof(Background))) { ser.AddStringProp("background", this._background); }
            // The ref properties are tracked under dirty names such as "ValueChangedRef" but
            // written under keys such as "valueChangedRef". Both strings, and the names used in
            // the setters above, must change together.
            if (IsPropDirty("ValueChangedRef")) { ser.AddStringProp("valueChangedRef", this._valueChangedRef); }
            if (IsPropDirty("OpeningRef")) { ser.AddStringProp("openingRef", this._openingRef); }
            if (IsPropDirty("OpenedRef")) { ser.AddStringProp("openedRef", this._openedRef); }
            if (IsPropDirty("ClosingRef")) { ser.AddStringProp("closingRef", this._closingRef); }
        }
    }
}
