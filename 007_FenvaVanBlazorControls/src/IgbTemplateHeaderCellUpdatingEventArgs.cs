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
/// Event args for a template header cell update. With no own properties, every step passes to the
/// base class.
/// </summary>
public class IgbTemplateHeaderCellUpdatingEventArgs : BaseRendererElement
{
public override string Type
{
get { return "TemplateHeaderCellUpdatingEventArgs"; }
}

public IgbTemplateHeaderCellUpdatingEventArgs() : base() {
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
}

protected internal override void ToEventJson(BaseRendererControl control, Dictionary<string, object> args) {
base.ToEventJson(control, args);
}

protected internal override void FromEventJson(BaseRendererControl control, Dictionary<string, object> args) {
base.FromEventJson(control, args);
// Nothing is read between the two switches, because this class declares no fields.
SuppressParentNotify = true;
SuppressParentNotify = false;
}
}
}
