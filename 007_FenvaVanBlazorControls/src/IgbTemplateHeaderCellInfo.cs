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
/// Template cell info for header cells that adds whether the filter UI is visible.
/// </summary>
public class IgbTemplateHeaderCellInfo : IgbTemplateCellInfo
{
public override string Type
{
get { return "TemplateHeaderCellInfo"; }
}

public IgbTemplateHeaderCellInfo() : base() {
}

bool _isFilterUIVisible;

[Parameter]
public bool IsFilterUIVisible
{
get
{
    return _isFilterUIVisible;
}
set
{
// The field is stored on every assignment. The dirty mark is set on a change, or on the first
// assignment even when it is false.
if(_isFilterUIVisible != value || !IsPropDirty("IsFilterUIVisible")) {
MarkPropDirty("IsFilterUIVisible");
}
_isFilterUIVisible = value;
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
if(IsPropDirty("IsFilterUIVisible")) ser.AddBooleanProp("isFilterUIVisible", _isFilterUIVisible);
}

protected internal override void ToEventJson(BaseRendererControl control, Dictionary<string, object> args) {
base.ToEventJson(control, args);
// Event args carry the flag as lowercase text, so true becomes "true" rather than .NET's "True".
if(IsPropDirty("IsFilterUIVisible")) args["isFilterUIVisible"] = _isFilterUIVisible.ToString().ToLower();
}

protected internal override void FromEventJson(BaseRendererControl control, Dictionary<string, object> args) {
base.FromEventJson(control, args);
SuppressParentNotify = true;
if(args.ContainsKey("isFilterUIVisible")) IsFilterUIVisible = ReturnToBoolean(args["isFilterUIVisible"]);
SuppressParentNotify = false;
}
private static bool _marshalByValue = true;
}
}
