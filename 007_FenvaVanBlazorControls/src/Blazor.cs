using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.JSInterop;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Reflection.Metadata;
using System.Runtime.CompilerServices;
using System.Text.Json;
using System.Threading.Tasks;
namespace FenvaVan.Blazor.Controls
{
    public class IgbItemRequestedEventArgs
    {
        public object Item { get; set; }
        public Dictionary<string, object> Values { get; set; }
        public bool ValuesPropagated { get; set; }
    }
    /// <summary>
    /// A grid row mirrored on the browser side. Setters record dirty property names, SerializeCore
    /// and ToEventJson send only those names, and FromEventJson applies the values that come back
    /// from events.
    /// </summary>
    public class IgbRowType : BaseRendererElement
    {
        private double _index;
        private double _viewIndex;
        private bool _isGroupByRow;
        private bool _isSummaryRow;
        private IgbGroupByRecord _groupRow;
        private object _key;
        private IgbGridValidationState _validation;
        private object _data;
        private IgbCellType[] _cells;
        private bool _disabled;
        private bool _pinned;
        private bool _selected;
        private bool _expanded;
        private bool _deleted;
        private bool _inEditMode;
        private IgbRowType[] _children;
        private IgbRowType _rowParent;
        private bool _hasChildren;
        private IgbTreeGridRecord _treeRow;
        private bool _addRowUI;
        private bool _focused;
        private IgbGridBaseDirective _grid;
        private string _ephemeralKey;
        private static bool _marshalByValue = true;
        /// <summary>
        /// Browser method calls are addressed to the object identified by EphemeralKey. Within this
        /// class only FromEventJson assigns that key, so a row made with the default constructor
        /// carries no key in its target until event data supplies one.
        /// </summary>
        protected override string MethodTarget => "@@e:" + "RowType" + "@" + _ephemeralKey;
        public override string Type => "WebRowType";
        public IgbRowType()
        {
        }

        [Parameter]
        public double Index
        {
            get
            {
                return _index;
            }

            set
            {
                // After this setter runs, Index is always dirty. It is marked when the value
                // changes or when it is not yet dirty, and the mark is skipped only when it is
                // already dirty and the value is equal. Assigning an unchanged value to a clean
                // property therefore still sends it on the next serialization. The other value
                // setters below follow the same rule.
                if (_index != value || !IsPropDirty("Index"))
                    MarkPropDirty("Index");
                _index = value;
            }
        }
        [Parameter]
        public double ViewIndex
        {
            get
            {
                return _viewIndex;
            }

            set
            {
                if (_viewIndex != value || !IsPropDirty("ViewIndex"))
                    MarkPropDirty("ViewIndex");
                _viewIndex = value;
            }
        }
        [Parameter]
        public bool IsGroupByRow
        {
            get
            {
                return _isGroupByRow;
            }

            set
            {
                if (_isGroupByRow != value || !IsPropDirty("IsGroupByRow"))
                    MarkPropDirty("IsGroupByRow");
                _isGroupByRow = value;
            }
        }
        [Parameter]
        public bool IsSummaryRow
        {
            get
            {
                return _isSummaryRow;
            }

            set
            {
                if (_isSummaryRow != value || !IsPropDirty("IsSummaryRow"))
                    MarkPropDirty("IsSummaryRow");
                _isSummaryRow = value;
            }
        }
        [Parameter]
        public IgbGroupByRecord GroupRow
        {
            get
            {
                return _groupRow;
            }

            set
            {
                // Reference-typed members are marked dirty on every assignment, even of the same
                // instance. The old value is detached before the new one is attached, so
                // reassigning the same object detaches it and then attaches it again.
                MarkPropDirty("GroupRow");
                if (_groupRow != null)
                    DetachChild(_groupRow);
                if (value != null)
                    AttachChild(value);
                _groupRow = value;
            }
        }
        [Parameter]
        public object Key
        {
            get
            {
                return _key;
            }

