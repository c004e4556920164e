using Microsoft.AspNetCore.Components;

using System.Threading.Tasks;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// One conditional styling rule for a grid cell: a style key, a condition given as a filter
    /// expression or as a condition string, and the style properties. Only settings marked dirty
    /// are written by SerializeCore.
    /// </summary>
    public class IgbGridConditionalStyle : BaseRendererElement
    {
        private CollectionAdapter<IgbGridConditionalStyleProperty, IgbGridConditionalStyleProperty> _propertiesAdapter;
        private IgbGridConditionalStylePropertyCollection _allProperties;
        private IgbGridConditionalStylePropertyCollection _contentProperties;
        private IgbGridConditionalStylePropertyCollection _actualProperties;

        public override string Type => "GridConditionalStyle";

        /// <summary>
        /// The load-requested check stops the module from being registered twice for the same
        /// runtime.
        /// </summary>
        protected override void EnsureModulesLoaded()
        {
            if (!IgbGridConditionalStyleModule.IsLoadRequested(IgBlazor))
            {
                IgbGridConditionalStyleModule.Register(IgBlazor);
            }
        }

        protected override string ParentTypeName => "GridConditionalStyleParent";

        /// <summary>
        /// Created on first read. The constructor reads it, so it exists from construction on.
        /// </summary>
        public IgbGridConditionalStylePropertyCollection ContentProperties
        {
            get
            {
                if (_contentProperties is null)
                {
                    _contentProperties = new IgbGridConditionalStylePropertyCollection(this, "Properties");
                }
                return _contentProperties;
            }
        }
        
        public IgbGridConditionalStylePropertyCollection ActualProperties
        {
            get
            {
                if (_actualProperties is null)
                {
                    _actualProperties = new IgbGridConditionalStylePropertyCollection(this, "Properties");
                }
                return _actualProperties;
            }
        }

        /// <summary>
        /// The order of these steps matters. All three collections must exist before the adapter is
        /// built over them. Only then can the adapter subscribe to manual changes in Properties.
        /// </summary>
        public IgbGridConditionalStyle() : base()
        {
            _allProperties = new IgbGridConditionalStylePropertyCollection(this, "Properties");
            _propertiesAdapter = new CollectionAdapter<IgbGridConditionalStyleProperty, IgbGridConditionalStyleProperty>(ContentProperties, ActualProperties, _allProperties, (s) => s, s => { },
                s => { }, null);
            _propertiesAdapter.SubcribeToManual(Properties);
        }

        private string _styleKey;

        [Microsoft.AspNetCore.Components.Parameter]
        public string StyleKey
        {
            get
            {
                return _styleKey;
            }
            set
            {
                // Marks the setting dirty when the value changes or when it is not yet dirty. Even
                // a first assignment equal to the default is therefore sent, and after any set the
                // setting is dirty.
                if (_styleKey != value || !IsPropDirty("StyleKey"))
                {
                    MarkPropDirty("StyleKey");
                }
                _styleKey = value;
            }
        }

        private bool _isTransitionInEnabled = false;

        [Microsoft.AspNetCore.Components.Parameter]
        public bool IsTransitionInEnabled
        {
            get
            {
                return _isTransitionInEnabled;
            }
            set
            {
                if (_isTransitionInEnabled != value || !IsPropDirty("IsTransitionInEnabled"))
                {
                    MarkPropDirty("IsTransitionInEnabled");
                }
                _isTransitionInEnabled = value;
            }
        }

        /// <summary>
        /// Replaces the value to write with ActualProperties, so the adapter's actual set is sent
        /// rather than _properties.
        /// </summary>
        private void GetSerializableProperties(ref IgbGridConditionalStylePropertyCollection? value)
        {
            value = this.ActualProperties;
        }
        
        private IgbGridConditionalStylePropertyCollection? _properties;

        public IgbGridConditionalStylePropertyCollection? Properties
        {
            get
            {
                if (_properties is null)
                {
                    _properties = new IgbGridConditionalStylePropertyCollection(this, "Properties");
                }
                return _properties;
            }
            // Protected, so outside code changes the items and not the collection instance.
            protected set
            {
                if (_properties != value || !IsPropDirty("Properties"))
                {
                    MarkPropDirty("Properties");
                }
                _properties = value;
            }
        }

        private string _conditionString;

        [Microsoft.AspNetCore.Components.Parameter]
        public string ConditionString
        {
            get
            {
                return _conditionString;
            }
            set
            {
                if (_conditionString != value || !IsPropDirty("ConditionString"))
                {
                    MarkPropDirty("ConditionString");
                }
                _conditionString = value;
            }
        }

        private IgbFilterExpression _condition;

        [Microsoft.AspNetCore.Components.Parameter]
        public IgbFilterExpression Condition
        {
            get
            {
                return _condition;
            }
            set
            {
                // Always marked dirty, even when the same instance is assigned. The old expression
                // is detached before the new one is attached, so assigning the same instance
                // detaches it and then attaches it again. Assigning null only detaches.
                MarkPropDirty("Condition");
                if (_condition != null)
                {
                    DetachChild(_condition);
                }
                if (value != null)
                {
                    AttachChild(value);
                }
                _condition = value;
            }
        }

        private bool _isFieldMinimumNeeded = false;

        [Microsoft.AspNetCore.Components.Parameter]
        public bool IsFieldMinimumNeeded
        {
            get
            {
                return _isFieldMinimumNeeded;
            }
            set
            {
                if (_isFieldMinimumNeeded != value || !IsPropDirty("IsFieldMinimumNeeded"))
                {
                    MarkPropDirty("IsFieldMinimumNeeded");
                }
                _isFieldMinimumNeeded = value;
            }
        }

        private bool _isFieldMaximumNeeded = false;

        [Microsoft.AspNetCore.Components.Parameter]
        public bool IsFieldMaximumNeeded
        {
            get
            {
                return _isFieldMaximumNeeded;
            }
            set
            {
                if (_isFieldMaximumNeeded != value || !IsPropDirty("IsFieldMaximumNeeded"))
                {
                    MarkPropDirty("IsFieldMaximumNeeded");
                }
                _isFieldMaximumNeeded = value;
            }
        }

        private bool _isFieldSumNeeded = false;

        [Microsoft.AspNetCore.Components.Parameter]
        public bool IsFieldSumNeeded
        {
            get
            {
                return _isFieldSumNeeded;
            }
            set
            {
                if (_isFieldSumNeeded != value || !IsPropDirty("IsFieldSumNeeded"))
                {
                    MarkPropDirty("IsFieldSumNeeded");
                }
                _isFieldSumNeeded = value;
            }
        }

        private string _propertyUpdatedRef;
        private string _propertyUpdatedScript;
        private EventCallback<IgbPropertyUpdatedEventArgs>? _propertyUpdated;

        [Microsoft.AspNetCore.Components.Parameter]
        public string PropertyUpdatedScript
        {
            get
            {
                return _propertyUpdatedScript;
            }
            set
            {
                // The script name becomes the new ref. The callback stores the resulting ref name
                // and marks PropertyUpdatedRef dirty so it is written as propertyUpdatedRef.
                OnRefChanged("PropertyUpdated", null, value, true, false, (refName, oldValue, newValue) =>
                {
                    this._propertyUpdatedRef = refName;
                    MarkPropDirty("PropertyUpdatedRef");
                });
            }
        }

        [Microsoft.AspNetCore.Components.Parameter]
        public EventCallback<IgbPropertyUpdatedEventArgs> PropertyUpdated
        {
            get
            {
                // Returns Empty when no callback is set, so callers never see a missing value.
                if (!_propertyUpdated.HasValue)
                {
                    return EventCallback<IgbPropertyUpdatedEventArgs>.Empty;
                }
                return _propertyUpdated.Value;
            }
            set
            {
                // Assigning Empty clears the handler and the ref. Assigning a callback that
                // compares equal to the current one does nothing, so a repeated assignment does
                // not register the handler again.
                if (!value.Equals(EventCallback<IgbPropertyUpdatedEventArgs>.Empty))
                {
                    if (CompareEventCallbacks<EventCallback<IgbPropertyUpdatedEventArgs>?>(value, _propertyUpdated, ref eventCallbacksCache))
                    {
                    }
                    else
                    {
                        _propertyUpdated = value;
                        SetHandler<IgbPropertyUpdatedEventArgs>(Name, "PropertyUpdated", value, args => { });
                        // The ref names the .NET handler through the "event:::" form rather than a
                        // script.
                        OnRefChanged("PropertyUpdated", null, "event:::PropertyUpdated", true, false, (refName, oldValue, newValue) =>
                        {
                            this._propertyUpdatedRef = refName;
                            MarkPropDirty("PropertyUpdatedRef");
                        });
                    }
                }
                else
                {
                    _propertyUpdated = null;
                    SetHandler<IgbPropertyUpdatedEventArgs>(Name, "PropertyUpdated", null, null);
                    OnRefChanged("PropertyUpdated", null, null, true, false, (refName, oldValue, newValue) =>
                    {
                        this._propertyUpdatedRef = null;
                        MarkPropDirty("PropertyUpdatedRef");
                    });
                }
            }
        }

        private string _filterStringErrorsParsingRef;
        private string _filterStringErrorsParsingScript;
        private EventCallback<IgbGridConditionFilterStringErrorsParsingEventArgs>? _filterStringErrorsParsing;

        [Microsoft.AspNetCore.Components.Parameter]
        public string FilterStringErrorsParsingScript
        {
            get
            {
                return _filterStringErrorsParsingScript;
            }
            set
            {
                // Same as PropertyUpdatedScript: the script name becomes the ref, which is written
                // as filterStringErrorsParsingRef.
                OnRefChanged("FilterStringErrorsParsing", null, value, true, false, (refName, oldValue, newValue) =>
                {
                    this._filterStringErrorsParsingRef = refName;
                    MarkPropDirty("FilterStringErrorsParsingRef");
                });
            }
        }

        [Microsoft.AspNetCore.Components.Parameter]
        public EventCallback<IgbGridConditionFilterStringErrorsParsingEventArgs> FilterStringErrorsParsing
        {
            get
            {
                if (!_filterStringErrorsParsing.HasValue)
                {
                    return EventCallback<IgbGridConditionFilterStringErrorsParsingEventArgs>.Empty;
                }
                return _filterStringErrorsParsing.Value;
            }
            set
            {
                // Same rules as PropertyUpdated: Empty clears the handler and the ref, and an
                // equal callback is ignored.
                if (!value.Equals(EventCallback<IgbGridConditionFilterStringErrorsParsingEventArgs>.Empty))
                {
                    if (CompareEventCallbacks<EventCallback<IgbGridConditionFilterStringErrorsParsingEventArgs>?>(value, _filterStringErrorsParsing, ref eventCallbacksCache))
                    {
                    }
                    else
                    {
                        _filterStringErrorsParsing = value;
                        SetHandler<IgbGridConditionFilterStringErrorsParsingEventArgs>(Name, "FilterStringErrorsParsing", value, args => { });
                        OnRefChanged("FilterStringErrorsParsing", null, "event:::FilterStringErrorsParsing", true, false, (refName, oldValue, newValue) =>
                        {
                            this._filterStringErrorsParsingRef = refName;
                            MarkPropDirty("FilterStringErrorsParsingRef");
                        });
                    }
                }
                else
                {
                    _filterStringErrorsParsing = null;
                    SetHandler<IgbGridConditionFilterStringErrorsParsingEventArgs>(Name, "FilterStringErrorsParsing", null, null);
                    OnRefChanged("FilterStringErrorsParsing", null, null, true, false, (refName, oldValue, newValue) =>
                    {
                        this._filterStringErrorsParsingRef = null;
                        MarkPropDirty("FilterStringErrorsParsingRef");
                    });
                }
            }
        }

        /// <summary>
        /// Answered by the browser-side object; takes no arguments.
        /// </summary>
        public virtual async Task<bool> RequiresGlobalValuesAsync()
        {
            object? jsonResult = await InvokeMethod("requiresGlobalValues", new object[0], new string[0], null);
            return ReturnToBoolean(jsonResult);
        }
        public virtual bool RequiresGlobalValues()
        {
            object? jsonResult = InvokeMethodSync("requiresGlobalValues", new object[0], new string[0], null);
            return ReturnToBoolean(jsonResult);
        }
        /// <summary>
        /// Queried from the browser-side object. It does not read IsFieldMinimumNeeded.
        /// </summary>
        public virtual async Task<bool> ActualNeedsFieldMinimumAsync()
        {
            object? jsonResult = await InvokeMethod("actualNeedsFieldMinimum", new object[0], new string[0], null);
            return ReturnToBoolean(jsonResult);
        }
        public virtual bool ActualNeedsFieldMinimum()
        {
            object? jsonResult = InvokeMethodSync("actualNeedsFieldMinimum", new object[0], new string[0], null);
            return ReturnToBoolean(jsonResult);
        }
        /// <summary>
        /// Queried from the browser-side object. It does not read IsFieldMaximumNeeded.
        /// </summary>
        public virtual async Task<bool> ActualNeedsFieldMaximumAsync()
        {
            object? jsonResult = await InvokeMethod("actualNeedsFieldMaximum", new object[0], new string[0], null);
            return ReturnToBoolean(jsonResult);
        }
        public virtual bool ActualNeedsFieldMaximum()
        {
            object? jsonResult = InvokeMethodSync("actualNeedsFieldMaximum", new object[0], new string[0], null);
            return ReturnToBoolean(jsonResult);
        }
        /// <summary>
        /// Queried from the browser-side object. It does not read IsFieldSumNeeded.
        /// </summary>
        public virtual async Task<bool> ActualNeedsFieldSumAsync()
        {
            object? jsonResult = await InvokeMethod("actualNeedsFieldSum", new object[0], new string[0], null);
            return ReturnToBoolean(jsonResult);
        }
        public virtual bool ActualNeedsFieldSum()
        {
            object? jsonResult = InvokeMethodSync("actualNeedsFieldSum", new object[0], new string[0], null);
            return ReturnToBoolean(jsonResult);
        }

        /// <summary>
        /// A match in the base lookup wins. After that, named items in ActualProperties are
        /// searched. The result is null when neither has the name.
        /// </summary>
        public override object? FindByName(string name)
        {
            object? implResult = base.FindByName(name);
            if (implResult != null)
            {
                return implResult;
            }

            if (_actualProperties != null)
            {
                if (_actualProperties.HasName(name))
                {
                    return _actualProperties.FindByName(name);
                }
            }

            return null;
        }

        /// <summary>
        /// Only dirty settings are written, each under its camel-case browser name. A setting that
        /// was never assigned is not written at all.
        /// </summary>
        internal override void SerializeCore(RendererSerializer ser)
        {
            base.SerializeCore(ser);
            if (IsPropDirty("StyleKey"))
            {
                ser.AddStringProp("styleKey", _styleKey);
            }
            if (IsPropDirty("IsTransitionInEnabled"))
            {
                ser.AddBooleanProp("isTransitionInEnabled", _isTransitionInEnabled);
            }
            // Written through GetSerializableProperties, so the items sent come from
            // ActualProperties and not from _properties.
            if (IsPropDirty("Properties"))
            {
                IgbGridConditionalStylePropertyCollection? tmp_Properties = _properties;
                GetSerializableProperties(ref tmp_Properties);
                ser.AddCollectionProp<IgbGridConditionalStyleProperty>("properties", tmp_Properties);
            }
            if (IsPropDirty("ConditionString"))
            {
                ser.AddStringProp("conditionString", _conditionString);
            }
            if (IsPropDirty("Condition"))
            {
                ser.AddSerializableProp("condition", _condition);
            }
            if (IsPropDirty("IsFieldMinimumNeeded"))
            {
                ser.AddBooleanProp("isFieldMinimumNeeded", _isFieldMinimumNeeded);
            }
            if (IsPropDirty("IsFieldMaximumNeeded"))
            {
                ser.AddBooleanProp("isFieldMaximumNeeded", _isFieldMaximumNeeded);
            }
            if (IsPropDirty("IsFieldSumNeeded"))
            {
                ser.AddBooleanProp("isFieldSumNeeded", _isFieldSumNeeded);
            }
            // The event refs are separate settings from the callbacks and are written only when
            // their ref was changed.
            if (IsPropDirty("PropertyUpdatedRef"))
            {
                ser.AddStringProp("propertyUpdatedRef", _propertyUpdatedRef);
            }
            if (IsPropDirty("FilterStringErrorsParsingRef"))
            {
                ser.AddStringProp("filterStringErrorsParsingRef", _filterStringErrorsParsingRef);
            }
        }
    }
}
