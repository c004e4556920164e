using System;
using System.Text.Json;
using System.Collections.Generic;
using System.Dynamic;
using Microsoft.JSInterop;
using Microsoft.AspNetCore.Components;
using Microsoft.Extensions.Logging;

namespace FenvaVan.Blazor.Controls
{
/// <summary>
/// Event data for ValueResolving. A handler sets Value to supply the object for the requested path.
/// </summary>
public class IgbSeriesLayerPropertyOverlayValueResolvingEventArgs : BaseRendererElement {
    private string _valueRef;
    private object _value;
    private string _valueScript;

    public override string Type => "SeriesLayerPropertyOverlayValueResolvingEventArgs";

    public IgbSeriesLayerPropertyOverlayValueResolvingEventArgs() { 
    }
    #region Value
    /// <summary>
    /// The value object to use for the path value specified.
    /// </summary>
    [Parameter]
    public object Value { 
        get => _value;
        set {
            var _old_Value = _value;
            if (_old_Value != value || !IsPropDirty("Value")) {
                MarkPropDirty("Value");
                ((IgbSeriesLayerPropertyOverlayValueResolvingEventArgs)this)._value = value;
                OnRefChanged("Value", _old_Value, value, false, false, (refName, _, __) => { 
                    ((IgbSeriesLayerPropertyOverlayValueResolvingEventArgs)this)._valueRef = refName;
                    MarkPropDirty("ValueRef");
                });
            }
        }
    }

    /// <summary>
    /// The value object to use for the path value specified.
    /// </summary>
    [Parameter]
    public string ValueScript { 
        get => _valueScript;
        set {
            var _old_Value = _valueScript;
            // Shares the "Value" dirty key and ref slot with Value, so the last assignment of
            // either one wins.
            if (_old_Value != value || !IsPropDirty("Value")) {
                MarkPropDirty("Value");
                OnRefChanged("Value", _old_Value, value, true, false, (refName, _, __) => { 
                    ((IgbSeriesLayerPropertyOverlayValueResolvingEventArgs)this)._valueRef = refName;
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

    internal override void SerializeCore(RendererSerializer ser) {
        base.SerializeCore(ser);
    }

    protected internal override void ToEventJson(BaseRendererControl control, Dictionary<string, object> args) {
        base.ToEventJson(control, args);
        // Value is returned only once it has been assigned. Otherwise the key is left out rather
        // than sent as null.
        if(IsPropDirty("Value")) args["value"] = ObjectToParam(_value);
    }

    protected internal override void FromEventJson(BaseRendererControl control, Dictionary<string, object> args) {
        base.FromEventJson(control, args);
        // Parent notifications are suppressed while incoming values are copied, so filling from
        // event data is not reported as a change.
        SuppressParentNotify = true;

        // Going through the setter marks Value dirty. A received value is therefore echoed back by
        // ToEventJson even if the handler never touches it.
        if(args.ContainsKey("value")) { Value = this.ConvertReturnValue(args["value"], null, false); }
        SuppressParentNotify = false;
    }
}
}
