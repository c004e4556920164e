using Microsoft.AspNetCore.Components.Web;
using System;
using Microsoft.AspNetCore.Components;
using System.Collections.Concurrent;
using System.Text.Json;
using Microsoft.JSInterop;
using System.Dynamic;
using System.Buffers;
using System.Runtime.CompilerServices;

namespace FenvaVan.Blazor.Controls
{
/// <summary>
/// Template section header that lets a .NET handler or a script react when a cell is updated.
/// </summary>
public class IgbTemplateSectionHeader : IgbSectionHeader
{
public override string Type
{
get { return "TemplateSectionHeader"; }
}

protected override void EnsureModulesLoaded()
{
// Registers the section header module unless a load was already requested for this runtime.
if (!IgbTemplateSectionHeaderModule.IsLoadRequested(IgBlazor))
{
IgbTemplateSectionHeaderModule.Register(IgBlazor);
}
}
public IgbTemplateSectionHeader() : base() {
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
// The script and the handler share the CellUpdating ref. The one set last decides
// _cellUpdatingRef.
OnRefChanged("CellUpdating", null, value, true, false, (refName, oldValue, newValue) => { _cellUpdatingRef = refName; MarkPropDirty("CellUpdatingRef"); });
}
}

System.Action<IgbTemplateSectionHeaderCellUpdatingEventArgs> _cellUpdating;

[Parameter]
public System.Action<IgbTemplateSectionHeaderCellUpdatingEventArgs> CellUpdating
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
        SetActionHandler<IgbTemplateSectionHeaderCellUpdatingEventArgs>(Name, "CellUpdating", value, (args) => {  });
        OnRefChanged("CellUpdating", null, "event:::CellUpdating", true, false, (refName, oldValue, newValue) => { _cellUpdatingRef = refName; MarkPropDirty("CellUpdatingRef"); });
    }
}
else
{
    // Null clears the delegate, the handler registration and the ref. It also marks
    // CellUpdatingRef dirty so the cleared ref is sent.
    _cellUpdating = null;
    SetActionHandler<IgbTemplateSectionHeaderCellUpdatingEventArgs>(Name, "CellUpdating", null, null);
    OnRefChanged("CellUpdating", null, null, true, false, (refName, oldValue, newValue) => { _cellUpdatingRef = null; MarkPropDirty("CellUpdatingRef"); });
}
}
}

internal override void SerializeCore(RendererSerializer ser) {
base.SerializeCore(ser);
if(IsPropDirty("CellUpdatingRef")) ser.AddStringProp("cellUpdatingRef", _cellUpdatingRef);
}
}
}
