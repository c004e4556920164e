namespace FenvaVan.Blazor.Controls;

using System;
using System.Collections.Generic;
using System.Text.Json;
using Microsoft.JSInterop;
using Microsoft.AspNetCore.Components;
using System.Linq.Expressions;


/// <summary>
/// Event args for a pivot configuration change. The only thing carried is the detail.
/// </summary>
public class IgbPivotConfigurationChangedEventArgs : BaseRendererElement {
    private IgbPivotConfigurationChangedEventArgsDetail _detail;

    /// <summary>
    /// Returns the type for PivotConfigurationChangedEventArgs
    /// </summary>
    public override string Type {
        get {
            return "WebPivotConfigurationChangedEventArgs";
        }
    }

    public IgbPivotConfigurationChangedEventArgs() {
    }

    [Microsoft.AspNetCore.Components.Parameter]
    public IgbPivotConfigurationChangedEventArgsDetail Detail {
        get
        {
            return _detail;
        }
        set {
               // Always marked dirty. The previous detail is detached before the new one is
               // attached, so this object parents at most one detail. Null clears it.
               MarkPropDirty("Detail");
            if (_detail != null) {
                DetachChild(_detail);
            }
            if (value != null) {
                AttachChild(value);
            }
            _detail = value;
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


    internal override void SerializeCore(RendererSerializer ser) {
        base.SerializeCore(ser);
        if (IsPropDirty("Detail")) {
            ser.AddSerializableProp("detail", _detail);
        }

    }

    protected internal override void ToEventJson(BaseRendererControl control, Dictionary<string, object> args) {
        base.ToEventJson(control, args);
        if (IsPropDirty("Detail")) {
            args["detail"] = ObjectToParam(_detail);
        }
    }

    protected internal override void FromEventJson(BaseRendererControl control, Dictionary<string, object> args) {
        base.FromEventJson(control, args);
        // Suppressed so that the converted detail does not notify the parent. Keys other than
        // detail are ignored.
        SuppressParentNotify = true;
        if (args.ContainsKey("detail")) {
            Detail = ((IgbPivotConfigurationChangedEventArgsDetail)ConvertReturnValue(args["detail"], "PivotConfigurationChangedEventArgsDetail", true));
        }
        SuppressParentNotify = false;
    }

    private static bool _marshalByValue = true;
}
