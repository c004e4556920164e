namespace FenvaVan.Blazor.Controls;

using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Text.Json;
using Microsoft.JSInterop;
using Microsoft.AspNetCore.Components;
using System.Linq.Expressions;


/// <summary>
/// Configure the different pinned row/column positions.
/// </summary>
public class IgbPinningConfig : BaseRendererElement {
    /// <summary>
    /// Both fields start at the enum default. Nothing is sent to the browser until a setter marks
    /// the property dirty.
    /// </summary>
    private ColumnPinningPosition _columns;
    private RowPinningPosition _rows;

    /// <summary>
    /// Returns the type for PinningConfig
    /// </summary>
    public override string Type {
        get {
            return "WebPinningConfig";
        }
    }

    public IgbPinningConfig() {
    }

    /// <summary>
    /// Set whether pinned columns are placed at the end or at the start of the column collection.
    /// </summary>
    [Microsoft.AspNetCore.Components.Parameter]
    public ColumnPinningPosition Columns {
        get
        {
            return _columns;
        }
        set {
            // The first assignment always marks the property dirty, even when it equals the
            // default, so an explicitly set default still reaches the browser. Later equal
            // assignments leave the dirty state as it is.
            if (_columns != value || !IsPropDirty("Columns")) {
                MarkPropDirty("Columns");
            }
            _columns = value;
        }
    }

    /// <summary>
    /// Set whether pinned rows are placed at the end or at the start of the row collection.
    /// </summary>
    [Microsoft.AspNetCore.Components.Parameter]
    public RowPinningPosition Rows {
        get
        {
            return _rows;
        }
        set {
            if (_rows != value || !IsPropDirty("Rows")) {
                MarkPropDirty("Rows");
            }
            _rows = value;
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
    /// Set the native element for the PinningConfig.
    /// </summary>
    public async Task SetNativeElementAsync(object element) {
        await InvokeMethod("setNativeElement", new object[] { ObjectToParam(element) }, new string[] { "Json" }, null);
    }

    /// <summary>
    /// Set the native element for the PinningConfig.
    /// </summary>
    public void SetNativeElement(object element) { 
        InvokeMethodSync("setNativeElement", new object[] { ObjectToParam(element) }, new string[] { "Json" }, null);
    }

    internal override void SerializeCore(RendererSerializer ser) {
        base.SerializeCore(ser);
        // Only dirty properties are written, so positions that were never set are left out of the
        // serialized output.
        if (IsPropDirty("Columns")) {
            ser.AddEnumProp("columns", _columns);
        }
        if (IsPropDirty("Rows")) {
            ser.AddEnumProp("rows", _rows);
        }

    }

    protected internal override void ToEventJson(BaseRendererControl control, Dictionary<string, object> args) {
        base.ToEventJson(control, args);
        if (IsPropDirty("Columns")) {
            args["columns"] = EnumToString(_columns);
        }
        if (IsPropDirty("Rows")) {
            args["rows"] = EnumToString(_rows);
        }
    }

    protected internal override void FromEventJson(BaseRendererControl control, Dictionary<string, object> args) {
        base.FromEventJson(control, args);
        // Setters run with parent notification suppressed, so values arriving from the browser are
        // not reported back up as local changes. Keys missing from args leave the current value
        // untouched.
        SuppressParentNotify = true;
        if (args.ContainsKey("columns")) {
            Columns = StringToEnum<ColumnPinningPosition>(args["columns"]);
        }
        if (args.ContainsKey("rows")) {
            Rows = StringToEnum<RowPinningPosition>(args["rows"]);
        }
        SuppressParentNotify = false;
    }

    private static bool _marshalByValue = true;
}
