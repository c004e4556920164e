using Microsoft.AspNetCore.Components.Web;
using System;
using System.Threading.Tasks;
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
/// Holds the content pane and the tab header element that a tab header connection event refers to.
/// </summary>
public class IgbTabHeaderConnectionEventArgsDetail : BaseRendererElement
{
public override string Type
{
get { return "WebTabHeaderConnectionEventArgsDetail"; }
}

public IgbTabHeaderConnectionEventArgsDetail() : base() {
}

IgbContentPane _pane;

[Parameter]
public IgbContentPane Pane
{
get
{
    return _pane;
}
set
{
// Any assignment marks Pane dirty, including the same pane or null, so it goes out with the next
// serialize or event.
MarkPropDirty("Pane");
    // The previous pane is detached before the new one is attached, so only the current pane stays
    // a child here.
    if(_pane != null)
    {
        DetachChild(_pane);
    }

    if(value != null)
    {
        AttachChild(value);
    }
_pane = value;
}
}

IgbTabHeaderElement _element;

[Parameter]
public IgbTabHeaderElement Element
{
get
{
    return _element;
}
set
{
MarkPropDirty("Element");
    if(_element != null)
    {
        DetachChild(_element);
    }

    if(value != null)
    {
        AttachChild(value);
    }
_element = value;
}
}

public override object FindByName(string name) {
object found = base.FindByName(name);
if(found != null) return found;
object overridenItem = null;
if(overridenItem != null) return overridenItem;
return null;
}

/// <summary>
/// Sends the element as one JSON argument to the browser-side setNativeElement. SetNativeElement
/// below makes the same call synchronously.
/// </summary>
public async Task SetNativeElementAsync(object element)
{
await InvokeMethod("setNativeElement", new object[] { ObjectToParam(element) }, new string[] { "Json" });
}

public void SetNativeElement(object element)
{
InvokeMethodSync("setNativeElement", new object[] { ObjectToParam(element) }, new string[] { "Json" });
}

internal override void SerializeCore(RendererSerializer ser) {
base.SerializeCore(ser);
if(IsPropDirty("Pane")) ser.AddSerializableProp("pane", _pane);
if(IsPropDirty("Element")) ser.AddSerializableProp("element", _element);
}

protected internal override void ToEventJson(BaseRendererControl control, Dictionary<string, object> args) {
base.ToEventJson(control, args);
if(IsPropDirty("Pane")) args["pane"] = ObjectToParam(_pane);
if(IsPropDirty("Element")) args["element"] = ObjectToParam(_element);
}

protected internal override void FromEventJson(BaseRendererControl control, Dictionary<string, object> args) {
base.FromEventJson(control, args);
SuppressParentNotify = true;
// A key missing from args leaves the current pane or element unchanged.
if(args.ContainsKey("pane")) Pane = (IgbContentPane)ConvertReturnValue(args["pane"], "ContentPane");
if(args.ContainsKey("element")) Element = (IgbTabHeaderElement)ConvertReturnValue(args["element"], "TabHeaderElement");
SuppressParentNotify = false;
}
private static bool _marshalByValue = true;
}
}
