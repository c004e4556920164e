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
/// Event data telling which manipulation is under way: zoom or pan, drag zoom, or drag select.
/// </summary>
public class IgbSeriesViewerManipulationEventArgs : BaseRendererElement {
    private bool _isZoomPan;
    private bool _isDragZoom;
    private bool _isDragSelect;

    public override string Type => "SeriesViewerManipulationEventArgs";

    public IgbSeriesViewerManipulationEventArgs() { 
    }
    [Parameter]
    public bool IsZoomPan { 
        get => _isZoomPan;
        set {
            if(_isZoomPan != value || !IsPropDirty("IsZoomPan")) MarkPropDirty("IsZoomPan");
            ((IgbSeriesViewerManipulationEventArgs)this)._isZoomPan = value;
        }
    }

    [Parameter]
    public bool IsDragZoom { 
        get => _isDragZoom;
        set {
            if(_isDragZoom != value || !IsPropDirty("IsDragZoom")) MarkPropDirty("IsDragZoom");
            ((IgbSeriesViewerManipulationEventArgs)this)._isDragZoom = value;
        }
    }

    [Parameter]
    public bool IsDragSelect { 
        get => _isDragSelect;
        set {
            if(_isDragSelect != value || !IsPropDirty("IsDragSelect")) MarkPropDirty("IsDragSelect");
            ((IgbSeriesViewerManipulationEventArgs)this)._isDragSelect = value;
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
        if(IsPropDirty("IsZoomPan")) ser.AddBooleanProp("isZoomPan", this._isZoomPan);
        if(IsPropDirty("IsDragZoom")) ser.AddBooleanProp("isDragZoom", this._isDragZoom);
        if(IsPropDirty("IsDragSelect")) ser.AddBooleanProp("isDragSelect", this._isDragSelect);
    }

    protected internal override void ToEventJson(BaseRendererControl control, Dictionary<string, object> args) {
        base.ToEventJson(control, args);

        // Booleans are sent as lowercase "true" or "false", because bool.ToString alone yields
        // "True" or "False".
        if(IsPropDirty("IsZoomPan")) args["isZoomPan"] = _isZoomPan.ToString().ToLower();
        if(IsPropDirty("IsDragZoom")) args["isDragZoom"] = _isDragZoom.ToString().ToLower();
        if(IsPropDirty("IsDragSelect")) args["isDragSelect"] = _isDragSelect.ToString().ToLower();
    }

    protected internal override void FromEventJson(BaseRendererControl control, Dictionary<string, object> args) {
        base.FromEventJson(control, args);
        // Parent notifications are suppressed while flags are copied from event data.
        SuppressParentNotify = true;

        // Only keys that are present are applied. An absent flag keeps its current value, which is
        // false by default.
        if(args.ContainsKey("isZoomPan")) { IsZoomPan = this.ReturnToBoolean(args["isZoomPan"]); }
        if(args.ContainsKey("isDragZoom")) { IsDragZoom = this.ReturnToBoolean(args["isDragZoom"]); }
        if(args.ContainsKey("isDragSelect")) { IsDragSelect = this.ReturnToBoolean(args["isDragSelect"]); }
        SuppressParentNotify = false;
    }
}
}
