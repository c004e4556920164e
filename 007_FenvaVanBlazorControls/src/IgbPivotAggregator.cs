namespace FenvaVan.Blazor.Controls;

using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Text.Json;
using Microsoft.JSInterop;
using Microsoft.AspNetCore.Components;
using System.Linq.Expressions;


/// <summary>
/// Describes one pivot aggregator. A custom aggregation is named through AggregatorScript and goes
/// to the browser as AggregatorRef, not as a function.
/// </summary>
public class IgbPivotAggregator : BaseRendererElement {
    private string _key;
    private string _label;
    private PivotAggregationType _aggregatorName;
    private string _aggregatorRef;
    private string _aggregator;
    private string _aggregatorScript;

    /// <summary>
    /// Returns the type for PivotAggregator
    /// </summary>
    public override string Type {
        get {
            return "WebPivotAggregator";
        }
    }

    public IgbPivotAggregator() {
    }

    [Microsoft.AspNetCore.Components.Parameter]
    public string Key {
        get
        {
            return _key;
        }
        set {
            if (_key != value || !IsPropDirty("Key")) {
                MarkPropDirty("Key");
            }
            _key = value;
        }
    }

    [Microsoft.AspNetCore.Components.Parameter]
    public string Label {
        get
        {
            return _label;
        }
        set {
            if (_label != value || !IsPropDirty("Label")) {
                MarkPropDirty("Label");
            }
            _label = value;
        }
    }

    [Microsoft.AspNetCore.Components.Parameter]
    public PivotAggregationType AggregatorName {
        get
        {
            return _aggregatorName;
        }
        set {
            if (_aggregatorName != value || !IsPropDirty("AggregatorName")) {
                MarkPropDirty("AggregatorName");
            }
            _aggregatorName = value;
        }
    }

    [Microsoft.AspNetCore.Components.Parameter]
    public string AggregatorScript {
        get
        {
            return _aggregatorScript;
        }
        set {
            var oldVal = _aggregatorScript;
            // Dirty state is tracked under "Aggregator", not "AggregatorScript", and SerializeCore
            // never writes that key. Only AggregatorRef, set in the callback below, is sent.
            if (oldVal != value || !IsPropDirty("Aggregator")) {
                MarkPropDirty("Aggregator");
                // The callback receives a reference name from OnRefChanged, stores it in
                // _aggregatorRef and marks AggregatorRef dirty. SerializeCore writes that value.
                OnRefChanged("Aggregator", oldVal, value, true, false, (refName, old, newValue) =>
                {
                    _aggregatorRef = refName;
                    MarkPropDirty("AggregatorRef");
                }
);
            }
        }
    }


    public override object FindByName(string name) {
        var baseReturn = base.FindByName(name);
        if (baseReturn != null)
            return baseReturn;
        object val = null;
        if (val != null)
            return val;
        return null;
    }


    /// <summary>
    /// Set the native element for the PivotAggregator.
    /// </summary>
    public async Task SetNativeElementAsync(object element) {
        await InvokeMethod("setNativeElement", new object[] { ObjectToParam(element) }, new string[] { "Json" }, null);
    }

    /// <summary>
    /// Set the native element for the PivotAggregator.
    /// </summary>
    public void SetNativeElement(object element) { 
        InvokeMethodSync("setNativeElement", new object[] { ObjectToParam(element) }, new string[] { "Json" }, null);
    }

    internal override void SerializeCore(RendererSerializer ser) {
        base.SerializeCore(ser);
        if (IsPropDirty("Key")) {
            ser.AddStringProp("key", _key);
        }
        if (IsPropDirty("Label")) {
            ser.AddStringProp("label", _label);
        }
        if (IsPropDirty("AggregatorName")) {
            ser.AddEnumProp("aggregatorName", _aggregatorName);
        }
        // The reference is serialized instead of the script name. ToEventJson leaves it out, so
        // event args carry only key, label and aggregator name.
        if (IsPropDirty("AggregatorRef")) {
            ser.AddStringProp("aggregatorRef", _aggregatorRef);
        }

    }

    protected internal override void ToEventJson(BaseRendererControl control, Dictionary<string, object> args) {
        base.ToEventJson(control, args);
        if (IsPropDirty("Key")) {
            args["key"] = _key;
        }
        if (IsPropDirty("Label")) {
            args["label"] = _label;
        }
        if (IsPropDirty("AggregatorName")) {
            args["aggregatorName"] = EnumToString(_aggregatorName);
        }
    }

    protected internal override void FromEventJson(BaseRendererControl control, Dictionary<string, object> args) {
        base.FromEventJson(control, args);
        // Only key, label and aggregatorName are read back. An aggregator reference in args is
        // ignored.
        SuppressParentNotify = true;
        if (args.ContainsKey("key")) {
            Key = ReturnToString(args["key"]);
        }
        if (args.ContainsKey("label")) {
            Label = ReturnToString(args["label"]);
        }
        if (args.ContainsKey("aggregatorName")) {
            AggregatorName = StringToEnum<PivotAggregationType>(args["aggregatorName"]);
        }
        SuppressParentNotify = false;
    }

    private static bool _marshalByValue = true;
}
