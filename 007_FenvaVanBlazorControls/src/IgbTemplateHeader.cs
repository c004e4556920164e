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
/// Template header that lets a .NET handler or a script react when a cell is updated.
/// </summary>
public class IgbTemplateHeader : IgbHeader
{
public override string Type
{
get { return "TemplateHeader"; }
}

protected override void EnsureModulesLoaded()
{
// Registers the template header module unless a load was already requested for this runtime.
if (!IgbTemplateHeaderModule.IsLoadRequested(IgBlazor))
{
IgbTemplateHeaderModule.Register(IgBlazor);
}
}
public IgbTemplateHeader() : base() {
}

public override object FindByName(string name) {
object found = base.FindByName(name);
if(found != null) return found;
object overridenItem = null;
if(overridenItem != null) return overridenItem;
return null;
}

string _cellUpdatingRef;

string _cellUpdatingScript;

[Parameter]
public string CellUpdatingScript
{
get
{
    return _cellUpdatingScript;
}
set
{
// The script and the handler share the CellUpdating ref. Whichever was set last decides
// _cellUpdatingRef.
OnRefChanged("CellUpdating", null, value, true, false, (refName, oldValue, newValue) => { _cellUpdatingRef = refName; MarkPropDirty("CellUpdatingRef"); });
}
}

System.Action<IgbTemplateHeaderCellUpdatingEventArgs> _cellUpdating;

[Parameter]
public System.Action<IgbTemplateHeaderCellUpdatingEventArgs> CellUpdating
{
get
{
    return _cellUpdating;
}
set
{
if(value != null)
{
    // Assigning the same delegate again does nothing, so the handler is not registered twice.
    if (value != _cellUpdating)
    {
        _cellUpdating = value;
        SetActionHandler<IgbTemplateHeaderCellUpdatingEventArgs>(Name, "CellUpdating", value, (args) => {  });
        // A .NET handler is announced through the fixed ref "event:::CellUpdating" instead of a
        // script name.
        OnRefChanged("CellUpdating", null, "event:::CellUpdating", true, false, (refName, oldValue, newValue) => { _cellUpdatingRef = refName; MarkPropDirty("CellUpdatingRef"); });
    }
}
else
{
    // Null clears the delegate, the registered handler and the ref. CellUpdatingRef is marked
    // dirty so the cleared ref is sent.
    _cellUpdating = null;
    SetActionHandler<IgbTemplateHeaderCellUpdatingEventArgs>(Name, "CellUpdating", null, null);
    OnRefChanged("CellUpdating", null, null, true, false, (refName, oldValue, newValue) => { _cellUpdatingRef = null; MarkPropDirty("CellUpdatingRef"); });
}
}
}

internal override void SerializeCore(RendererSerializer ser) {
base.SerializeCore(ser);
if(IsPropDirty("CellUpdatingRef")) ser.AddStringProp("cellUpdatingRef", _cellUpdatingRef);
}

protected internal override void ToEventJson(BaseRendererControl control, Dictionary<string, object> args) {
base.ToEventJson(control, args);
}

protected internal override void FromEventJson(BaseRendererControl control, Dictionary<string, object> args) {
base.FromEventJson(control, args);
SuppressParentNotify = true;
if(args.ContainsKey("cellUpdatingScript")) CellUpdatingScript = ReturnToString(args["cellUpdatingScript"]);
SuppressParentNotify = false;
}
private static bool _marshalByValue = true;
}
}