            set
            {
                // With object operands, != compares references, so a boxed value equal to the
                // current one still counts as different. The property ends up dirty either way.
                if (_key != value || !IsPropDirty("Key"))
                    MarkPropDirty("Key");
                _key = value;
            }
        }
        [Parameter]
        public IgbGridValidationState Validation
        {
            get
            {
                return _validation;
            }

            set
            {
                MarkPropDirty("Validation");
                if (_validation != null)
                    DetachChild(_validation);
                if (value != null)
                    AttachChild(value);
                _validation = value;
            }
        }
        [Parameter]
        public object Data
        {
            get
            {
                return _data;
            }

            set
            {
                if (_data != value || !IsPropDirty("Data"))
                    MarkPropDirty("Data");
                _data = value;
            }
        }
        [Parameter]
        public IgbCellType[] Cells
        {
            get
            {
                return _cells;
            }

            set
            {
                if (_cells != value || !IsPropDirty("Cells"))
                    MarkPropDirty("Cells");
                _cells = value;
                // Each non-null cell in the new array is attached. Null entries are skipped, and a
                // null array attaches nothing.
                if (value != null)
                {
                    foreach(IgbCellType c in value)
                    {
                        if (c != null)
                            AttachChild(c);
                    }
                }
            }
        }
        [Parameter]
        public bool Disabled
        {
            get
            {
                return _disabled;
            }

            set
            {
                if (_disabled != value || !IsPropDirty("Disabled"))
                    MarkPropDirty("Disabled");
                _disabled = value;
            }
        }
        [Parameter]
        public bool Pinned
        {
            get
            {
                return _pinned;
            }

            set
            {
                if (_pinned != value || !IsPropDirty("Pinned"))
                    MarkPropDirty("Pinned");
                _pinned = value;
            }
        }
        [Parameter]
        public bool Selected
        {
            get
            {
                return _selected;
            }

            set
            {
                if (_selected != value || !IsPropDirty("Selected"))
                    MarkPropDirty("Selected");
                _selected = value;
            }
        }
        [Parameter]
        public bool Expanded
        {
            get
            {
                return _expanded;
            }

            set
            {
                if (_expanded != value || !IsPropDirty("Expanded"))
                    MarkPropDirty("Expanded");
                _expanded = value;
            }
        }
        [Parameter]
        public bool Deleted
        {
            get
            {
                return _deleted;
            }

            set
            {
                if (_deleted != value || !IsPropDirty("Deleted"))
                    MarkPropDirty("Deleted");
                _deleted = value;
            }
        }
        [Parameter]
        public bool InEditMode
        {
            get
            {
                return _inEditMode;
            }

            set
            {
                if (_inEditMode != value || !IsPropDirty("InEditMode"))
                    MarkPropDirty("InEditMode");
                _inEditMode = value;
            }
        }
        [Parameter]
        public IgbRowType[] Children
        {
            get
            {
                return _children;
            }

            set
            {
                if (_children != value || !IsPropDirty("Children"))
                    MarkPropDirty("Children");
                _children = value;
                if (value != null)
                {
                    foreach(IgbRowType c in value)
                    {
                        if (c != null)
                            AttachChild(c);
                    }
                }
            }
        }
        [Parameter]
        [WCWidgetMemberName("Parent")]
        public IgbRowType RowParent
        {
            get
            {
                return _rowParent;
            }

            set
            {
                // The row assigned here is attached as a child object of this row, in the same
                // detach-then-attach order as GroupRow.
                MarkPropDirty("RowParent");
                if (_rowParent != null)
                    DetachChild(_rowParent);
                if (value != null)
                    AttachChild(value);
                _rowParent = value;
            }
        }
        [Parameter]
        public bool HasChildren
        {
            get
            {
                return _hasChildren;
            }

            set
            {
                if (_hasChildren != value || !IsPropDirty("HasChildren"))
                    MarkPropDirty("HasChildren");
                _hasChildren = value;
            }
        }
        [Parameter]
        public IgbTreeGridRecord TreeRow
        {
            get
            {
                return _treeRow;
            }

            set
            {
                MarkPropDirty("TreeRow");
                if (_treeRow != null)
                    DetachChild(_treeRow);
                if (value != null)
                    AttachChild(value);
                _treeRow = value;
            }
        }
        [Parameter]
        public bool AddRowUI
        {
            get
            {
                return _addRowUI;
            }

            set
            {
                if (_addRowUI != value || !IsPropDirty("AddRowUI"))
                    MarkPropDirty("AddRowUI");
                _addRowUI = value;
            }
        }
        [Parameter]
        public bool Focused
        {
            get
            {
                return _focused;
            }

            set
            {
                if (_focused != value || !IsPropDirty("Focused"))
                    MarkPropDirty("Focused");
                _focused = value;
            }
        }
        [Parameter]
        public IgbGridBaseDirective Grid
        {
            get
            {
                return _grid;
            }

            set
            {
                // Both sides are cast to object so the check compares references and ignores any
                // equality operator the grid type may define.
                if ((object)_grid != (object)value || !IsPropDirty("Grid"))
                    MarkPropDirty("Grid");
                _grid = value;
            }
        }
        public string EphemeralKey
        {
            get
            {
                return _ephemeralKey;
            }

            protected set
            {
                if (_ephemeralKey != value || !IsPropDirty("EphemeralKey"))
                    MarkPropDirty("EphemeralKey");
                _ephemeralKey = value;
            }
        }

