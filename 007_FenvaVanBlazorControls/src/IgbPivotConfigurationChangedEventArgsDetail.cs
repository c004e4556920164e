namespace FenvaVan.Blazor.Controls;

using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Text.Json;
using Microsoft.JSInterop;
using Microsoft.AspNetCore.Components;
using System.Linq.Expressions;


/// <summary>
/// Carries the pivot configuration reported by the change event. The configuration becomes a child
/// of this detail, and its own dimensions are attached below it.
/// </summary>
public class IgbPivotConfigurationChangedEventArgsDetail : BaseRendererElement {
    private IgbPivotConfiguration _pivotConfiguration;

    /// <summary>
    /// Returns the type for PivotConfigurationChangedEventArgsDetail
    /// </summary>
    public override string Type {
        get {
            return "WebPivotConfigurationChangedEventArgsDetail";
        }
    }

    public IgbPivotConfigurationChangedEventArgsDetail() {
    }

    [Microsoft.AspNetCore.Components.Parameter]
    public IgbPivotConfiguration PivotConfiguration {
        get
        {
            return _pivotConfiguration;
        }
        set {
               // Always marked dirty. The old configuration is detached first, so it stops being a
               // child of this detail before the new one is attached.
               MarkPropDirty("PivotConfiguration");
            if (_pivotConfiguration != null) {
                DetachChild(_pivotConfiguration);
            }
            if (value != null) {
                AttachChild(value);
            }
            _pivotConfiguration = value;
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


    /// <summary>
    /// Set the native element for the PivotConfigurationChangedEventArgsDetail.
    /// </summary>
    public async Task SetNativeElementAsync(object element) {
        await InvokeMethod("setNativeElement", new object[] { ObjectToParam(element) }, new string[] { "Json" }, null);
    }

    /// <summary>
    /// Set the native element for the PivotConfigurationChangedEventArgsDetail.
    /// </summary>
    public void SetNativeElement(object element) { 
        InvokeMethodSync("setNativeElement", new object[] { ObjectToParam(element) }, new string[] { "Json" }, null);
    }

    internal override void SerializeCore(RendererSerializer ser) {
        base.SerializeCore(ser);
        // Written only when dirty, so a detail built locally sends nothing unless
        // PivotConfiguration was assigned.
        if (IsPropDirty("PivotConfiguration")) {
            ser.AddSerializableProp("pivotConfiguration", _pivotConfiguration);
        }

    }

    protected internal override void ToEventJson(BaseRendererControl control, Dictionary<string, object> args) {
        base.ToEventJson(control, args);
        if (IsPropDirty("PivotConfiguration")) {
            args["pivotConfiguration"] = ObjectToParam(_pivotConfiguration);
        }
    }

    protected internal override void FromEventJson(BaseRendererControl control, Dictionary<string, object> args) {
        base.FromEventJson(control, args);
        SuppressParentNotify = true;
        if (args.ContainsKey("pivotConfiguration")) {
            // Converted by the type name "PivotConfiguration". Assigning it through the setter
            // attaches it as a child while parent notification is suppressed.
            PivotConfiguration = ((IgbPivotConfiguration)ConvertReturnValue(args["pivotConfiguration"], "PivotConfiguration", true));
        }
        SuppressParentNotify = false;
    }

    private static bool _marshalByValue = true;
}
