namespace FenvaVan.Blazor.Controls;

using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Text.Json;
using Microsoft.JSInterop;
using Microsoft.AspNetCore.Components;
using System.Linq.Expressions;


/// <summary>
/// Event detail of pinRow event.
/// </summary>
public class IgbPinRowEventArgsDetail : BaseRendererElement {
    /// <summary>
    /// RowID and RowKey are tracked and serialized independently, so whichever one was set dirty is
    /// sent.
    /// </summary>
    private object _rowID;
    private object _rowKey;
    private IgbRowType _row;
    /// <summary>
    /// Held as double because it crosses to the browser as a number and is read back with
    /// ReturnToDouble.
    /// </summary>
    private double _insertAtIndex;
    private bool _isPinned;
    private object _owner;
    private bool _cancel;

    /// <summary>
    /// Returns the type for PinRowEventArgsDetail
    /// </summary>
    public override string Type {
        get {
            return "WebPinRowEventArgsDetail";
        }
    }

    public IgbPinRowEventArgsDetail() {
    }

    /// <summary>
    /// The ID of the row to pin/unpin.
    /// </summary>
    [Obsolete("Use the `RowKey` property instead.")]
    [Microsoft.AspNetCore.Components.Parameter]
    public object RowID {
        get
        {
            return _rowID;
        }
        set {
            // On object, != compares references, so a newly boxed value equal to the old one still
            // counts as different.
            if (_rowID != value || !IsPropDirty("RowID")) {
                MarkPropDirty("RowID");
            }
            _rowID = value;
        }
    }

    /// <summary>
    /// The key of the row to pin/unpin.
    /// </summary>
    [Microsoft.AspNetCore.Components.Parameter]
    public object RowKey {
        get
        {
            return _rowKey;
        }
        set {
            if (_rowKey != value || !IsPropDirty("RowKey")) {
                MarkPropDirty("RowKey");
            }
            _rowKey = value;
        }
    }

    /// <summary>
    /// The row to be pinned/unpinned.
    /// </summary>
    [Microsoft.AspNetCore.Components.Parameter]
    public IgbRowType Row {
        get
        {
            return _row;
        }
        set {
               // Always marked dirty. The old row is detached before the new one is attached, so
               // this detail owns at most one row child.
               MarkPropDirty("Row");
            if (_row != null) {
                DetachChild(_row);
            }
            if (value != null) {
                AttachChild(value);
            }
            _row = value;
        }
    }

    /// <summary>
    /// The position where to pin/unpin the row.
    /// </summary>
    [Microsoft.AspNetCore.Components.Parameter]
    public double InsertAtIndex {
        get
        {
            return _insertAtIndex;
        }
        set {
            if (_insertAtIndex != value || !IsPropDirty("InsertAtIndex")) {
                MarkPropDirty("InsertAtIndex");
            }
            _insertAtIndex = value;
        }
    }

    /// <summary>
    /// Whether the row is pinned/unpinned by the user.
    /// True if the row is pinned, false if it's unpinned.
    /// </summary>
    [Microsoft.AspNetCore.Components.Parameter]
    public bool IsPinned {
        get
        {
            return _isPinned;
        }
        set {
            if (_isPinned != value || !IsPropDirty("IsPinned")) {
                MarkPropDirty("IsPinned");
            }
            _isPinned = value;
        }
    }

    /// <summary>
    /// The object that will be used to identify the dialog that has triggered the operation.
    /// This object will be passed as an argument when some of the events is triggered.
    /// </summary>
    [Microsoft.AspNetCore.Components.Parameter]
    public object Owner {
        get
        {
            return _owner;
        }
        set {
            if (_owner != value || !IsPropDirty("Owner")) {
                MarkPropDirty("Owner");
            }
            _owner = value;
        }
    }

