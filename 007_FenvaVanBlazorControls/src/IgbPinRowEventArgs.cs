namespace FenvaVan.Blazor.Controls;

using System;
using System.Collections.Generic;
using System.Text.Json;
using Microsoft.JSInterop;
using Microsoft.AspNetCore.Components;
using System.Linq.Expressions;


/// <summary>
/// EventArgs of pinRow event.
/// </summary>
public class IgbPinRowEventArgs : BaseRendererElement {
    private IgbPinRowEventArgsDetail _detail;

    /// <summary>
    /// Returns the type for PinRowEventArgs
    /// </summary>
    public override string Type {
        get {
            return "WebPinRowEventArgs";
        }
    }

    public IgbPinRowEventArgs() {
    }

    /// <summary>
    /// Event detail
    /// </summary>
    [Microsoft.AspNetCore.Components.Parameter]
    public IgbPinRowEventArgsDetail Detail {
        get
        {
            return _detail;
        }
        set {
               // Unlike value properties, a child object is marked dirty on every assignment, even
               // the same instance. The previous detail is detached before the new one is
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
        // Suppressed so that assigning the converted detail does not notify the parent of a change
        // that came from the browser.
        SuppressParentNotify = true;
        if (args.ContainsKey("detail")) {
            Detail = ((IgbPinRowEventArgsDetail)ConvertReturnValue(args["detail"], "PinRowEventArgsDetail", true));
        }
        SuppressParentNotify = false;
    }

    private static bool _marshalByValue = true;
}