        public override object FindByName(string name)
        {
            // The search falls back to null when the base finds nothing, because this row adds no
            // names of its own.
            object found = base.FindByName(name);
            if (found != null)
                return found;
            return null;
        }

        /// <summary>
        /// The element is passed as a Json-typed parameter, and this version awaits the browser
        /// call.
        /// </summary>
        public async Task SetNativeElementAsync(object element)
        {
            await InvokeMethod("setNativeElement", new object[] { ObjectToParam(element) }, new string[] { "Json" });
        }


        /// <summary>
        /// Blocking counterpart of SetNativeElementAsync, using InvokeMethodSync.
        /// </summary>
        public void SetNativeElement(object element)
        {
            InvokeMethodSync("setNativeElement", new object[] { ObjectToParam(element) }, new string[] { "Json" });
        }


        /// <summary>
        /// The value is passed to the browser row's update method as a single Json-typed parameter.
        /// </summary>
        public async Task UpdateAsync(object value)
        {
            await InvokeMethod("update", new object[] { ObjectToParam(value) }, new string[] { "Json" });
        }


        public void Update(object value)
        {
            InvokeMethodSync("update", new object[] { ObjectToParam(value) }, new string[] { "Json" });
        }


        /// <summary>
        /// Returns null when the browser call returns nothing or when ReturnToObject yields null.
        /// Otherwise it returns the converted result.
        /// </summary>
        public async Task<object> DelAsync()
        {
            object rr = await InvokeMethod("del", new object[] { });
            if (rr == null)
                return null;

            var res = this.ReturnToObject<object>(rr);
            if (res == null)
                return null;
            return res;

        }


        /// <summary>
        /// Blocking counterpart of DelAsync with the same null handling.
        /// </summary>
        public object Del()
        {
            object rr = InvokeMethodSync("del", new object[] { });
            if (rr == null)
                return null;

            var res = this.ReturnToObject<object>(rr);
            if (res == null)
                return null;
            return res;

        }

        /// <summary>
        /// Pinning runs on the browser side only. The local Pinned value changes only through its
        /// setter or through FromEventJson.
        /// </summary>
        public async Task PinAsync()
        {
            await InvokeMethod("pin", new object[] { });
        }


        public void Pin()
        {
            InvokeMethodSync("pin", new object[] { });
        }


        public async Task UnpinAsync()
        {
            await InvokeMethod("unpin", new object[] { });
        }


        public void Unpin()
        {
            InvokeMethodSync("unpin", new object[] { });
        }


