namespace FenvaVan.Blazor.Controls;

using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Text.Json;
using Microsoft.JSInterop;
using Microsoft.AspNetCore.Components;
using System.Linq.Expressions;


/// <summary>
/// Pivot layout made of row, column, value and filter dimensions, plus the two strategies and the
/// pivot keys. Single objects and each array element become children of this configuration.
/// </summary>
public class IgbPivotConfiguration : BaseRendererElement {
    private IgbPivotDimensionStrategy _rowStrategy;
    private IgbPivotDimensionStrategy _columnStrategy;
    private IgbPivotDimension[] _rows;
    private IgbPivotDimension[] _columns;
    private IgbPivotValue[] _values;
    private IgbPivotDimension[] _filters;
    private IgbPivotKeys _pivotKeys;

    /// <summary>
    /// Returns the type for PivotConfiguration
    /// </summary>
    public override string Type {
        get {
            return "WebPivotConfiguration";
        }
    }

    public IgbPivotConfiguration() {
    }

    /// <summary>
    /// The strategy for the Row dimension.
    /// </summary>
    [Microsoft.AspNetCore.Components.Parameter]
    public IgbPivotDimensionStrategy RowStrategy {
        get
        {
            return _rowStrategy;
        }
        set {
               // Always marked dirty. The old strategy is detached before the new one is attached,
               // and null simply clears it.
               MarkPropDirty("RowStrategy");
            if (_rowStrategy != null) {
                DetachChild(_rowStrategy);
            }
            if (value != null) {
                AttachChild(value);
            }
            _rowStrategy = value;
        }
    }

    /// <summary>
    /// The strategy for the Column dimension
    /// </summary>
    [Microsoft.AspNetCore.Components.Parameter]
    public IgbPivotDimensionStrategy ColumnStrategy {
        get
        {
            return _columnStrategy;
        }
        set {
               MarkPropDirty("ColumnStrategy");
            if (_columnStrategy != null) {
                DetachChild(_columnStrategy);
            }
            if (value != null) {
                AttachChild(value);
            }
            _columnStrategy = value;
        }
    }

    /// <summary>
    /// The dimension to be used as a source for the Row area in the generated data.
    /// </summary>
    [Microsoft.AspNetCore.Components.Parameter]
    public IgbPivotDimension[] Rows {
        get
        {
            return _rows;
        }
        set {
            // Arrays compare by reference, so changing elements inside the same array does not
            // mark it dirty. Assign a new array for the change to be sent.
            if (_rows != value || !IsPropDirty("Rows")) {
                MarkPropDirty("Rows");
            }
            _rows = value;
            // A null value clears the array. Null elements are
            // skipped and the rest are attached as children.
            foreach (var item in value ?? Array.Empty<IgbPivotDimension>()) {
                if (item != null) {
                    AttachChild(item);
                }
            }
        }
    }

    /// <summary>
    /// The dimension to be used as a source for the Column area in the generated data.
    /// </summary>
    [Microsoft.AspNetCore.Components.Parameter]
    public IgbPivotDimension[] Columns {
        get
        {
            return _columns;
        }
        set {
            if (_columns != value || !IsPropDirty("Columns")) {
                MarkPropDirty("Columns");
            }
            _columns = value;
            // Same rule as Rows: a null array clears it, and null entries are skipped.
            foreach (var item in value ?? Array.Empty<IgbPivotDimension>()) {
                if (item != null) {
                    AttachChild(item);
                }
            }
        }
    }

    /// <summary>
    /// The dimension to be used as a source for the Value area in the generated data.
    /// This dimension effectively creates a cross-table mapping Value x Column for each item in the Row dimension.
    /// </summary>
    [Microsoft.AspNetCore.Components.Parameter]
    public IgbPivotValue[] Values {
        get
        {
            return _values;
        }
        set {
            if (_values != value || !IsPropDirty("Values")) {
                MarkPropDirty("Values");
            }
            _values = value;
            // Same rule as Rows: a null array clears it, and null entries are skipped.
            foreach (var item in value ?? Array.Empty<IgbPivotValue>()) {
                if (item != null) {
                    AttachChild(item);
                }
            }
        }
    }

    /// <summary>
    /// Dimension(s) to be used for data filtering. Records from the dataset are included in the resulting collection 
    /// only when any of the Filters returns a value that matched at least one of the available members.
    /// </summary>
    [Microsoft.AspNetCore.Components.Parameter]
    public IgbPivotDimension[] Filters {
        get
        {
            return _filters;
        }
        set {
            if (_filters != value || !IsPropDirty("Filters")) {
                MarkPropDirty("Filters");
            }
            _filters = value;
            // Same rule as Rows: a null array clears it, and null entries are skipped.
            foreach (var item in value ?? Array.Empty<IgbPivotDimension>()) {
                if (item != null) {
                    AttachChild(item);
                }
            }
        }
    }

