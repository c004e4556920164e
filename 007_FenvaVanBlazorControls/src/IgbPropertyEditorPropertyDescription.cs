// 25.1.63.0
using FenvaVan.Blazor.Controls;
#nullable enable

using System;
using System.Collections.Generic;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Threading.Tasks;
using System.Diagnostics.CodeAnalysis;

using Microsoft.AspNetCore.Components;

using Microsoft.JSInterop;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Describes one editable setting of a property editor panel. Each settable value has a dirty
    /// flag, and SerializeCore writes out only flagged values, so a value reaches the browser side
    /// only after it has gone through its setter or one of the event relays below.
    /// </summary>
    public class IgbPropertyEditorPropertyDescription : BaseRendererElement, IDisposable
    {
        public void Dispose()
        {
            // The cast assumes the cascaded parent is an IgbPropertyEditorPanel. Any other
            // BaseRendererControl cascaded under this name throws InvalidCastException here and in
            // OnInitializedAsync.
            if (PropertyEditorPanelParent != null) {
                ((IgbPropertyEditorPanel)PropertyEditorPanelParent).ContentProperties.Remove(this);
            }
        }

        [CascadingParameter(Name = "PropertyEditorPanelParent")]
        protected BaseRendererControl? PropertyEditorPanelParent { get; set; }

        /// <summary>
        /// Adds this description to the panel's ContentProperties, and Dispose removes it again.
        /// With no cascaded panel the description is not registered anywhere.
        /// </summary>
        protected override async Task OnInitializedAsync()
        {
            if (PropertyEditorPanelParent != null) {
                ((IgbPropertyEditorPanel)PropertyEditorPanelParent).ContentProperties.Add(this);
            }
        }

        public override string Type => "PropertyEditorPropertyDescription";

        protected override void EnsureModulesLoaded()
        {
            // Registers the module only when no load has been requested for this IgBlazor, so
            // repeated calls register it once.
            if (!IgbPropertyEditorPropertyDescriptionModule.IsLoadRequested(IgBlazor)) {
                IgbPropertyEditorPropertyDescriptionModule.Register(IgBlazor);
            }
        }

        public IgbPropertyEditorPropertyDescription()
        {
        }

        private string? _propertyPath;
        /// <summary>
        ///  A string that represents the full path to the source property.
        /// </summary>
        [Parameter]
        public string? PropertyPath
        {
            get => _propertyPath;
            set 
            {
                // The property is marked unless the value is unchanged and already dirty. So after
                // any assignment, even of the same value, the property is dirty and is written on
                // the next serialization.
                if (_propertyPath != value || !IsPropDirty("PropertyPath")) {
                    MarkPropDirty("PropertyPath");
                }
                _propertyPath = value;
            }
        }

        private string? _label;
        /// <summary>
        ///  A string that represents the label of the property.
        /// </summary>
        [Parameter]
        public string? Label
        {
            get => _label;
            set 
            {
                if (_label != value || !IsPropDirty("Label")) {
                    MarkPropDirty("Label");
                }
                _label = value;
            }
        }

        private string? _subtitle;
        /// <summary>
        ///  A string that represents the subtitle of the property.
        /// </summary>
        [Parameter]
        public string? Subtitle
        {
            get => _subtitle;
            set 
            {
                if (_subtitle != value || !IsPropDirty("Subtitle")) {
                    MarkPropDirty("Subtitle");
                }
                _subtitle = value;
            }
        }

        private PropertyEditorValueType _valueType;
        /// <summary>
        ///  An enum value of the <see cref="PropertyEditorValueType"/> type.
        ///  Used for custom property editors to denote the type of value that will be edited.
        /// </summary>
        [Parameter]
        public PropertyEditorValueType ValueType
        {
            get => _valueType;
            set 
            {
                if (_valueType != value || !IsPropDirty("ValueType")) {
                    MarkPropDirty("ValueType");
                }
                _valueType = value;
            }
        }

        private PropertyEditorValueType _coercedValueType;
        /// <summary>
        ///  An enum value of the <see cref="PropertyEditorValueType"/> type.
        /// </summary>
        [Parameter]
        public PropertyEditorValueType CoercedValueType
        {
            get => _coercedValueType;
            set 
            {
                if (_coercedValueType != value || !IsPropDirty("CoercedValueType")) {
                    MarkPropDirty("CoercedValueType");
                }
                _coercedValueType = value;
            }
        }

        private string? _propertyDescriptionType;
        /// <summary>
        ///  The type of the property.
        /// </summary>
        [Parameter]
        public string? PropertyDescriptionType
        {
            get => _propertyDescriptionType;
            set 
            {
                if (_propertyDescriptionType != value || !IsPropDirty("PropertyDescriptionType")) {
                    MarkPropDirty("PropertyDescriptionType");
                }
                _propertyDescriptionType = value;
            }
        }

        private bool _shouldOverrideDefaultEditor;
        [Parameter]
        public bool ShouldOverrideDefaultEditor
        {
            get => _shouldOverrideDefaultEditor;
            set 
            {
                if (_shouldOverrideDefaultEditor != value || !IsPropDirty("ShouldOverrideDefaultEditor")) {
                    MarkPropDirty("ShouldOverrideDefaultEditor");
                }
                _shouldOverrideDefaultEditor = value;
            }
        }

        private string? _elementDescriptionType;
        [Parameter]
        public string? ElementDescriptionType
        {
            get => _elementDescriptionType;
            set 
            {
                if (_elementDescriptionType != value || !IsPropDirty("ElementDescriptionType")) {
                    MarkPropDirty("ElementDescriptionType");
                }
                _elementDescriptionType = value;
            }
        }

        private string[]? _dropDownNames;
        /// <summary>
        ///  A string value representing the available options available. 
        ///  Used in the default editor for a <see cref="PropertyEditorValueType"/> value of <b>Enum</b>.
        /// </summary>
        [Parameter]
        public string[]? DropDownNames
        {
            get => _dropDownNames;
            set 
            {
                // Arrays compare by reference here. Assigning a new array with the same items
                // still counts as a change. Editing items inside the current array flags nothing,
                // so those edits are not written until the property is set again.
                if (_dropDownNames != value || !IsPropDirty("DropDownNames")) {
                    MarkPropDirty("DropDownNames");
                }
                _dropDownNames = value;
            }
        }

        private string[]? _dropDownValues;
        [Parameter]
        public string[]? DropDownValues
        {
            get => _dropDownValues;
            set 
            {
                if (_dropDownValues != value || !IsPropDirty("DropDownValues")) {
                    MarkPropDirty("DropDownValues");
                }
                _dropDownValues = value;
            }
        }

        /// <summary>
        /// Null until assigned or filled in by the Changed relay, even though the property type is
        /// not nullable.
        /// </summary>
        private object _primitiveValue;
        /// <summary>
        ///  Used for custom property editors to denote the current primitive value.
        /// </summary>
        [Parameter]
        public object PrimitiveValue
        {
            get => _primitiveValue;
            set 
            {
                // On object, != compares references, so two boxed equal numbers count as
                // different. Either way the property ends up dirty.
                if (_primitiveValue != value || !IsPropDirty("PrimitiveValue")) {
                    MarkPropDirty("PrimitiveValue");
                }
                _primitiveValue = value;
            }
        }
        public async Task<object> GetCurrentPrimitiveValueAsync()
        {
            // Reads the value held on the browser side, not the cached field. The two can differ
            // when no Changed handler is set, because then nothing copies browser-side edits back.
            object result = await InvokeMethod("p:PrimitiveValue", new object[0], new string[0], null);
            return ReturnToPrimitive(result);
        }

        public object GetCurrentPrimitiveValue()
        {
            // Synchronous counterpart of GetCurrentPrimitiveValueAsync, with the same member path
            // and the same ReturnToPrimitive conversion.
            object result = InvokeMethodSync("p:PrimitiveValue", new object[0], new string[0], null);
            return ReturnToPrimitive(result);
        }

        private object _coercedPrimitiveValue;
        ///  <summary>
        ///  A primitive value that represents the coerced result of the <see cref="PrimitiveValue"/> based on the <see cref="Min"/> and <see cref="Max"/> properties for the Properties.
        ///   </summary>
        [Parameter]
        public object CoercedPrimitiveValue
        {
            get => _coercedPrimitiveValue;
            set 
            {
                if (_coercedPrimitiveValue != value || !IsPropDirty("CoercedPrimitiveValue")) {
                    MarkPropDirty("CoercedPrimitiveValue");
                }
                _coercedPrimitiveValue = value;
            }
        }

        /// <summary>
        /// Min, Max and Step default to 0 and are not checked against each other here. A value set
        /// only to 0 is still flagged and written.
        /// </summary>
        private double _min;
        ///  <summary>
        ///  The minimum number allowed for a property that is denoted as numeric.
        ///   </summary>
        [Parameter]
        public double Min
        {
            get => _min;
            set 
            {
                if (_min != value || !IsPropDirty("Min")) {
                    MarkPropDirty("Min");
                }
                _min = value;
            }
        }

        private double _editorWidth;
        [Parameter]
        public double EditorWidth
        {
            get => _editorWidth;
            set 
            {
                if (_editorWidth != value || !IsPropDirty("EditorWidth")) {
                    MarkPropDirty("EditorWidth");
                }
                _editorWidth = value;
            }
        }

        private double _labelWidth;
        [Parameter]
        public double LabelWidth
        {
            get => _labelWidth;
            set 
            {
                if (_labelWidth != value || !IsPropDirty("LabelWidth")) {
                    MarkPropDirty("LabelWidth");
                }
                _labelWidth = value;
            }
        }

        private double _max;
        ///  <summary>
        ///  The maximum number allowed for a property that is denoted as numeric.
        ///   </summary>
        [Parameter]
        public double Max
        {
            get => _max;
            set 
            {
                if (_max != value || !IsPropDirty("Max")) {
                    MarkPropDirty("Max");
                }
                _max = value;
            }
        }

        private double _step;
        ///  <summary>
        ///  The value to increment or decrement by for a numeric property editor.
        ///   </summary>
        [Parameter]
        public double Step
        {
            get => _step;
            set 
            {
                if (_step != value || !IsPropDirty("Step")) {
                    MarkPropDirty("Step");
                }
                _step = value;
            }
        }

        private IgbPropertyEditorDescriptionObject? _complexValue;
        ///  <summary>
        ///  A property value that is a .NET object, which has additional properties that are not a simple primitive value.
        ///  Used for custom property editors to denote the complex value of the property.
        ///   </summary>
        [Parameter]
        public IgbPropertyEditorDescriptionObject? ComplexValue
        {
            get => _complexValue;
            set 
            {
                // Always marked dirty, unlike the plain properties. The old object is detached
                // before the new one is attached, so assigning the same instance detaches and then
                // reattaches it. Assigning null only detaches.
                MarkPropDirty("ComplexValue");
                if (_complexValue != null) {
                    DetachChild(_complexValue);
                }
                if (value != null) {
                    AttachChild(value);
                }
                _complexValue = value;
            }
        }

        private IgbPropertyEditorDescriptionObject? _coercedComplexValue;
        ///  <summary>
        ///  A property value that represents the coerced result of the <see cref="ComplexValue"/> based on the <see cref="Min"/> and <see cref="Max"/> properties
        ///  that is a .NET object, which has additional properties that are not a simple primitive value.
        ///   </summary>
        [Parameter]
        public IgbPropertyEditorDescriptionObject? CoercedComplexValue
        {
            get => _coercedComplexValue;
            set 
            {
                MarkPropDirty("CoercedComplexValue");
                if (_coercedComplexValue != null) {
                    DetachChild(_coercedComplexValue);
                }
                if (value != null) {
                    AttachChild(value);
                }
                _coercedComplexValue = value;
            }
        }

        private IgbPropertyEditorDescriptionObjectCollection? _complexValues;
        public IgbPropertyEditorDescriptionObjectCollection? ComplexValues
        {
            get
            {
                // The getter never returns null. A null field, including one set through the
                // setter, is replaced on the next read by a fresh collection bound to this element
                // under this property's name.
                if (_complexValues == null) {
                    _complexValues = new IgbPropertyEditorDescriptionObjectCollection(this, "ComplexValues");
                }
                return _complexValues;
            }
            set 
            {
                if (_complexValues != value || !IsPropDirty("ComplexValues")) {
                    MarkPropDirty("ComplexValues");
                }
                _complexValues = value;
            }
        }

        private IgbPropertyEditorDescriptionObjectCollection? _coercedComplexValues;
        public IgbPropertyEditorDescriptionObjectCollection? CoercedComplexValues
        {
            get
            {
                // Same lazy creation as ComplexValues.
                if (_coercedComplexValues == null) {
                    _coercedComplexValues = new IgbPropertyEditorDescriptionObjectCollection(this, "CoercedComplexValues");
                }
                return _coercedComplexValues;
            }
            set 
            {
                if (_coercedComplexValues != value || !IsPropDirty("CoercedComplexValues")) {
                    MarkPropDirty("CoercedComplexValues");
                }
                _coercedComplexValues = value;
            }
        }

        private bool _useCoercedValue;
        [Parameter]
        public bool UseCoercedValue
        {
            get => _useCoercedValue;
            set 
            {
                if (_useCoercedValue != value || !IsPropDirty("UseCoercedValue")) {
                    MarkPropDirty("UseCoercedValue");
                }
                _useCoercedValue = value;
            }
        }

        private IgbPropertyEditorPropertyDescriptionCollection? _properties;
        public IgbPropertyEditorPropertyDescriptionCollection? Properties
        {
            get
            {
                // Same lazy creation as ComplexValues. This collection holds nested descriptions
                // of the same type.
                if (_properties == null) {
                    _properties = new IgbPropertyEditorPropertyDescriptionCollection(this, "Properties");
                }
                return _properties;
            }
            set 
            {
                if (_properties != value || !IsPropDirty("Properties")) {
                    MarkPropDirty("Properties");
                }
                _properties = value;
            }
        }

        /// <summary>
        /// Searches the base first, then ComplexValues, CoercedComplexValues and Properties in that
        /// order, and the first match wins. It reads the fields, not the getters, so a collection
        /// that has never been read is skipped rather than created.
        /// </summary>
        public override object? FindByName(string name)
        {
            object? item = base.FindByName(name);
            if (item != null) { return item; }
            if (_complexValues != null && _complexValues.HasName(name)) { return _complexValues.FindByName(name); }
            if (_coercedComplexValues != null && _coercedComplexValues.HasName(name)) { return _coercedComplexValues.FindByName(name); }
            if (_properties != null && _properties.HasName(name)) { return _properties.FindByName(name); }
            return null;
        }

        private string? _buttonClickedRef;
        private string? _buttonClickedScript;

        [Parameter]
        public string? ButtonClickedScript
        {
            get => _buttonClickedScript;
            // The script setter only registers a ref through OnRefChanged. Its callback stores the
            // ref name and flags ButtonClickedRef so the ref is serialized.
            set => OnRefChanged("ButtonClicked", null, value, true, false, (refName,  oldValue,  newValue) => {
                _buttonClickedRef = refName;
                MarkPropDirty("ButtonClickedRef");
            });
        }

        private Action<IgbPropertyEditorPropertyDescriptionButtonClickEventArgs>? _buttonClicked;
        [Parameter]
        public Action<IgbPropertyEditorPropertyDescriptionButtonClickEventArgs>? ButtonClicked
        {
            get => _buttonClicked;
            set
            {
                // Assigning the handler that is already set does nothing. A new handler is
                // registered under this.Name and an event ref is recorded. Null unregisters the
                // handler and clears the ref. Both paths flag ButtonClickedRef.
                if (value != null) {
                    if (value != _buttonClicked) {
                        _buttonClicked = value;
                        this.SetActionHandler<IgbPropertyEditorPropertyDescriptionButtonClickEventArgs>(this.Name, "ButtonClicked", value, (args) =>
                        { });
                        OnRefChanged("ButtonClicked", null, "event:::ButtonClicked", true, false, (refName,  oldValue,  newValue) => {
                            _buttonClickedRef = refName;
                            MarkPropDirty("ButtonClickedRef");
                        });
                    }
                } else {
                    _buttonClicked = null;
                    this.SetActionHandler<IgbPropertyEditorPropertyDescriptionButtonClickEventArgs>(this.Name, "ButtonClicked", null, null);
                    OnRefChanged("ButtonClicked", null, null, true, false, (refName,  oldValue,  newValue) => {
                        _buttonClickedRef = null;
                         MarkPropDirty("ButtonClickedRef");
                    });
                }
            }
        }

        private string? _changedRef;
        private string? _changedScript;

        [Parameter]
        public string? ChangedScript
        {
            get => _changedScript;
            set => OnRefChanged("Changed", null, value, true, false, (refName,  oldValue,  newValue) => {
                _changedRef = refName;
                MarkPropDirty("ChangedRef");
            });
        }

        private Action<IgbPropertyEditorPropertyDescriptionChangedEventArgs>? _changed;
        [Parameter]
        public Action<IgbPropertyEditorPropertyDescriptionChangedEventArgs>? Changed
        {
            get => _changed;
            set
            {
                // The relay that updates PrimitiveValue is registered only while a Changed handler
                // is set. Without one, the field keeps its last assigned value whatever the
                // browser side holds.
                if (value != null) {
                    if (value != _changed) {
                        _changed = value;
                        // This callback copies args.NewValue into PrimitiveValue. With
                        // UseDirectRender it goes through the setter and is flagged for
                        // serialization. Otherwise only the field is written, so that value is not
                        // sent out again on the next serialization. OnPropertyPropagatedOut is
                        // raised for PrimitiveValue in both cases.
                        this.SetActionHandler<IgbPropertyEditorPropertyDescriptionChangedEventArgs>(this.Name, "Changed", value, (args) =>
                        {
                            object? value1;
                            value1 = args.NewValue;
                            if (this.UseDirectRender) 
                            {
                                this.PrimitiveValue = value1;
                            }
                            else {
                                _primitiveValue = value1;
                            }
                            this.OnPropertyPropagatedOut(this.Name, "PrimitiveValue");
                        });
                        // Recorded after the handler so that the ref and the handler are set up
                        // together. ChangedRef is flagged for the next serialization.
                        OnRefChanged("Changed", null, "event:::Changed", true, false, (refName,  oldValue,  newValue) => {
                            _changedRef = refName;
                            MarkPropDirty("ChangedRef");
                        });
                    }
                } else {
                    _changed = null;
                    this.SetActionHandler<IgbPropertyEditorPropertyDescriptionChangedEventArgs>(this.Name, "Changed", null, null);
                    OnRefChanged("Changed", null, null, true, false, (refName,  oldValue,  newValue) => {
                        _changedRef = null;
                         MarkPropDirty("ChangedRef");
                    });
                }
            }
        }

        private string? _targetPropertyUpdatingRef;
        private string? _targetPropertyUpdatingScript;

        [Parameter]
        public string? TargetPropertyUpdatingScript
        {
            get => _targetPropertyUpdatingScript;
            set => OnRefChanged("TargetPropertyUpdating", null, value, true, false, (refName,  oldValue,  newValue) => {
                _targetPropertyUpdatingRef = refName;
                MarkPropDirty("TargetPropertyUpdatingRef");
            });
        }

        private Action<IgbPropertyEditorPropertyDescriptionTargetPropertyUpdatingEventArgs>? _targetPropertyUpdating;
        [Parameter]
        public Action<IgbPropertyEditorPropertyDescriptionTargetPropertyUpdatingEventArgs>? TargetPropertyUpdating
        {
            get => _targetPropertyUpdating;
            set
            {
                if (value != null) {
                    if (value != _targetPropertyUpdating) {
                        _targetPropertyUpdating = value;
                        // The callback here is empty, so unlike Changed this event copies no value
                        // back into this element.
                        this.SetActionHandler<IgbPropertyEditorPropertyDescriptionTargetPropertyUpdatingEventArgs>(this.Name, "TargetPropertyUpdating", value, (args) =>
                        { });
                        OnRefChanged("TargetPropertyUpdating", null, "event:::TargetPropertyUpdating", true, false, (refName,  oldValue,  newValue) => {
                            _targetPropertyUpdatingRef = refName;
                            MarkPropDirty("TargetPropertyUpdatingRef");
                        });
                    }
                } else {
                    _targetPropertyUpdating = null;
                    this.SetActionHandler<IgbPropertyEditorPropertyDescriptionTargetPropertyUpdatingEventArgs>(this.Name, "TargetPropertyUpdating", null, null);
                    OnRefChanged("TargetPropertyUpdating", null, null, true, false, (refName,  oldValue,  newValue) => {
                        _targetPropertyUpdatingRef = null;
                         MarkPropDirty("TargetPropertyUpdatingRef");
                    });
                }
            }
        }

        private string? _coercingValueRef;
        private string? _coercingValueScript;

        [Parameter]
        public string? CoercingValueScript
        {
            get => _coercingValueScript;
            set => OnRefChanged("CoercingValue", null, value, true, false, (refName,  oldValue,  newValue) => {
                _coercingValueRef = refName;
                MarkPropDirty("CoercingValueRef");
            });
        }

        private Action<IgbPropertyEditorPropertyDescriptionCoercingValueEventArgs>? _coercingValue;
        /// <summary>
        ///  Fired when coercing the value.
        /// </summary>
        [Parameter]
        public Action<IgbPropertyEditorPropertyDescriptionCoercingValueEventArgs>? CoercingValue
        {
            get => _coercingValue;
            set
            {
                if (value != null) {
                    if (value != _coercingValue) {
                        _coercingValue = value;
                        // As with TargetPropertyUpdating, the callback is empty and nothing from
                        // the args is stored here.
                        this.SetActionHandler<IgbPropertyEditorPropertyDescriptionCoercingValueEventArgs>(this.Name, "CoercingValue", value, (args) =>
                        { });
                        OnRefChanged("CoercingValue", null, "event:::CoercingValue", true, false, (refName,  oldValue,  newValue) => {
                            _coercingValueRef = refName;
                            MarkPropDirty("CoercingValueRef");
                        });
                    }
                } else {
                    _coercingValue = null;
                    this.SetActionHandler<IgbPropertyEditorPropertyDescriptionCoercingValueEventArgs>(this.Name, "CoercingValue", null, null);
                    OnRefChanged("CoercingValue", null, null, true, false, (refName,  oldValue,  newValue) => {
                        _coercingValueRef = null;
                         MarkPropDirty("CoercingValueRef");
                    });
                }
            }
        }

        /// <summary>
        /// The base state is written first, then each flagged property under its camelCase name.
        /// Properties never set and never relayed are left out.
        /// </summary>
        internal override void SerializeCore(RendererSerializer ser)
        {
            base.SerializeCore(ser);
            if (IsPropDirty("PropertyPath")) {
                ser.AddStringProp("propertyPath", _propertyPath);
            }
            if (IsPropDirty("Label")) {
                ser.AddStringProp("label", _label);
            }
            if (IsPropDirty("Subtitle")) {
                ser.AddStringProp("subtitle", _subtitle);
            }
            if (IsPropDirty("ValueType")) {
                ser.AddEnumProp("valueType", _valueType);
            }
            if (IsPropDirty("CoercedValueType")) {
                ser.AddEnumProp("coercedValueType", _coercedValueType);
            }
            if (IsPropDirty("PropertyDescriptionType")) {
                ser.AddStringProp("propertyDescriptionType", _propertyDescriptionType);
            }
            if (IsPropDirty("ShouldOverrideDefaultEditor")) {
                ser.AddBooleanProp("shouldOverrideDefaultEditor", _shouldOverrideDefaultEditor);
            }
            if (IsPropDirty("ElementDescriptionType")) {
                ser.AddStringProp("elementDescriptionType", _elementDescriptionType);
            }
            if (IsPropDirty("DropDownNames")) {
                ser.AddArrayProp("dropDownNames", _dropDownNames);
            }
            if (IsPropDirty("DropDownValues")) {
                ser.AddArrayProp("dropDownValues", _dropDownValues);
            }
            if (IsPropDirty("PrimitiveValue")) {
                ser.AddPrimitiveProp("primitiveValue", _primitiveValue);
            }
            if (IsPropDirty("CoercedPrimitiveValue")) {
                ser.AddPrimitiveProp("coercedPrimitiveValue", _coercedPrimitiveValue);
            }
            if (IsPropDirty("Min")) {
                ser.AddNumberProp("min", _min);
            }
            if (IsPropDirty("EditorWidth")) {
                ser.AddNumberProp("editorWidth", _editorWidth);
            }
            if (IsPropDirty("LabelWidth")) {
                ser.AddNumberProp("labelWidth", _labelWidth);
            }
            if (IsPropDirty("Max")) {
                ser.AddNumberProp("max", _max);
            }
            if (IsPropDirty("Step")) {
                ser.AddNumberProp("step", _step);
            }
            if (IsPropDirty("ComplexValue")) {
                ser.AddSerializableProp("complexValue", _complexValue);
            }
            if (IsPropDirty("CoercedComplexValue")) {
                ser.AddSerializableProp("coercedComplexValue", _coercedComplexValue);
            }
            if (IsPropDirty("ComplexValues")) {
                // Passes the field as it is, so a collection set to null through the setter is
                // handed over as null rather than created.
                IgbPropertyEditorDescriptionObjectCollection complexValues = _complexValues;
                ser.AddCollectionProp<IgbPropertyEditorDescriptionObject>("complexValues", complexValues);
            }
            if (IsPropDirty("CoercedComplexValues")) {
                IgbPropertyEditorDescriptionObjectCollection coercedComplexValues = _coercedComplexValues;
                ser.AddCollectionProp<IgbPropertyEditorDescriptionObject>("coercedComplexValues", coercedComplexValues);
            }
            if (IsPropDirty("UseCoercedValue")) {
                ser.AddBooleanProp("useCoercedValue", _useCoercedValue);
            }
            if (IsPropDirty("Properties")) {
                IgbPropertyEditorPropertyDescriptionCollection properties = _properties;
                ser.AddCollectionProp<IgbPropertyEditorPropertyDescription>("properties", properties);
            }
            // The event refs are flagged by the OnRefChanged callbacks in the script and handler
            // setters, not by any value setter.
            if (IsPropDirty("ButtonClickedRef")) {
                ser.AddStringProp("buttonClickedRef", _buttonClickedRef);
            }
            if (IsPropDirty("ChangedRef")) {
                ser.AddStringProp("changedRef", _changedRef);
            }
            if (IsPropDirty("TargetPropertyUpdatingRef")) {
                ser.AddStringProp("targetPropertyUpdatingRef", _targetPropertyUpdatingRef);
            }
            if (IsPropDirty("CoercingValueRef")) {
                ser.AddStringProp("coercingValueRef", _coercingValueRef);
            }
        }
    }

}
