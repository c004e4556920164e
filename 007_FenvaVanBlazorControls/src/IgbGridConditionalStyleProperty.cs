namespace FenvaVan.Blazor.Controls
{
    using Microsoft.AspNetCore.Components;
    using System;
    using System.Linq;
    using System.Text.Json.Serialization;
    
    /// <summary>
    /// One conditional style rule for a grid cell property. Setters record which properties
    /// changed, and SerializeCore sends only those to the browser-side renderer, so a value that
    /// was never assigned is never sent.
    /// </summary>
    public class IgbGridConditionalStyleProperty : BaseRendererElement
    {
        private GridConditionalStylePropertyStylingType _stylingType;
        private GridConditionalStyleBoundType _minimumType;
        private GridConditionalStyleBoundType _maximumType;
        private string _propertyName;
        private IgbFilterExpression _inputValueExpression;
        private string _inputValueExpressionString;
        private IgbFilterExpression _actualInputValueExpression;
        private IgbFilterExpression? _minimumInputValueExpression;
        private string? _minimumInputValueExpressionString;
        private IgbFilterExpression? _actualMinimumInputValueExpression;
        private IgbFilterExpression? _maximumInputValueExpression;
        private string? _maximumInputValueExpressionString;
        private IgbFilterExpression? _actualMaximumInputValueExpression;
        private IgbFilterExpression? _sumInputValueExpression;
        private string _sumInputValueExpressionString;
        private IgbFilterExpression _actualSumInputValueExpression;
        private string? _valueRef;
        private object? _value;
        private string? _valueScript;
        private bool _shouldSetValue;
        private string? _minimumColor;
        private string? _maximumColor;
        private string? _minimumInputValueRef;
        private object? _minimumInputValue;
        private string? _minimumInputValueScript;
        private string? _maximumInputValueRef;
        private object? _maximumInputValue;
        private string? _maximumInputValueScript;
        private string? _sumInputValueRef;
        private object? _sumInputValue;
        private string? _sumInputValueScript;
        private string? _colorCollection;
        private string _valueCollectionRef;
        private object[]? _valueCollection;
        private string? _valueCollectionScript;
        private string? _filterStringErrorsParsingRef;
        private string? _filterStringErrorsParsingScript;
        private EventCallback<IgbGridConditionFilterStringErrorsParsingEventArgs>? _filterStringErrorsParsing;

        /// <summary>
        /// The type name.
        /// </summary>
        public override string Type => "GridConditionalStyleProperty";
        /// <summary>
        /// Loads the required modules.
        /// </summary>
        protected override void EnsureModulesLoaded()
        {
            // Registers the module only if no load has been requested yet, so many instances of
            // this element trigger a single registration.
            if (!IgbGridConditionalStylePropertyModule.IsLoadRequested(IgBlazor))
            {
                IgbGridConditionalStylePropertyModule.Register(IgBlazor);
            }
        }

        /// <summary>
        /// Initializes a new instance of type <see cref="IgbGridConditionalStyleProperty"/>.
        /// </summary>
        public IgbGridConditionalStyleProperty()
        {
            
        }

        /// <summary>
        /// Sets or gets the styling type for the conditional style.
        /// </summary>
        [Parameter]
        public GridConditionalStylePropertyStylingType StylingType
        {
            get => _stylingType;
            set
            {
                // Marks the property dirty when the value changes or when it has never been
                // marked. The first assignment is therefore always sent, even if it equals the
                // enum default. The field is updated either way.
                if (_stylingType != value || !IsPropDirty(nameof(StylingType)))
                {
                    MarkPropDirty(nameof(StylingType));
                }

                _stylingType = value;
            }
        }

        /// <summary>
        /// Sets or gets the minimum type for the conditional style.
        /// </summary>
        [Parameter]
        public GridConditionalStyleBoundType MinimumType
        {
            get => _minimumType;
            set
            {
                if (_minimumType != value || !IsPropDirty(nameof(MinimumType)))
                {
                    MarkPropDirty(nameof(MinimumType));
                }

                _minimumType = value;
            }
        }

        /// <summary>
        /// Sets or gets the maximum type for the conditional style.
        /// </summary>
        [Parameter]
        public GridConditionalStyleBoundType MaximumType
        {
            get => _maximumType;
            set
            {
                if (_maximumType != value || !IsPropDirty(nameof(MaximumType)))
                {
                    MarkPropDirty(nameof(MaximumType));
                }

                _maximumType = value;
            }
        }

        /// <summary>
        /// Sets or gets the property name to which the conditional style is applied.
        /// </summary>
        [Parameter]
        public string PropertyName
        {
            get => _propertyName;
            set
            {
                // String comparison here is by value, so assigning an equal string after the first
                // assignment does not mark it again.
                if (_propertyName != value || !IsPropDirty(nameof(PropertyName)))
                {
                    MarkPropDirty(nameof(PropertyName));
                }

                _propertyName = value;
            }
        }

        /// <summary>
        /// Sets or gets the input value expression for the conditional style.
        /// </summary>
        [Parameter]
        public IgbFilterExpression InputValueExpression
        {
            get => _inputValueExpression;
            set
            {
                // Expression setters mark the property dirty on every assignment, with no equality
                // check. The old expression is detached before the new one is attached, so only
                // the current expression stays a child of this element. Assigning the same
                // instance again detaches it and then reattaches it.
                MarkPropDirty(nameof(InputValueExpression));
        
                    if (_inputValueExpression != null)
                    {
                        DetachChild(_inputValueExpression);
                    }
                    if (value != null)
                    {
                        AttachChild(value);
                    }
        
                _inputValueExpression = value;
            }
        }

        /// <summary>
        /// Sets or gets the input value expression string for the conditional style.
        /// </summary>
        [Parameter]
        public string InputValueExpressionString
        {
            get => _inputValueExpressionString;
            set
            {
                if (_inputValueExpressionString != value || !IsPropDirty(nameof(InputValueExpressionString)))
                {
                    MarkPropDirty(nameof(InputValueExpressionString));
                }

                _inputValueExpressionString = value;
            }
        }

        /// <summary>
        /// Sets or gets the actual input value expression for the conditional style.
        /// </summary>
        [Parameter]
        public IgbFilterExpression ActualInputValueExpression
        {
            get => _actualInputValueExpression;
            set
            {
                MarkPropDirty(nameof(ActualInputValueExpression));
        
                    if (_actualInputValueExpression != null)
                    {
                        DetachChild(_actualInputValueExpression);
                    }
                    if (value != null)
                    {
                        AttachChild(value);
                    }
        
                _actualInputValueExpression = value;
            }
        }

        /// <summary>
        /// Sets or gets the minimum input value expression for the conditional style.
        /// </summary>
        [Parameter]
        public IgbFilterExpression? MinimumInputValueExpression
        {
            get => _minimumInputValueExpression;
            set
            {
                MarkPropDirty(nameof(MinimumInputValueExpression));
        
                    if (_minimumInputValueExpression != null)
                    {
                        DetachChild(_minimumInputValueExpression);
                    }
                    if (value != null)
                    {
                        AttachChild(value);
                    }
        
                _minimumInputValueExpression = value;
            }
        }

        /// <summary>
        /// Sets or gets the minimum input value expression string for the conditional style.
        /// </summary>
        [Parameter]
        public string? MinimumInputValueExpressionString
        {
            get => _minimumInputValueExpressionString;
            set
            {
                if (_minimumInputValueExpressionString != value || !IsPropDirty(nameof(MinimumInputValueExpressionString)))
                {
                    MarkPropDirty(nameof(MinimumInputValueExpressionString));
                }

                _minimumInputValueExpressionString = value;
            }
        }

        /// <summary>
        /// Sets or gets the actual minimum input value expression for the conditional style.
        /// </summary>
        [Parameter]
        public IgbFilterExpression? ActualMinimumInputValueExpression
        {
            get => _actualMinimumInputValueExpression;
            set
            {
                MarkPropDirty(nameof(ActualMinimumInputValueExpression));
        
                    if (_actualMinimumInputValueExpression != null)
                    {
                        DetachChild(_actualMinimumInputValueExpression);
                    }
                    if (value != null)
                    {
                        AttachChild(value);
                    }
        
                _actualMinimumInputValueExpression = value;
            }
        }

        /// <summary>
        /// Sets or gets the maximum input value expression for the conditional style.
        /// </summary>
        [Parameter]
        public IgbFilterExpression? MaximumInputValueExpression
        {
            get => _maximumInputValueExpression;
            set
            {
                MarkPropDirty(nameof(MaximumInputValueExpression));
        
                    if (_maximumInputValueExpression != null)
                    {
                        DetachChild(_maximumInputValueExpression);
                    }
                    if (value != null)
                    {
                        AttachChild(value);
                    }
        
                _maximumInputValueExpression = value;
            }
        }

        /// <summary>
        /// Sets or gets the maximum input value expression string for the conditional style.
        /// </summary>
        [Parameter]
        public string? MaximumInputValueExpressionString
        {
            get => _maximumInputValueExpressionString;
            set
            {
                if (_maximumInputValueExpressionString != value || !IsPropDirty(nameof(MaximumInputValueExpressionString)))
                {
                    MarkPropDirty(nameof(MaximumInputValueExpressionString));
                }

                _maximumInputValueExpressionString = value;
            }
        }

        /// <summary>
        /// Sets or gets the actual maximum input value expression for the conditional style.
        /// </summary>
        [Parameter]
        public IgbFilterExpression? ActualMaximumInputValueExpression
        {
            get => _actualMaximumInputValueExpression;
            set
            {
                MarkPropDirty(nameof(ActualMaximumInputValueExpression));
        
                    if (_actualMaximumInputValueExpression != null)
                    {
                        DetachChild(_actualMaximumInputValueExpression);
                    }
                    if (value != null)
                    {
                        AttachChild(value);
                    }
        
                _actualMaximumInputValueExpression = value;
            }
        }

        /// <summary>
        /// Sets or gets the sum input value expression for the conditional style.
        /// </summary>
        [Parameter]
        public IgbFilterExpression? SumInputValueExpression
        {
            get => _sumInputValueExpression;
            set
            {
                MarkPropDirty(nameof(SumInputValueExpression));
        
                    if (_sumInputValueExpression != null)
                    {
                        DetachChild(_sumInputValueExpression);
                    }
                    if (value != null)
                    {
                        AttachChild(value);
                    }
        
                _sumInputValueExpression = value;
            }
        }

        /// <summary>
        /// Sets or gets the sum input value expression string for the conditional style.
        /// </summary>
        [Parameter]
        public string SumInputValueExpressionString
        {
            get => _sumInputValueExpressionString;
            set
            {
                if (_sumInputValueExpressionString != value || !IsPropDirty(nameof(SumInputValueExpressionString)))
                {
                    MarkPropDirty(nameof(SumInputValueExpressionString));
                }

                _sumInputValueExpressionString = value;
            }
        }

        /// <summary>
        /// Sets or gets the actual sum input value expression for the conditional style.
        /// </summary>
        [Parameter]
        public IgbFilterExpression ActualSumInputValueExpression
        {
            get => _actualSumInputValueExpression;
            set
            {
                MarkPropDirty(nameof(ActualSumInputValueExpression));
        
                    if (_actualSumInputValueExpression != null)
                    {
                        DetachChild(_actualSumInputValueExpression);
                    }
                    if (value != null)
                    {
                        AttachChild(value);
                    }
        
                _actualSumInputValueExpression = value;
            }
        }

        /// <summary>
        /// Sets or gets the raw rendering value for the conditional style.
        /// </summary>
        [Parameter]
        public object? Value
        {
            get => _value;
            set
            {
                // The old value is kept so OnRefChanged can compare the old and new values. The
                // callback stores the reference name in _valueRef and marks ValueRef dirty, so the
                // reference is sent with the next serialization.
                var oldValue = _value;
                // The comparison uses object reference equality. Two separately boxed 5s are
                // unequal, so assigning a new boxed 5 marks the property dirty again.
                if (oldValue != value || !IsPropDirty(nameof(Value)))
                {
                    MarkPropDirty(nameof(Value));
                    _value = value;
            
                        OnRefChanged(nameof(Value), oldValue, value, isGenerated: false, isTemplated: false, (refName, old, newValue) => { _valueRef = refName; MarkPropDirty("ValueRef"); });
                }
            }
        }

        /// <summary>
        /// Sets or gets the raw rendering value for the conditional style.
        /// </summary>
        [Parameter]
        public string? ValueScript
        {
            get => _valueScript;
            set
            {
                var oldValue = _valueScript;
                // Uses the Value dirty flag and the same reference callback as Value, so the
                // script form and the raw form update the same ValueRef. isGenerated: true marks
                // this call as the script form.
                if (oldValue != value || !IsPropDirty(nameof(Value)))
                {
                    MarkPropDirty(nameof(Value));
                    _valueScript = value;
                    OnRefChanged(nameof(Value), oldValue, value, isGenerated: true, isTemplated: false, (refName, old, newValue) => { _valueRef = refName; MarkPropDirty("ValueRef"); });
                }
            }
        }

        /// <summary>
        /// Sets or gets whether the conditional style should apply the numeric value for the conditional style.
        /// </summary>
        [Parameter]
        public bool ShouldSetValue
        {
            get => _shouldSetValue;
            set
            {
                if (_shouldSetValue != value || !IsPropDirty(nameof(ShouldSetValue)))
                {
                    MarkPropDirty(nameof(ShouldSetValue));
                }

                _shouldSetValue = value;
            }
        }

        /// <summary>
        /// Sets or gets the minimum color for the conditional style.
        /// </summary>
        [Parameter]
        public string? MinimumColor
        {
            get => _minimumColor;
            set
            {
                if (_minimumColor != value || !IsPropDirty(nameof(MinimumColor)))
                {
                    MarkPropDirty(nameof(MinimumColor));
                }

                _minimumColor = value;
            }
        }

        /// <summary>
        /// Sets or gets the maximum color for the conditional style.
        /// </summary>
        [Parameter]
        public string? MaximumColor
        {
            get => _maximumColor;
            set
            {
                if (_maximumColor != value || !IsPropDirty(nameof(MaximumColor)))
                {
                    MarkPropDirty(nameof(MaximumColor));
                }

                _maximumColor = value;
            }
        }

        /// <summary>
        /// Sets or gets the raw minimum input value for the conditional style.
        /// </summary>
        [Parameter]
        public object? MinimumInputValue
        {
            get => _minimumInputValue;
            set
            {
                var oldValue = _minimumInputValue;
                // Same pattern as Value: the field changes only inside the check, and the callback
                // updates MinimumInputValueRef.
                if (oldValue != value || !IsPropDirty(nameof(MinimumInputValue)))
                {
                    MarkPropDirty(nameof(MinimumInputValue));
                    _minimumInputValue = value;
            
                        OnRefChanged(nameof(MinimumInputValue), oldValue, value, isGenerated: false, isTemplated: false, (refName, old, newValue) => { _minimumInputValueRef = refName; MarkPropDirty("MinimumInputValueRef"); });
                }
            }
        }

        /// <summary>
        /// Sets or gets the raw minimum input value for the conditional style.
        /// </summary>
        [Parameter]
        public string? MinimumInputValueScript
        {
            get => _minimumInputValueScript;
            set
            {
                var oldValue = _minimumInputValueScript;
                // Shares the MinimumInputValue dirty flag and reference with the raw setter above.
                if (oldValue != value || !IsPropDirty(nameof(MinimumInputValue)))
                {
                    MarkPropDirty(nameof(MinimumInputValue));
                    _minimumInputValueScript = value;
                    OnRefChanged(nameof(MinimumInputValue), oldValue, value, isGenerated: true, isTemplated: false, (refName, old, newValue) => { _minimumInputValueRef = refName; MarkPropDirty("MinimumInputValueRef"); });
                }
            }
        }

        /// <summary>
        /// Sets or gets the raw maximum input value for the conditional style.
        /// </summary>
        [Parameter]
        public object? MaximumInputValue
        {
            get => _maximumInputValue;
            set
            {
                var oldValue = _maximumInputValue;
                // Same pattern as Value, using MaximumInputValueRef.
                if (oldValue != value || !IsPropDirty(nameof(MaximumInputValue)))
                {
                    MarkPropDirty(nameof(MaximumInputValue));
                    _maximumInputValue = value;
            
                        OnRefChanged(nameof(MaximumInputValue), oldValue, value, isGenerated: false, isTemplated: false, (refName, old, newValue) => { _maximumInputValueRef = refName; MarkPropDirty("MaximumInputValueRef"); });
                }
            }
        }

        /// <summary>
        /// Sets or gets the raw maximum input value for the conditional style.
        /// </summary>
        [Parameter]
        public string? MaximumInputValueScript
        {
            get => _maximumInputValueScript;
            set
            {
                var oldValue = _maximumInputValueScript;
                // Shares the MaximumInputValue dirty flag and reference with the raw setter above.
                if (oldValue != value || !IsPropDirty(nameof(MaximumInputValue)))
                {
                    MarkPropDirty(nameof(MaximumInputValue));
                    _maximumInputValueScript = value;
                    OnRefChanged(nameof(MaximumInputValue), oldValue, value, isGenerated: true, isTemplated: false, (refName, old, newValue) => { _maximumInputValueRef = refName; MarkPropDirty("MaximumInputValueRef"); });
                }
            }
        }

        /// <summary>
        /// Sets or gets the raw sum input value for the conditional style.
        /// </summary>
        [Parameter]
        public object? SumInputValue
        {
            get => _sumInputValue;
            set
            {
                var oldValue = _sumInputValue;
                // Same pattern as Value, using SumInputValueRef.
                if (oldValue != value || !IsPropDirty(nameof(SumInputValue)))
                {
                    MarkPropDirty(nameof(SumInputValue));
                    _sumInputValue = value;
            
                        OnRefChanged(nameof(SumInputValue), oldValue, value, isGenerated: false, isTemplated: false, (refName, old, newValue) => { _sumInputValueRef = refName; MarkPropDirty("SumInputValueRef"); });
                }
            }
        }

        /// <summary>
        /// Sets or gets the raw sum input value for the conditional style.
        /// </summary>
        [Parameter]
        public string? SumInputValueScript
        {
            get => _sumInputValueScript;
            set
            {
                var oldValue = _sumInputValueScript;
                // Shares the SumInputValue dirty flag and reference with the raw setter above.
                if (oldValue != value || !IsPropDirty(nameof(SumInputValue)))
                {
                    MarkPropDirty(nameof(SumInputValue));
                    _sumInputValueScript = value;
                    OnRefChanged(nameof(SumInputValue), oldValue, value, isGenerated: true, isTemplated: false, (refName, old, newValue) => { _sumInputValueRef = refName; MarkPropDirty("SumInputValueRef"); });
                }
            }
        }

        /// <summary>
        /// Sets or gets the color collection for the conditional style.
        /// </summary>
        [Parameter]
        public string? ColorCollection
        {
            get => _colorCollection;
            set
            {
                if (_colorCollection != value || !IsPropDirty(nameof(ColorCollection)))
                {
                    MarkPropDirty(nameof(ColorCollection));
                }

                _colorCollection = value;
            }
        }

        /// <summary>
        /// Sets or gets  the value collection for the conditional style.
        /// </summary>
        [Parameter]
        public object?[]? ValueCollection
        {
            get => _valueCollection;
            set
            {
                var oldValue = _valueCollection;
                // Arrays are compared by reference. After the first assignment, editing the same
                // array in place and assigning it again is not detected. Assign a new array so the
                // change is marked.
                if (oldValue != value || !IsPropDirty(nameof(ValueCollection)))
                {
                    MarkPropDirty(nameof(ValueCollection));
                    _valueCollection = value;
            
                        OnRefChanged(nameof(ValueCollection), oldValue, value, isGenerated: false, isTemplated: false, (refName, old, newValue) => { _valueCollectionRef = refName; MarkPropDirty("ValueCollectionRef"); });
                }
            }
        }

        /// <summary>
        /// Sets or gets  the value collection for the conditional style.
        /// </summary>
        [Parameter]
        public string? ValueCollectionScript
        {
            get => _valueCollectionScript;
            set
            {
                var oldValue = _valueCollectionScript;
                // Uses the ValueCollection dirty flag and reference, so the script form and the
                // array form update the same ValueCollectionRef.
                if (oldValue != value || !IsPropDirty(nameof(ValueCollection)))
                {
                    MarkPropDirty(nameof(ValueCollection));
                    OnRefChanged(nameof(ValueCollection), oldValue, value, isGenerated: true, isTemplated: false, (refName, old, newValue) => { _valueCollectionRef = refName; MarkPropDirty("ValueCollectionRef"); });
                }
            }
        }

        /// <summary>
        /// Called from the parent component to get a child by name.
        /// </summary>
        public override object? FindByName(string name)
        {
            // Only the base lookup is used. This element adds no named children of its own, so the
            // result is null whenever the base finds nothing.
            var intRes = base.FindByName(name);
             if (intRes != null)
            {
                return intRes;
            }
        
            return null;
        }

        /// <summary>
        /// Fires when the input filter string parsing errors.
        /// </summary>
        [Parameter]
        public string? FilterStringErrorsParsingScript
        {
            get => _filterStringErrorsParsingScript;
            set
            {
                // The old value is always passed as null. The callback stores the reference name
                // and marks FilterStringErrorsParsingRef dirty.
                OnRefChanged(nameof(FilterStringErrorsParsing), null, value, isGenerated: true, isTemplated: false, (refName, oldValue, newValue) => { _filterStringErrorsParsingRef = refName; MarkPropDirty("FilterStringErrorsParsingRef"); });
            }
        }
        /// <summary>
        /// Fires when the input filter string parsing errors.
        /// </summary>
        [Parameter]
        public EventCallback<IgbGridConditionFilterStringErrorsParsingEventArgs> FilterStringErrorsParsing
        {
            // Returns Empty when no callback is stored, so callers never get a null callback.
            get => _filterStringErrorsParsing ?? EventCallback<IgbGridConditionFilterStringErrorsParsingEventArgs>.Empty;
            set
            {
                // Assigning Empty means removing the handler, which the else branch handles.
                if (!value.Equals(EventCallback<IgbGridConditionFilterStringErrorsParsingEventArgs>.Empty))
                {
                    // Blazor reassigns parameters on every render. The handler is registered again
                    // only when the callback actually differs from the stored one, and
                    // eventCallbacksCache is used for that comparison.
                    if (!CompareEventCallbacks(value, _filterStringErrorsParsing, ref eventCallbacksCache))
                    {
                        _filterStringErrorsParsing = value;
                        this.SetHandler(Name, "FilterStringErrorsParsing", value, (IgbGridConditionFilterStringErrorsParsingEventArgs args) => { });
                        // Records the event reference. The callback stores its name and marks
                        // FilterStringErrorsParsingRef dirty so the next serialization sends it.
                        OnRefChanged(nameof(FilterStringErrorsParsing), null, $"event:::FilterStringErrorsParsing", isGenerated: true, isTemplated: false, (refName, oldValue, newValue) => { _filterStringErrorsParsingRef = refName; MarkPropDirty("FilterStringErrorsParsingRef"); });
                    }
                }
                else
                {
                    // Clearing drops the stored callback and unregisters the handler. It sets the
                    // reference to null and marks it dirty, so the renderer receives the removal.
                    _filterStringErrorsParsing = null;
                    this.SetHandler<IgbGridConditionFilterStringErrorsParsingEventArgs>(Name, "FilterStringErrorsParsing", null, null);
                    OnRefChanged(nameof(FilterStringErrorsParsing), null, null, isGenerated: true, isTemplated: false, (refName, oldValue, newValue) => { _filterStringErrorsParsingRef = null; MarkPropDirty("FilterStringErrorsParsingRef"); });
                }
            }
        }
        /// <summary>
        /// The base is serialized first, then each dirty property under its camelCase key.
        /// Expression objects go through AddSerializableProp as nested objects. The event is sent
        /// only as its reference name, never as the callback itself.
        /// </summary>
        internal override void SerializeCore(RendererSerializer ser)
        {
            base.SerializeCore(ser);
            if (IsPropDirty(nameof(StylingType)))
            {
                ser.AddEnumProp("stylingType", _stylingType);
            }
            if (IsPropDirty(nameof(MinimumType)))
            {
                ser.AddEnumProp("minimumType", _minimumType);
            }
            if (IsPropDirty(nameof(MaximumType)))
            {
                ser.AddEnumProp("maximumType", _maximumType);
            }
            if (IsPropDirty(nameof(PropertyName)))
            {
                ser.AddStringProp("propertyName", _propertyName);
            }
            if (IsPropDirty(nameof(InputValueExpression)))
            {
                ser.AddSerializableProp("inputValueExpression", _inputValueExpression);
            }
            if (IsPropDirty(nameof(InputValueExpressionString)))
            {
                ser.AddStringProp("inputValueExpressionString", _inputValueExpressionString);
            }
            if (IsPropDirty(nameof(ActualInputValueExpression)))
            {
                ser.AddSerializableProp("actualInputValueExpression", _actualInputValueExpression);
            }
            if (IsPropDirty(nameof(MinimumInputValueExpression)))
            {
                ser.AddSerializableProp("minimumInputValueExpression", _minimumInputValueExpression);
            }
            if (IsPropDirty(nameof(MinimumInputValueExpressionString)))
            {
                ser.AddStringProp("minimumInputValueExpressionString", _minimumInputValueExpressionString);
            }
            if (IsPropDirty(nameof(ActualMinimumInputValueExpression)))
            {
                ser.AddSerializableProp("actualMinimumInputValueExpression", _actualMinimumInputValueExpression);
            }
            if (IsPropDirty(nameof(MaximumInputValueExpression)))
            {
                ser.AddSerializableProp("maximumInputValueExpression", _maximumInputValueExpression);
            }
            if (IsPropDirty(nameof(MaximumInputValueExpressionString)))
            {
                ser.AddStringProp("maximumInputValueExpressionString", _maximumInputValueExpressionString);
            }
            if (IsPropDirty(nameof(ActualMaximumInputValueExpression)))
            {
                ser.AddSerializableProp("actualMaximumInputValueExpression", _actualMaximumInputValueExpression);
            }
            if (IsPropDirty(nameof(SumInputValueExpression)))
            {
                ser.AddSerializableProp("sumInputValueExpression", _sumInputValueExpression);
            }
            if (IsPropDirty(nameof(SumInputValueExpressionString)))
            {
                ser.AddStringProp("sumInputValueExpressionString", _sumInputValueExpressionString);
            }
            if (IsPropDirty(nameof(ActualSumInputValueExpression)))
            {
                ser.AddSerializableProp("actualSumInputValueExpression", _actualSumInputValueExpression);
            }
            if (IsPropDirty(nameof(ShouldSetValue)))
            {
                ser.AddBooleanProp("shouldSetValue", _shouldSetValue);
            }
            if (IsPropDirty(nameof(MinimumColor)))
            {
                ser.AddStringProp("minimumColor", _minimumColor);
            }
            if (IsPropDirty(nameof(MaximumColor)))
            {
                ser.AddStringProp("maximumColor", _maximumColor);
            }
            if (IsPropDirty(nameof(ColorCollection)))
            {
                ser.AddStringArrayProp("colorCollection", _colorCollection);
            }
            if (IsPropDirty(nameof(ValueCollection)))
            {
                ser.AddArrayProp("valueCollection", _valueCollection);
            }
            if (IsPropDirty("ValueRef"))
            {
                ser.AddStringProp("valueRef", _valueRef);
            }
            if (IsPropDirty("MinimumInputValueRef"))
            {
                ser.AddStringProp("minimumInputValueRef", _minimumInputValueRef);
            }
            if (IsPropDirty("MaximumInputValueRef"))
            {
                ser.AddStringProp("maximumInputValueRef", _maximumInputValueRef);
            }
            if (IsPropDirty("SumInputValueRef"))
            {
                ser.AddStringProp("sumInputValueRef", _sumInputValueRef);
            }
            // This string key must match the one passed to MarkPropDirty in the event callbacks
            // above. If they differ, the reference is never sent.
            if (IsPropDirty("FilterStringErrorsParsingRef"))
            {
                ser.AddStringProp("filterStringErrorsParsingRef", _filterStringErrorsParsingRef);
            }
        }
    }
}
