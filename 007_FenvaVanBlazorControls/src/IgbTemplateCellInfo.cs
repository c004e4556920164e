using Microsoft.AspNetCore.Components.Web;
using System;
using Microsoft.AspNetCore.Components;
using System.Collections.Generic;
using System.Collections.Concurrent;
using System.Text.Json;
using Microsoft.JSInterop;
using System.Dynamic;
using System.Buffers;
using System.Runtime.CompilerServices;

namespace FenvaVan.Blazor.Controls
{
/// <summary>
/// Template cell info that adds a Value, set either directly or through a script reference.
/// </summary>
public class IgbTemplateCellInfo : IgbCellInfo
{
public override string Type
{
get { return "TemplateCellInfo"; }
}

public IgbTemplateCellInfo() : base() {
}

string _valueRef;

object _value;

[Parameter]
public object Value
{
get
{
    return _value;
}
set
{
    var oldValue = _value;
    // The dirty test also lets the first assignment through when it equals the field, for example
    // null on a new instance.
    if (oldValue != value || !IsPropDirty("Value"))
    {
        MarkPropDirty("Value");
        _value = value;
        // When the value resolves to a reference name, that name goes to _valueRef and ValueRef is
        // marked dirty.
        OnRefChanged("Value", oldValue, value, false, false, (refName, old, newValue) => { _valueRef = refName; MarkPropDirty("ValueRef"); });
    }
}
}

string _valueScript;

[Parameter]
public string ValueScript
{
get
{
    return _valueScript;
}
set
{
    var oldValue = _valueScript;
    // ValueScript uses the Value dirty flag and the Value ref, so it competes with direct Value
    // assignments.
    if (oldValue != value || !IsPropDirty("Value"))
    {
        MarkPropDirty("Value");
        _valueScript = value;
        OnRefChanged("Value", oldValue, value, true, false, (refName, old, newValue) => { _valueRef = refName; MarkPropDirty("ValueRef"); });
    }
}
}

public override object FindByName(string name) {
object found = base.FindByName(name);
if(found != null) return found;
object overridenItem = null;
if(overridenItem != null) return overridenItem;
return null;
}

internal override void SerializeCore(RendererSerializer ser) {
base.SerializeCore(ser);
if(IsPropDirty("ValueRef")) ser.AddStringProp("valueRef", _valueRef);
}

protected internal override void ToEventJson(BaseRendererControl control, Dictionary<string, object> args) {
base.ToEventJson(control, args);
// Value goes into event args only once a setter has marked it dirty.
if(IsPropDirty("Value")) args["value"] = ObjectToParam(_value);
}

protected internal override void FromEventJson(BaseRendererControl control, Dictionary<string, object> args) {
base.FromEventJson(control, args);
SuppressParentNotify = true;
if(args.ContainsKey("value")) Value = ConvertReturnValue(args["value"], null, false);
SuppressParentNotify = false;
}
private static bool _marshalByValue = true;
}
}