        internal override void SerializeCore(RendererSerializer ser)
        {
            base.SerializeCore(ser);
            // Only properties marked dirty are written, and the rest are left out of the payload.
            // Key and Data go out as primitives, and object members go out as serializable objects
            // or arrays.
            if (IsPropDirty("Index"))
                ser.AddNumberProp("index", _index);
            if (IsPropDirty("ViewIndex"))
                ser.AddNumberProp("viewIndex", _viewIndex);
            if (IsPropDirty("IsGroupByRow"))
                ser.AddBooleanProp("isGroupByRow", _isGroupByRow);
            if (IsPropDirty("IsSummaryRow"))
                ser.AddBooleanProp("isSummaryRow", _isSummaryRow);
            if (IsPropDirty("GroupRow"))
                ser.AddSerializableProp("groupRow", _groupRow);
            if (IsPropDirty("Key"))
                ser.AddPrimitiveProp("key", _key);
            if (IsPropDirty("Validation"))
                ser.AddSerializableProp("validation", _validation);
            if (IsPropDirty("Data"))
                ser.AddPrimitiveProp("data", _data);
            if (IsPropDirty("Cells"))
                ser.AddSerializableArrayProp<IgbCellType>("cells", _cells);
            if (IsPropDirty("Disabled"))
                ser.AddBooleanProp("disabled", _disabled);
            if (IsPropDirty("Pinned"))
                ser.AddBooleanProp("pinned", _pinned);
            if (IsPropDirty("Selected"))
                ser.AddBooleanProp("selected", _selected);
            if (IsPropDirty("Expanded"))
                ser.AddBooleanProp("expanded", _expanded);
            if (IsPropDirty("Deleted"))
                ser.AddBooleanProp("deleted", _deleted);
            if (IsPropDirty("InEditMode"))
                ser.AddBooleanProp("inEditMode", _inEditMode);
            if (IsPropDirty("Children"))
                ser.AddSerializableArrayProp<IgbRowType>("children", _children);
            if (IsPropDirty("RowParent"))
                ser.AddSerializableProp("rowParent", _rowParent);
            if (IsPropDirty("HasChildren"))
                ser.AddBooleanProp("hasChildren", _hasChildren);
            if (IsPropDirty("TreeRow"))
                ser.AddSerializableProp("treeRow", _treeRow);
            if (IsPropDirty("AddRowUI"))
                ser.AddBooleanProp("addRowUI", _addRowUI);
            if (IsPropDirty("Focused"))
                ser.AddBooleanProp("focused", _focused);
            if (IsPropDirty("Grid"))
                ser.AddSerializableProp("grid", _grid);

            return;
        }

        internal protected override void ToEventJson(BaseRendererControl control, Dictionary<string, object> args)
        {
            base.ToEventJson(control, args);
            // Here numbers are sent as strings, while SerializeCore writes them as numeric
            // properties.
            if (IsPropDirty("Index"))
                args["index"] = _index.ToString();
            if (IsPropDirty("ViewIndex"))
                args["viewIndex"] = _viewIndex.ToString();
            // Booleans are lowercased to match JSON literals. For example, true.ToString() gives
            // "True", which becomes "true".
            if (IsPropDirty("IsGroupByRow"))
                args["isGroupByRow"] = _isGroupByRow.ToString().ToLower();
            if (IsPropDirty("IsSummaryRow"))
                args["isSummaryRow"] = _isSummaryRow.ToString().ToLower();
            // Object members are converted with ObjectToParam, and arrays are converted element by
            // element with ObjectArrayToParam.
            if (IsPropDirty("GroupRow"))
                args["groupRow"] = ObjectToParam(_groupRow);
            if (IsPropDirty("Key"))
                args["key"] = ObjectToParam(_key);
            if (IsPropDirty("Validation"))
                args["validation"] = ObjectToParam(_validation);
            if (IsPropDirty("Data"))
                args["data"] = ObjectToParam(_data);
            if (IsPropDirty("Cells"))
                args["cells"] = ObjectArrayToParam(_cells);
            if (IsPropDirty("Disabled"))
                args["disabled"] = _disabled.ToString().ToLower();
            if (IsPropDirty("Pinned"))
                args["pinned"] = _pinned.ToString().ToLower();
            if (IsPropDirty("Selected"))
                args["selected"] = _selected.ToString().ToLower();
            if (IsPropDirty("Expanded"))
                args["expanded"] = _expanded.ToString().ToLower();
            if (IsPropDirty("Deleted"))
                args["deleted"] = _deleted.ToString().ToLower();
            if (IsPropDirty("InEditMode"))
                args["inEditMode"] = _inEditMode.ToString().ToLower();
            if (IsPropDirty("Children"))
                args["children"] = ObjectArrayToParam(_children);
            if (IsPropDirty("RowParent"))
                args["rowParent"] = ObjectToParam(_rowParent);
            if (IsPropDirty("HasChildren"))
                args["hasChildren"] = _hasChildren.ToString().ToLower();
            if (IsPropDirty("TreeRow"))
                args["treeRow"] = ObjectToParam(_treeRow);
            if (IsPropDirty("AddRowUI"))
                args["addRowUI"] = _addRowUI.ToString().ToLower();
            if (IsPropDirty("Focused"))
                args["focused"] = _focused.ToString().ToLower();
            if (IsPropDirty("Grid"))
                args["grid"] = ObjectToParam(_grid);
            if (IsPropDirty("EphemeralKey"))
                args["ephemeralKey"] = _ephemeralKey;

            return;
        }


