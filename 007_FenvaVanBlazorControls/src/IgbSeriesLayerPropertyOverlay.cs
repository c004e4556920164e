using System;
using System.Text.Json;
using System.Dynamic;
using Microsoft.JSInterop;
using Microsoft.AspNetCore.Components;
using Microsoft.Extensions.Logging;

namespace FenvaVan.Blazor.Controls
{
/// <summary>
/// Chart element that overrides one series layer property. Only properties marked dirty since the
/// last serialization are sent to the renderer.
/// </summary>
public class IgbSeriesLayerPropertyOverlay : BaseRendererElement {
    private bool _isSourceOverlay;
    private bool _isAlwaysApplied;
    private string _propertyName;
    private string _currentValuePropertyName;
    private string _valueRef;
    private object _value;
    private string _valueScript;
    private string _propertyUpdatedRef;
    private string _propertyUpdatedScript;
    private EventCallback<IgbPropertyUpdatedEventArgs>? _propertyUpdated;
    private string _valueResolvingRef;
    private string _valueResolvingScript;
    private EventCallback<IgbSeriesLayerPropertyOverlayValueResolvingEventArgs>? _valueResolving;

    public override string Type => "SeriesLayerPropertyOverlay";
    
    public IgbSeriesLayerPropertyOverlay() { 
    }
    [Parameter]
    public bool IsSourceOverlay { 
        get => _isSourceOverlay;
        set {
            // Marks dirty on a real change and also on the first assignment, even when that
            // matches the default. An explicit false is therefore still sent.
            if(_isSourceOverlay != value || !IsPropDirty("IsSourceOverlay")) MarkPropDirty("IsSourceOverlay");
            ((IgbSeriesLayerPropertyOverlay)this)._isSourceOverlay = value;
        }
    }

    [Parameter]
    public bool IsAlwaysApplied { 
        get => _isAlwaysApplied;
        set {
            if(_isAlwaysApplied != value || !IsPropDirty("IsAlwaysApplied")) MarkPropDirty("IsAlwaysApplied");
            ((IgbSeriesLayerPropertyOverlay)this)._isAlwaysApplied = value;
        }
    }

    [Parameter]
    public string PropertyName { 
        get => _propertyName;
        set {
            if(_propertyName != value || !IsPropDirty("PropertyName")) MarkPropDirty("PropertyName");
            ((IgbSeriesLayerPropertyOverlay)this)._propertyName = value;
        }
    }

    [Parameter]
    public string CurrentValuePropertyName { 
        get => _currentValuePropertyName;
        set {
            if(_currentValuePropertyName != value || !IsPropDirty("CurrentValuePropertyName")) MarkPropDirty("CurrentValuePropertyName");
            ((IgbSeriesLayerPropertyOverlay)this)._currentValuePropertyName = value;
        }
    }

    #region Value
    [Parameter]
    public object Value { 
        get => _value;
        set {
            var _old_Value = _value;
            // Object values are compared by reference, so a different instance with equal content
            // still counts as a change.
            if (_old_Value != value || !IsPropDirty("Value")) {
                MarkPropDirty("Value");
                ((IgbSeriesLayerPropertyOverlay)this)._value = value;
                // The value is handed to the ref mechanism. The callback stores the resulting ref
                // name and marks it dirty, so the ref tracks the value.
                OnRefChanged("Value", _old_Value, value, false, false, (refName, _, __) => { 
                    ((IgbSeriesLayerPropertyOverlay)this)._valueRef = refName;
                    MarkPropDirty("ValueRef");
                });
            }
        }
    }

    [Parameter]
    public string ValueScript { 
        get => _valueScript;
        set {
            var _old_Value = _valueScript;
            // Shares the "Value" dirty key and the same ref slot with Value, so whichever of the
            // two is assigned last decides the ref.
            if (_old_Value != value || !IsPropDirty("Value")) {
                MarkPropDirty("Value");
                _valueScript = value;
                // Passed with the fourth flag set, unlike Value, because the argument here is a
                // script name rather than an object.
                OnRefChanged("Value", _old_Value, value, true, false, (refName, _, __) => { 
                    ((IgbSeriesLayerPropertyOverlay)this)._valueRef = refName;
                    MarkPropDirty("ValueRef");
                });
            }
        }
    }
    #endregion

    public override object FindByName(string name) {
        var co = base.FindByName(name);
        if (co != null)
            return co;

        return null;
    }

    #region PropertyUpdated
    /// <summary>
    /// Triggers when the chart updates the property value.
    /// </summary>
    [Parameter]
    public string PropertyUpdatedScript { 
        get => _propertyUpdatedScript; 
        set {
            // Every assignment rebinds the handler by script name. The stored ref name is what
            // SerializeCore sends as propertyUpdatedRef.
            OnRefChanged("PropertyUpdated", null, value, true, false, (refName, oldValue, newValue) => { 
                _propertyUpdatedRef = refName; 
                MarkPropDirty("PropertyUpdatedRef");
            });
        }
    }

