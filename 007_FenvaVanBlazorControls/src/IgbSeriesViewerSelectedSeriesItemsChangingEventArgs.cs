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
/// Cancellable form of the selection-change event data. It inherits the three item collections and
/// how they are handled.
/// </summary>
public class IgbSeriesViewerSelectedSeriesItemsChangingEventArgs : IgbSeriesViewerSelectedSeriesItemsChangedEventArgs {
    private bool _cancel;

    public override string Type => "SeriesViewerSelectedSeriesItemsChangingEventArgs";

    public IgbSeriesViewerSelectedSeriesItemsChangingEventArgs() { 
    }
    [Parameter]
    public bool Cancel { 
        get => _cancel;
        set {
            // Cancel starts false. The first-assignment rule marks it dirty even when set to
            // false, so the choice is still sent.
            if(_cancel != value || !IsPropDirty("Cancel")) MarkPropDirty("Cancel");
            ((IgbSeriesViewerSelectedSeriesItemsChangingEventArgs)this)._cancel = value;
        }
    }

    public override object FindByName(string name) {
        var co = base.FindByName(name);
        if (co != null)
            return co;

        return null;
    }

    internal override void SerializeCore(RendererSerializer ser) {
        base.SerializeCore(ser);
        if(IsPropDirty("Cancel")) ser.AddBooleanProp("cancel", this._cancel);
    }

    protected internal override void ToEventJson(BaseRendererControl control, Dictionary<string, object> args) {
        base.ToEventJson(control, args);

        // Sent as lowercase text like the other flags. The key is left out unless Cancel was
        // assigned or received.
        if(IsPropDirty("Cancel")) args["cancel"] = _cancel.ToString().ToLower();
    }

    protected internal override void FromEventJson(BaseRendererControl control, Dictionary<string, object> args) {
        base.FromEventJson(control, args);
        SuppressParentNotify = true;

        // Reading cancel through the setter marks it dirty, so a received value is echoed back by
        // ToEventJson.
        if(args.ContainsKey("cancel")) { Cancel = this.ReturnToBoolean(args["cancel"]); }
        SuppressParentNotify = false;
    }
}
}