    /// <summary>
    /// Contains properties that point to the data source property names of item `Key` dimensions.
    /// This property has effect when filters are set to the grid and they use custom ignoreFunc.
    /// </summary>
    [Microsoft.AspNetCore.Components.Parameter]
    public IgbPivotKeys PivotKeys {
        get
        {
            return _pivotKeys;
        }
        set {
               // Always marked dirty. The previous keys object is detached before the new one is
               // attached.
               MarkPropDirty("PivotKeys");
            if (_pivotKeys != null) {
                DetachChild(_pivotKeys);
            }
            if (value != null) {
                AttachChild(value);
            }
            _pivotKeys = value;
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
    /// Set the native element for the PivotConfiguration.
    /// </summary>
    public async Task SetNativeElementAsync(object element) {
        await InvokeMethod("setNativeElement", new object[] { ObjectToParam(element) }, new string[] { "Json" }, null);
    }

    /// <summary>
    /// Set the native element for the PivotConfiguration.
    /// </summary>
    public void SetNativeElement(object element) { 
        InvokeMethodSync("setNativeElement", new object[] { ObjectToParam(element) }, new string[] { "Json" }, null);
    }

    internal override void SerializeCore(RendererSerializer ser) {
        base.SerializeCore(ser);
        // Only dirty members are written. A dirty array is written whole, every element included.
        if (IsPropDirty("RowStrategy")) {
            ser.AddSerializableProp("rowStrategy", _rowStrategy);
        }
        if (IsPropDirty("ColumnStrategy")) {
            ser.AddSerializableProp("columnStrategy", _columnStrategy);
        }
        if (IsPropDirty("Rows")) {
            ser.AddSerializableArrayProp<IgbPivotDimension>("rows", _rows);
        }
        if (IsPropDirty("Columns")) {
            ser.AddSerializableArrayProp<IgbPivotDimension>("columns", _columns);
        }
        if (IsPropDirty("Values")) {
            ser.AddSerializableArrayProp<IgbPivotValue>("values", _values);
        }
        if (IsPropDirty("Filters")) {
            ser.AddSerializableArrayProp<IgbPivotDimension>("filters", _filters);
        }
        if (IsPropDirty("PivotKeys")) {
            ser.AddSerializableProp("pivotKeys", _pivotKeys);
        }

    }

    protected internal override void ToEventJson(BaseRendererControl control, Dictionary<string, object> args) {
        base.ToEventJson(control, args);
        if (IsPropDirty("RowStrategy")) {
            args["rowStrategy"] = ObjectToParam(_rowStrategy);
        }
        if (IsPropDirty("ColumnStrategy")) {
            args["columnStrategy"] = ObjectToParam(_columnStrategy);
        }
        if (IsPropDirty("Rows")) {
            args["rows"] = ObjectArrayToParam(_rows);
        }
        if (IsPropDirty("Columns")) {
            args["columns"] = ObjectArrayToParam(_columns);
        }
        if (IsPropDirty("Values")) {
            args["values"] = ObjectArrayToParam(_values);
        }
        if (IsPropDirty("Filters")) {
            args["filters"] = ObjectArrayToParam(_filters);
        }
        if (IsPropDirty("PivotKeys")) {
            args["pivotKeys"] = ObjectToParam(_pivotKeys);
        }
    }

    protected internal override void FromEventJson(BaseRendererControl control, Dictionary<string, object> args) {
        base.FromEventJson(control, args);
        // Notification is suppressed while the setters run. Each incoming array replaces the
        // current one, and its non-null elements are attached as children.
        SuppressParentNotify = true;
        if (args.ContainsKey("rowStrategy")) {
            // Both strategies are converted by the same type name, "PivotDimensionStrategy".
            RowStrategy = ((IgbPivotDimensionStrategy)ConvertReturnValue(args["rowStrategy"], "PivotDimensionStrategy", true));
        }
        if (args.ContainsKey("columnStrategy")) {
            ColumnStrategy = ((IgbPivotDimensionStrategy)ConvertReturnValue(args["columnStrategy"], "PivotDimensionStrategy", true));
        }
        if (args.ContainsKey("rows")) {
            Rows = ReturnToObjectArray<IgbPivotDimension>(args["rows"]);
        }
        if (args.ContainsKey("columns")) {
            Columns = ReturnToObjectArray<IgbPivotDimension>(args["columns"]);
        }
        if (args.ContainsKey("values")) {
            Values = ReturnToObjectArray<IgbPivotValue>(args["values"]);
        }
        if (args.ContainsKey("filters")) {
            Filters = ReturnToObjectArray<IgbPivotDimension>(args["filters"]);
        }
        if (args.ContainsKey("pivotKeys")) {
            PivotKeys = ((IgbPivotKeys)ConvertReturnValue(args["pivotKeys"], "PivotKeys", true));
        }
        SuppressParentNotify = false;
    }

    private static bool _marshalByValue = true;
}