    /// <summary>
    /// Triggers when the chart updates the property value.
    /// </summary>
    [Parameter]
    public EventCallback<IgbPropertyUpdatedEventArgs> PropertyUpdated {
        get => _propertyUpdated ?? EventCallback<IgbPropertyUpdatedEventArgs>.Empty;
        set {
            // Assigning the empty callback detaches the handler: it clears the delegate,
            // unregisters it and nulls the ref. The ref is still marked dirty so the removal
            // reaches the renderer.
            if(value.Equals(EventCallback<IgbPropertyUpdatedEventArgs>.Empty)) {
                _propertyUpdated = null;
                this.SetHandler<IgbPropertyUpdatedEventArgs>(this.Name, "PropertyUpdated", null, null);
                OnRefChanged("PropertyUpdated", null, null, true, false, (refName, oldValue, newValue) => { 
                    _propertyUpdatedRef = null; 
                    MarkPropDirty("PropertyUpdatedRef");
                });
            } else {
                // Only a different callback is registered again. Passing an equal callback on a
                // later parameter set leaves the existing registration untouched.
                var _changed = !CompareEventCallbacks(value, _propertyUpdated, ref eventCallbacksCache);
                if (_changed) {
                    _propertyUpdated = value;
                    this.SetHandler<IgbPropertyUpdatedEventArgs>(this.Name, "PropertyUpdated", value, (args) => { });
                    // Uses the fixed "event:::PropertyUpdated" ref instead of a script name. This
                    // separates a .NET handler from one set through PropertyUpdatedScript.
                    OnRefChanged("PropertyUpdated", null, "event:::PropertyUpdated", true, false, (refName, oldValue, newValue) => { 
                        _propertyUpdatedRef = refName; 
                        MarkPropDirty("PropertyUpdatedRef");
                    });
                }
            }
        }
    }
    #endregion

    #region ValueResolving
    /// <summary>
    /// Triggers when the chart needs the value object based on the indicated path.
    /// </summary>
    [Parameter]
    public string ValueResolvingScript { 
        get => _valueResolvingScript; 
        set {
            OnRefChanged("ValueResolving", null, value, true, false, (refName, oldValue, newValue) => { 
                _valueResolvingRef = refName; 
                MarkPropDirty("ValueResolvingRef");
            });
        }
    }

    /// <summary>
    /// Triggers when the chart needs the value object based on the indicated path.
    /// </summary>
    [Parameter]
    public EventCallback<IgbSeriesLayerPropertyOverlayValueResolvingEventArgs> ValueResolving {
        get => _valueResolving ?? EventCallback<IgbSeriesLayerPropertyOverlayValueResolvingEventArgs>.Empty;
        set {
            // Same detach and change-detection rules as PropertyUpdated, applied to
            // ValueResolving.
            if(value.Equals(EventCallback<IgbSeriesLayerPropertyOverlayValueResolvingEventArgs>.Empty)) {
                _valueResolving = null;
                this.SetHandler<IgbSeriesLayerPropertyOverlayValueResolvingEventArgs>(this.Name, "ValueResolving", null, null);
                OnRefChanged("ValueResolving", null, null, true, false, (refName, oldValue, newValue) => { 
                    _valueResolvingRef = null; 
                    MarkPropDirty("ValueResolvingRef");
                });
            } else {
                var _changed = !CompareEventCallbacks(value, _valueResolving, ref eventCallbacksCache);
                if (_changed) {
                    _valueResolving = value;
                    this.SetHandler<IgbSeriesLayerPropertyOverlayValueResolvingEventArgs>(this.Name, "ValueResolving", value, (args) => { });
                    OnRefChanged("ValueResolving", null, "event:::ValueResolving", true, false, (refName, oldValue, newValue) => { 
                        _valueResolvingRef = refName; 
                        MarkPropDirty("ValueResolvingRef");
                    });
                }
            }
        }
    }
    #endregion
    /// <summary>
    /// Writes only dirty properties, under the camelCase names the renderer reads. Handlers go out
    /// as ref names, never as delegates.
    /// </summary>
    internal override void SerializeCore(RendererSerializer ser) {
        base.SerializeCore(ser);
        if(IsPropDirty("IsSourceOverlay")) ser.AddBooleanProp("isSourceOverlay", this._isSourceOverlay);
        if(IsPropDirty("IsAlwaysApplied")) ser.AddBooleanProp("isAlwaysApplied", this._isAlwaysApplied);
        if(IsPropDirty("PropertyName")) ser.AddStringProp("propertyName", this._propertyName);
        if(IsPropDirty("CurrentValuePropertyName")) ser.AddStringProp("currentValuePropertyName", this._currentValuePropertyName);
        if(IsPropDirty("ValueRef")) ser.AddStringProp("valueRef", this._valueRef);
        if(IsPropDirty("PropertyUpdatedRef")) ser.AddStringProp("propertyUpdatedRef", this._propertyUpdatedRef);
        if(IsPropDirty("ValueResolvingRef")) ser.AddStringProp("valueResolvingRef", this._valueResolvingRef);
    }
}
}