    /// <summary>
    /// Gets or sets whether the pinRow event should be canceled.
    /// </summary>
    [Microsoft.AspNetCore.Components.Parameter]
    public bool Cancel {
        get
        {
            return _cancel;
        }
        set {
            if (_cancel != value || !IsPropDirty("Cancel")) {
                MarkPropDirty("Cancel");
            }
            _cancel = value;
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
    /// Set the native element for the PinRowEventArgsDetail.
    /// </summary>
    public async Task SetNativeElementAsync(object element) {
        await InvokeMethod("setNativeElement", new object[] { ObjectToParam(element) }, new string[] { "Json" }, null);
    }

    /// <summary>
    /// Set the native element for the PinRowEventArgsDetail.
    /// </summary>
    public void SetNativeElement(object element) { 
        InvokeMethodSync("setNativeElement", new object[] { ObjectToParam(element) }, new string[] { "Json" }, null);
    }

    internal override void SerializeCore(RendererSerializer ser) {
        // Each property is written only when dirty, so a detail built here sends only what was
        // assigned.
        base.SerializeCore(ser);
        if (IsPropDirty("RowID")) {
            ser.AddPrimitiveProp("rowID", _rowID);
        }
        if (IsPropDirty("RowKey")) {
            ser.AddPrimitiveProp("rowKey", _rowKey);
        }
        if (IsPropDirty("Row")) {
            ser.AddSerializableProp("row", _row);
        }
        if (IsPropDirty("InsertAtIndex")) {
            ser.AddNumberProp("insertAtIndex", _insertAtIndex);
        }
        if (IsPropDirty("IsPinned")) {
            ser.AddBooleanProp("isPinned", _isPinned);
        }
        if (IsPropDirty("Owner")) {
            ser.AddPrimitiveProp("owner", _owner);
        }
        if (IsPropDirty("Cancel")) {
            ser.AddBooleanProp("cancel", _cancel);
        }

    }

    protected internal override void ToEventJson(BaseRendererControl control, Dictionary<string, object> args) {
        base.ToEventJson(control, args);
        if (IsPropDirty("RowID")) {
            args["rowID"] = ObjectToParam(_rowID);
        }
        if (IsPropDirty("RowKey")) {
            args["rowKey"] = ObjectToParam(_rowKey);
        }
        if (IsPropDirty("Row")) {
            args["row"] = ObjectToParam(_row);
        }
        if (IsPropDirty("InsertAtIndex")) {
            // Sent as text, e.g. an index of 3 becomes "3".
            args["insertAtIndex"] = _insertAtIndex.ToString();
        }
        if (IsPropDirty("IsPinned")) {
            // bool.ToString gives "True" or "False". Lowering it yields "true" or "false",
            // matching JSON and JavaScript literals.
            args["isPinned"] = _isPinned.ToString().ToLower();
        }
        if (IsPropDirty("Owner")) {
            args["owner"] = ObjectToParam(_owner);
        }
        if (IsPropDirty("Cancel")) {
            args["cancel"] = _cancel.ToString().ToLower();
        }
    }

    protected internal override void FromEventJson(BaseRendererControl control, Dictionary<string, object> args) {
        base.FromEventJson(control, args);
        // Incoming values go through the public setters so dirty tracking stays consistent.
        // Notification is suppressed for the duration, so the parent is not told of changes that
        // came from the browser.
        SuppressParentNotify = true;
        if (args.ContainsKey("rowID")) {
            // RowID is still read from incoming args, because the Obsolete attribute only warns at
            // compile time.
            RowID = ReturnToPrimitive(args["rowID"]);
        }
        if (args.ContainsKey("rowKey")) {
            RowKey = ReturnToPrimitive(args["rowKey"]);
        }
        if (args.ContainsKey("row")) {
            // Converted into an IgbRowType by the type name "RowType". The Row setter then
            // attaches it as a child.
            Row = ((IgbRowType)ConvertReturnValue(args["row"], "RowType", true));
        }
        if (args.ContainsKey("insertAtIndex")) {
            InsertAtIndex = ReturnToDouble(args["insertAtIndex"]);
        }
        if (args.ContainsKey("isPinned")) {
            IsPinned = ReturnToBoolean(args["isPinned"]);
        }
        if (args.ContainsKey("owner")) {
            Owner = ReturnToPrimitive(args["owner"]);
        }
        if (args.ContainsKey("cancel")) {
            Cancel = ReturnToBoolean(args["cancel"]);
        }
        SuppressParentNotify = false;
    }

    private static bool _marshalByValue = true;
}
