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
/// Event data for a tab header connection. Its only property is a Detail object, which this
/// instance holds as a child.
/// </summary>
public class IgbTabHeaderConnectionEventArgs : BaseRendererElement
{
public override string Type
{
get { return "WebTabHeaderConnectionEventArgs"; }
}

public IgbTabHeaderConnectionEventArgs() : base() {
}

IgbTabHeaderConnectionEventArgsDetail _detail;

[Parameter]
public IgbTabHeaderConnectionEventArgsDetail Detail
{
get
{
    return _detail;
}
set
{
// Every assignment marks Detail dirty, even a repeat or null, so the value is written on the next
// serialize or event.
MarkPropDirty("Detail");
    // Detach the old detail before attaching the new one, so the replaced detail does not stay a
    // child of this object.
    if(_detail != null)
    {
        DetachChild(_detail);
    }

    if(value != null)
    {
        AttachChild(value);
    }
_detail = value;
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
// Detail is written only after its setter has marked it dirty.
if(IsPropDirty("Detail")) ser.AddSerializableProp("detail", _detail);
}

protected internal override void ToEventJson(BaseRendererControl control, Dictionary<string, object> args) {
base.ToEventJson(control, args);
if(IsPropDirty("Detail")) args["detail"] = ObjectToParam(_detail);
}

protected internal override void FromEventJson(BaseRendererControl control, Dictionary<string, object> args) {
base.FromEventJson(control, args);
// Parent notification stays off while values read from the browser are applied. It is switched
// back on afterwards.
SuppressParentNotify = true;
if(args.ContainsKey("detail")) Detail = (IgbTabHeaderConnectionEventArgsDetail)ConvertReturnValue(args["detail"], "TabHeaderConnectionEventArgsDetail");
SuppressParentNotify = false;
}
private static bool _marshalByValue = true;
}
}