        internal protected override void FromEventJson(BaseRendererControl control, Dictionary<string, object> args)
        {
            base.FromEventJson(control, args);
            // Parent notification is suppressed while event values are copied in and switched back
            // on at the end. Only keys present in args are applied, and absent keys keep their
            // current values. Every applied value passes through its setter, so each one becomes
            // dirty.
            SuppressParentNotify = true;
            if (args.ContainsKey("index"))
                Index = ReturnToDouble(args["index"]);
            if (args.ContainsKey("viewIndex"))
                ViewIndex = ReturnToDouble(args["viewIndex"]);
            if (args.ContainsKey("isGroupByRow"))
                IsGroupByRow = ReturnToBoolean(args["isGroupByRow"]);
            if (args.ContainsKey("isSummaryRow"))
                IsSummaryRow = ReturnToBoolean(args["isSummaryRow"]);
            // Object members are rebuilt from event data under the browser-side type name passed
            // to ConvertReturnValue, and then assigned through the setter. That also detaches the
            // previous instance and attaches the new one.
            if (args.ContainsKey("groupRow"))
                GroupRow = (IgbGroupByRecord)ConvertReturnValue(args["groupRow"], "GroupByRecord", true);
            if (args.ContainsKey("key"))
                Key = ReturnToPrimitive(args["key"]);
            if (args.ContainsKey("validation"))
                Validation = (IgbGridValidationState)ConvertReturnValue(args["validation"], "GridValidationState", true);
            if (args.ContainsKey("data"))
                Data = ReturnToPrimitive(args["data"]);
            // A new array replaces the old one, and its non-null elements are attached by the
            // Cells setter.
            if (args.ContainsKey("cells"))
                Cells = this.ReturnToObjectArray<IgbCellType>(args["cells"]);
            if (args.ContainsKey("disabled"))
                Disabled = ReturnToBoolean(args["disabled"]);
            if (args.ContainsKey("pinned"))
                Pinned = ReturnToBoolean(args["pinned"]);
            if (args.ContainsKey("selected"))
                Selected = ReturnToBoolean(args["selected"]);
            if (args.ContainsKey("expanded"))
                Expanded = ReturnToBoolean(args["expanded"]);
            if (args.ContainsKey("deleted"))
                Deleted = ReturnToBoolean(args["deleted"]);
            if (args.ContainsKey("inEditMode"))
                InEditMode = ReturnToBoolean(args["inEditMode"]);
            if (args.ContainsKey("children"))
                Children = this.ReturnToObjectArray<IgbRowType>(args["children"]);
            if (args.ContainsKey("rowParent"))
                RowParent = (IgbRowType)ConvertReturnValue(args["rowParent"], "RowType", true);
            if (args.ContainsKey("hasChildren"))
                HasChildren = ReturnToBoolean(args["hasChildren"]);
            if (args.ContainsKey("treeRow"))
                TreeRow = (IgbTreeGridRecord)ConvertReturnValue(args["treeRow"], "TreeGridRecord", true);
            if (args.ContainsKey("addRowUI"))
                AddRowUI = ReturnToBoolean(args["addRowUI"]);
            if (args.ContainsKey("focused"))
                Focused = ReturnToBoolean(args["focused"]);
            if (args.ContainsKey("grid"))
                Grid = (IgbGridBaseDirective)ConvertReturnValue(args["grid"], "GridBaseDirective", true);
            // EphemeralKey is read from event data and written back by ToEventJson, but
            // SerializeCore never sends it.
            if (args.ContainsKey("ephemeralKey"))
                EphemeralKey = ReturnToString(args["ephemeralKey"]);
            SuppressParentNotify = false;
        }
    }
}
