using System;
using System.Collections.Generic;
using Microsoft.AspNetCore.Components;
using Microsoft.JSInterop;
using System.Threading.Tasks;
using System.Text.Json;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Static helpers keyed by a module name string. All three methods must pass the same name, so
    /// a rename has to touch each call.
    /// </summary>
    public class IgbCellKeyModule
    {
        public static void Register(IFenvaVanBlazor runtime)
        {
            ModuleLoader.Load(runtime, "CellKeyModule");
        }

        public static void MarkIsLoadRequested(IFenvaVanBlazor runtime)
        {
            ModuleLoader.MarkIsLoadRequested(runtime, "CellKeyModule");
        }

        public static bool IsLoadRequested(IFenvaVanBlazor runtime)
        {
            return ModuleLoader.IsLoadRequested(runtime, "CellKeyModule");
        }
    }
    /// <summary>
    /// Both indices are doubles and are written with AddNumberProp. This class declares no
    /// event-argument conversion of its own.
    /// </summary>
    public class IgbCellPosition : BaseRendererElement {
        private double _rowIndex;
        private double _visibleColumnIndex;

        /// <summary>
        /// Fixed name reported to the browser side. It differs from the C# class name and does not
        /// follow it.
        /// </summary>
        public override string Type { get { return "WebCellPosition"; } }

        [Parameter]
        public double RowIndex
        {
            get
            {
                return _rowIndex;
            }
            set
            {
                // The first assignment marks the property dirty even when the value equals the
                // default, so SerializeCore will send it. For example, setting RowIndex to 0 on a
                // new instance still emits rowIndex 0. After that the property stays dirty whether
                // or not later values differ.
                if (_rowIndex != value || !IsPropDirty("RowIndex"))
                {
                    MarkPropDirty("RowIndex");
                }
                _rowIndex = value;
            }
        }

        [Parameter]
        public double VisibleColumnIndex
        {
            get
            {
                return _visibleColumnIndex;
            }
            set
            {
                if (_visibleColumnIndex != value || !IsPropDirty("VisibleColumnIndex"))
                {
                    MarkPropDirty("VisibleColumnIndex");
                }
                _visibleColumnIndex = value;
            }
        }



        /// <summary>
        /// Adds no lookups of its own. Whatever the base finds is returned, otherwise null.
        /// </summary>
        public override object FindByName(string name) {
            var item = base.FindByName(name);
            if (item != null) {
                return item;
            }
            return null;
        }

        /// <summary>
        /// This method allows you to set the native DOM element that this wrapper is wrapping.
        /// </summary>
        public async Task SetNativeElementAsync(object element) {
            // The element goes through ObjectToParam with a "Json" hint. The call is awaited,
            // unlike SetNativeElement below.
            await this.InvokeMethod("setNativeElement", new object[] { ObjectToParam(element) }, new string[] { "Json" }, null);
        }

        /// <summary>
        /// This method allows you to set the native DOM element that this wrapper is wrapping.
        /// </summary>
        public void SetNativeElement(object element) {
            // Synchronous counterpart of SetNativeElementAsync, with the same method name,
            // argument conversion and hint.
            this.InvokeMethodSync("setNativeElement", new object[] { ObjectToParam(element) }, new string[] { "Json" }, null);
        }

        internal override void SerializeCore(RendererSerializer ser)
        {
            base.SerializeCore(ser);
            // Only dirty properties are written, after the base properties. A property never
            // assigned is left out entirely, so the browser side keeps its own value for it.
            if (IsPropDirty("RowIndex"))
            {
                ser.AddNumberProp("rowIndex", _rowIndex);
            }
            if (IsPropDirty("VisibleColumnIndex"))
            {
                ser.AddNumberProp("visibleColumnIndex", _visibleColumnIndex);
            }
        }

    }
    /// <summary>
    /// Bounds are plain ints with no check that start precedes end, so a reversed or negative range
    /// is sent as given.
    /// </summary>
    public class IgbCellRange : BaseRendererElement {
        private int _startColumn;
        private int _endColumn;
        private int _startRow;
        private int _endRow;

        /// <summary>
        /// Fixed name reported to the browser side. It differs from the C# class name and does not
        /// follow it.
        /// </summary>
        public override string Type { get { return "CellRange"; } }

        protected override void EnsureModulesLoaded() {
            // Register is called only when IsLoadRequested reports no request yet for this
            // runtime.
            if (!IgbCellRangeModule.IsLoadRequested(IgBlazor))
            {
                IgbCellRangeModule.Register(IgBlazor);
            }
        }

        [Parameter]
        public int StartColumn
        {
            get
            {
                return _startColumn;
            }
            set
            {
                if (_startColumn != value || !IsPropDirty("StartColumn"))
                {
                    MarkPropDirty("StartColumn");
                }
                _startColumn = value;
            }
        }

        [Parameter]
        public int EndColumn
        {
            get
            {
                return _endColumn;
            }
            set
            {
                if (_endColumn != value || !IsPropDirty("EndColumn"))
                {
                    MarkPropDirty("EndColumn");
                }
                _endColumn = value;
            }
        }

        [Parameter]
        public int StartRow
        {
            get
            {
                return _startRow;
            }
            set
            {
                if (_startRow != value || !IsPropDirty("StartRow"))
                {
                    MarkPropDirty("StartRow");
                }
                _startRow = value;
            }
        }

        [Parameter]
        public int EndRow
        {
            get
            {
                return _endRow;
            }
            set
            {
                if (_endRow != value || !IsPropDirty("EndRow"))
                {
                    MarkPropDirty("EndRow");
                }
                _endRow = value;
            }
        }



        public override object FindByName(string name) {
            var item = base.FindByName(name);
            if (item != null) {
                return item;
            }
            return null;
        }

        internal override void SerializeCore(RendererSerializer ser)
        {
            base.SerializeCore(ser);
            if (IsPropDirty("StartColumn"))
            {
                ser.AddNumberProp("startColumn", _startColumn);
            }
            if (IsPropDirty("EndColumn"))
            {
                ser.AddNumberProp("endColumn", _endColumn);
            }
            if (IsPropDirty("StartRow"))
            {
                ser.AddNumberProp("startRow", _startRow);
            }
            if (IsPropDirty("EndRow"))
            {
                ser.AddNumberProp("endRow", _endRow);
            }
        }

        protected internal override void ToEventJson(BaseRendererControl control, Dictionary<string, object> args)
        {
            base.ToEventJson(control, args);
            // Integers go out as strings, so StartColumn 3 becomes "3". Only dirty properties are
            // added, on top of whatever the base added.
            if (IsPropDirty("StartColumn"))
            {
                args["startColumn"] = _startColumn.ToString();
            }
            if (IsPropDirty("EndColumn"))
            {
                args["endColumn"] = _endColumn.ToString();
            }
            if (IsPropDirty("StartRow"))
            {
                args["startRow"] = _startRow.ToString();
            }
            if (IsPropDirty("EndRow"))
            {
                args["endRow"] = _endRow.ToString();
            }
        }

        protected internal override void FromEventJson(BaseRendererControl control, Dictionary<string, object> args)
        {
            base.FromEventJson(control, args);
            // SuppressParentNotify is held true while values from the browser are applied, so
            // these setters do not notify the parent. They still mark each property dirty. Only
            // keys present in args are applied; absent keys leave current values unchanged.
            SuppressParentNotify = true;
            if (args.ContainsKey("startColumn"))
            {
                StartColumn = ReturnToInt(args["startColumn"]);
            }
            if (args.ContainsKey("endColumn"))
            {
                EndColumn = ReturnToInt(args["endColumn"]);
            }
            if (args.ContainsKey("startRow"))
            {
                StartRow = ReturnToInt(args["startRow"]);
            }
            if (args.ContainsKey("endRow"))
            {
                EndRow = ReturnToInt(args["endRow"]);
            }
            SuppressParentNotify = false;
        }

        private static bool _marshalByValue = true;
    }
    /// <summary>
    /// Static helpers keyed by a module name string. All three methods must pass the same name.
    /// </summary>
    public class IgbCellRangeModule
    {
        public static void Register(IFenvaVanBlazor runtime)
        {
            ModuleLoader.Load(runtime, "CellRangeModule");
        }

        public static void MarkIsLoadRequested(IFenvaVanBlazor runtime)
        {
            ModuleLoader.MarkIsLoadRequested(runtime, "CellRangeModule");
        }

        public static bool IsLoadRequested(IFenvaVanBlazor runtime)
        {
            return ModuleLoader.IsLoadRequested(runtime, "CellRangeModule");
        }
    }
    /// <summary>
    /// Carries a style key, a row number and a resolved value. The resolved value also tracks a
    /// reference name through OnRefChanged.
    /// </summary>
    public class IgbCellStyleRequestedEventArgs : BaseRendererElement {
        private string _styleKey;
        private string _resolvedValueRef;
        private object _resolvedValue;
        private string _resolvedValueScript;
        private int _rowNumber;

        public override string Type { get { return "CellStyleRequestedEventArgs"; } }

        [Parameter]
        public string StyleKey
        {
            get
            {
                return _styleKey;
            }
            set
            {
                if (_styleKey != value || !IsPropDirty("StyleKey"))
                {
                    MarkPropDirty("StyleKey");
                }
                _styleKey = value;
            }
        }

        [Parameter]
        public object ResolvedValue
        {
            get
            {
                return _resolvedValue;
            }
            set
            {
                // The old value is captured before assigning so OnRefChanged gets both. Unlike the
                // other setters, the field is written only inside the check, so reassigning the
                // same reference while already dirty never reaches OnRefChanged. The check is by
                // reference, so equal values in separate boxes count as a change: setting the
                // number 5 twice stores two different boxes, and OnRefChanged runs both times.
                object old = _resolvedValue;
                if (old != value || !IsPropDirty("ResolvedValue"))
                {
                    MarkPropDirty("ResolvedValue");
                    _resolvedValue = value;
                    // When OnRefChanged invokes this callback, the reported name is kept in
                    // _resolvedValueRef and ResolvedValueRef is marked dirty as well.
                    OnRefChanged("ResolvedValue", old, value, false, false, (refName, old, newValue) => {
                        this._resolvedValueRef = refName;
                        this.MarkPropDirty("ResolvedValueRef");
                    });
                }
            }
        }

        [Parameter]
        public string ResolvedValueScript
        {
            get
            {
                return _resolvedValueScript;
            }
            set
            {
                string old = _resolvedValueScript;
                // This setter shares the "ResolvedValue" dirty key with the ResolvedValue
                // property. It passes true as OnRefChanged's fourth argument, where the
                // ResolvedValue setter passes false.
                if (old != value || !IsPropDirty("ResolvedValue"))
                {
                    MarkPropDirty("ResolvedValue");
                    _resolvedValueScript = value;
                    OnRefChanged("ResolvedValue", old, value, true, false, (refName, old, newValue) => {
                        this._resolvedValueRef = refName;
                        this.MarkPropDirty("ResolvedValueRef");
                    });
                }
            }
        }

        [Parameter]
        public int RowNumber
        {
            get
            {
                return _rowNumber;
            }
            set
            {
                if (_rowNumber != value || !IsPropDirty("RowNumber"))
                {
                    MarkPropDirty("RowNumber");
                }
                _rowNumber = value;
            }
        }



        public override object FindByName(string name) {
            var item = base.FindByName(name);
            if (item != null) {
                return item;
            }
            return null;
        }

        /// <summary>
        /// ResolvedValue is not written here. It goes out only through ToEventJson; SerializeCore
        /// sends just StyleKey and RowNumber.
        /// </summary>
        internal override void SerializeCore(RendererSerializer ser)
        {
            base.SerializeCore(ser);
            if (IsPropDirty("StyleKey"))
            {
                ser.AddStringProp("styleKey", _styleKey);
            }
            if (IsPropDirty("RowNumber"))
            {
                ser.AddNumberProp("rowNumber", _rowNumber);
            }
        }

        protected internal override void ToEventJson(BaseRendererControl control, Dictionary<string, object> args)
        {
            base.ToEventJson(control, args);
            if (IsPropDirty("StyleKey"))
            {
                args["styleKey"] = _styleKey;
            }
            if (IsPropDirty("ResolvedValue"))
            {
                args["resolvedValue"] = ObjectToParam(_resolvedValue);
            }
            if (IsPropDirty("RowNumber"))
            {
                args["rowNumber"] = _rowNumber.ToString();
            }
        }

        protected internal override void FromEventJson(BaseRendererControl control, Dictionary<string, object> args)
        {
            base.FromEventJson(control, args);
            SuppressParentNotify = true;
            if (args.ContainsKey("styleKey"))
            {
                StyleKey = ReturnToString(args["styleKey"]);
            }
            if (args.ContainsKey("resolvedValue"))
            {
                // Unlike the typed conversions elsewhere, no type name is given here, and the
                // result is stored as a plain object.
                ResolvedValue = ConvertReturnValue(args["resolvedValue"], null, false);
            }
            if (args.ContainsKey("rowNumber"))
            {
                RowNumber = ReturnToInt(args["rowNumber"]);
            }
            SuppressParentNotify = false;
        }
    }
    /// <summary>
    /// Holds its Cell as an attached child, so replacing the cell detaches the previous one.
    /// Implicit and AdditionalTemplateContext are plain objects.
    /// </summary>
    public class IgbCellTemplateContext : BaseRendererElement {
        private object _implicit;
        private object _additionalTemplateContext;
        private IgbCellType _cell;

        public override string Type { get { return "WebCellTemplateContext"; } }

        [Parameter]
        public object Implicit
        {
            get
            {
                return _implicit;
            }
            set
            {
                if (_implicit != value || !IsPropDirty("Implicit"))
                {
                    MarkPropDirty("Implicit");
                }
                _implicit = value;
            }
        }

        [Parameter]
        public object AdditionalTemplateContext
        {
            get
            {
                return _additionalTemplateContext;
            }
            set
            {
                if (_additionalTemplateContext != value || !IsPropDirty("AdditionalTemplateContext"))
                {
                    MarkPropDirty("AdditionalTemplateContext");
                }
                _additionalTemplateContext = value;
            }
        }

        [Parameter]
        public IgbCellType Cell
        {
            get
            {
                return _cell;
            }
            set
            {
                // Same detach-then-attach rule as the other child-typed setters: the property is
                // dirty after every assignment, even of the same instance, and null only detaches
                // the previous cell.
                MarkPropDirty("Cell");
                if (_cell != null)
                {
                    DetachChild(_cell);
                }
                if (value != null)
                {
                    AttachChild(value);
                }
                _cell = value;
            }
        }



        public override object FindByName(string name) {
            var item = base.FindByName(name);
            if (item != null) {
                return item;
            }
            return null;
        }

        /// <summary>
        /// This method allows you to set the native DOM element that this wrapper is wrapping.
        /// </summary>
        public async Task SetNativeElementAsync(object element) {
            await this.InvokeMethod("setNativeElement", new object[] { ObjectToParam(element) }, new string[] { "Json" }, null);
        }

        /// <summary>
        /// This method allows you to set the native DOM element that this wrapper is wrapping.
        /// </summary>
        public void SetNativeElement(object element) {
            this.InvokeMethodSync("setNativeElement", new object[] { ObjectToParam(element) }, new string[] { "Json" }, null);
        }

        internal override void SerializeCore(RendererSerializer ser)
        {
            base.SerializeCore(ser);
            if (IsPropDirty("Implicit"))
            {
                // Implicit and AdditionalTemplateContext go through AddPrimitiveProp and Cell
                // through AddSerializableProp. These match ReturnToPrimitive and
                // ConvertReturnValue in FromEventJson.
                ser.AddPrimitiveProp("implicit", _implicit);
            }
            if (IsPropDirty("AdditionalTemplateContext"))
            {
                ser.AddPrimitiveProp("additionalTemplateContext", _additionalTemplateContext);
            }
            if (IsPropDirty("Cell"))
            {
                ser.AddSerializableProp("cell", _cell);
            }
        }

        protected internal override void ToEventJson(BaseRendererControl control, Dictionary<string, object> args)
        {
            base.ToEventJson(control, args);
            if (IsPropDirty("Implicit"))
            {
                args["implicit"] = ObjectToParam(_implicit);
            }
            if (IsPropDirty("AdditionalTemplateContext"))
            {
                args["additionalTemplateContext"] = ObjectToParam(_additionalTemplateContext);
            }
            if (IsPropDirty("Cell"))
            {
                args["cell"] = ObjectToParam(_cell);
            }
        }

        protected internal override void FromEventJson(BaseRendererControl control, Dictionary<string, object> args)
        {
            base.FromEventJson(control, args);
            SuppressParentNotify = true;
            if (args.ContainsKey("implicit"))
            {
                Implicit = ReturnToPrimitive(args["implicit"]);
            }
            if (args.ContainsKey("additionalTemplateContext"))
            {
                AdditionalTemplateContext = ReturnToPrimitive(args["additionalTemplateContext"]);
            }
            if (args.ContainsKey("cell"))
            {
                // The cast throws InvalidCastException if the converted value is not an
                // IgbCellType. A null result passes the cast and detaches the current cell.
                Cell = (IgbCellType)ConvertReturnValue(args["cell"], "CellType", true);
            }
            SuppressParentNotify = false;
        }

        private static bool _marshalByValue = true;
    }
    /// <summary>
    /// Column, Id and Validation are attached as children, while Grid is only referenced. Value,
    /// EditValue, CellID and Title are plain objects passed through ObjectToParam.
    /// </summary>
    public class IgbCellType : BaseRendererElement {
        private object _value;
        private object _editValue;
        private bool _selected;
        private bool _active;
        private bool _editable;
        private bool _editMode;
        private IgbColumn _column;
        private IgbGridBaseDirective _grid;
        private IgbGridCellIdentifier _id;
        private object _cellID;
        private IgbGridValidationState _validation;
        private bool _readonly;
        private object _title;
        private string _width;
        private double _visibleColumnIndex;

        public override string Type { get { return "WebCellType"; } }

        [Parameter]
        public object Value
        {
            get
            {
                return _value;
            }
            set
            {
                // Comparison on object is by reference, so an equal but separately boxed value
                // counts as a change. It only decides whether MarkPropDirty runs again, since the
                // property ends up dirty either way.
                if (_value != value || !IsPropDirty("Value"))
                {
                    MarkPropDirty("Value");
                }
                _value = value;
            }
        }

        [Parameter]
        public object EditValue
        {
            get
            {
                return _editValue;
            }
            set
            {
                if (_editValue != value || !IsPropDirty("EditValue"))
                {
                    MarkPropDirty("EditValue");
                }
                _editValue = value;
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
                {
                    MarkPropDirty("Selected");
                }
                _selected = value;
            }
        }

        [Parameter]
        public bool Active
        {
            get
            {
                return _active;
            }
            set
            {
                if (_active != value || !IsPropDirty("Active"))
                {
                    MarkPropDirty("Active");
                }
                _active = value;
            }
        }

        [Parameter]
        public bool Editable
        {
            get
            {
                return _editable;
            }
            set
            {
                if (_editable != value || !IsPropDirty("Editable"))
                {
                    MarkPropDirty("Editable");
                }
                _editable = value;
            }
        }

        [Parameter]
        public bool EditMode
        {
            get
            {
                return _editMode;
            }
            set
            {
                if (_editMode != value || !IsPropDirty("EditMode"))
                {
                    MarkPropDirty("EditMode");
                }
                _editMode = value;
            }
        }

        [Parameter]
        public IgbColumn Column
        {
            get
            {
                return _column;
            }
            set
            {
                // Child-typed setters mark the property dirty on every assignment and always
                // detach the old child before attaching the new one. Assigning the instance
                // already held detaches and then re-attaches it. Assigning null only detaches.
                MarkPropDirty("Column");
                if (_column != null)
                {
                    DetachChild(_column);
                }
                if (value != null)
                {
                    AttachChild(value);
                }
                _column = value;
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
                // Casting both sides to object forces a reference comparison and bypasses any ==
                // overload on IgbGridBaseDirective. Unlike Column, Id and Validation, the grid is
                // not passed to AttachChild.
                if ((object)_grid != (object)value || !IsPropDirty("Grid"))
                {
                    MarkPropDirty("Grid");
                }
                _grid = value;
            }
        }

        [Parameter]
        public IgbGridCellIdentifier Id
        {
            get
            {
                return _id;
            }
            set
            {
                MarkPropDirty("Id");
                if (_id != null)
                {
                    DetachChild(_id);
                }
                if (value != null)
                {
                    AttachChild(value);
                }
                _id = value;
            }
        }

        [Parameter]
        public object CellID
        {
            get
            {
                return _cellID;
            }
            set
            {
                if (_cellID != value || !IsPropDirty("CellID"))
                {
                    MarkPropDirty("CellID");
                }
                _cellID = value;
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
                {
                    DetachChild(_validation);
                }
                if (value != null)
                {
                    AttachChild(value);
                }
                _validation = value;
            }
        }

        [Parameter]
        public bool Readonly
        {
            get
            {
                return _readonly;
            }
            set
            {
                if (_readonly != value || !IsPropDirty("Readonly"))
                {
                    MarkPropDirty("Readonly");
                }
                _readonly = value;
            }
        }

        [Parameter]
        public object Title
        {
            get
            {
                return _title;
            }
            set
            {
                if (_title != value || !IsPropDirty("Title"))
                {
                    MarkPropDirty("Title");
                }
                _title = value;
            }
        }

        [Parameter]
        public string Width
        {
            get
            {
                return _width;
            }
            set
            {
                // String comparison is by value, so assigning an equal string while already dirty
                // does not mark it again.
                if (_width != value || !IsPropDirty("Width"))
                {
                    MarkPropDirty("Width");
                }
                _width = value;
            }
        }

        [Parameter]
        public double VisibleColumnIndex
        {
            get
            {
                return _visibleColumnIndex;
            }
            set
            {
                if (_visibleColumnIndex != value || !IsPropDirty("VisibleColumnIndex"))
                {
                    MarkPropDirty("VisibleColumnIndex");
                }
                _visibleColumnIndex = value;
            }
        }



        public override object FindByName(string name) {
            var item = base.FindByName(name);
            if (item != null) {
                return item;
            }
            return null;
        }

        /// <summary>
        /// This method allows you to set the native DOM element that this wrapper is wrapping.
        /// </summary>
        public async Task SetNativeElementAsync(object element) {
            await this.InvokeMethod("setNativeElement", new object[] { ObjectToParam(element) }, new string[] { "Json" }, null);
        }

        /// <summary>
        /// This method allows you to set the native DOM element that this wrapper is wrapping.
        /// </summary>
        public void SetNativeElement(object element) {
            this.InvokeMethodSync("setNativeElement", new object[] { ObjectToParam(element) }, new string[] { "Json" }, null);
        }

        public async Task UpdateAsync(object value) {
            // The value goes through ObjectToParam with a "Json" hint and is sent straight to the
            // browser method. It does not touch Value or its dirty flag.
            await this.InvokeMethod("update", new object[] { ObjectToParam(value) }, new string[] { "Json" }, null);
        }

        public void Update(object value) {
            this.InvokeMethodSync("update", new object[] { ObjectToParam(value) }, new string[] { "Json" }, null);
        }

        public async Task SetEditModeAsync(bool value) {
            // The flag travels as text through BooleanToString with a "bool" hint. This calls the
            // browser method at once, whereas the EditMode property goes out only with the next
            // serialization of dirty properties.
            await this.InvokeMethod("setEditMode", new object[] { BooleanToString(value) }, new string[] { "bool" }, null);
        }

        public void SetEditMode(bool value) {
            this.InvokeMethodSync("setEditMode", new object[] { BooleanToString(value) }, new string[] { "bool" }, null);
        }

        public async Task<double> CalculateSizeToFitAsync(object range) {
            var __retVal = await this.InvokeMethod("calculateSizeToFit", new object[] { ObjectToParam(range) }, new string[] { "Json" }, null);
            // The browser's result is converted with ReturnToDouble before returning.
            return ReturnToDouble(__retVal);
        }

        public double CalculateSizeToFit(object range) {
            // Synchronous counterpart of CalculateSizeToFitAsync, using the same method name,
            // argument hint and result conversion.
            var __retVal = this.InvokeMethodSync("calculateSizeToFit", new object[] { ObjectToParam(range) }, new string[] { "Json" }, null);
            return ReturnToDouble(__retVal);
        }

        internal override void SerializeCore(RendererSerializer ser)
        {
            base.SerializeCore(ser);
            if (IsPropDirty("Value"))
            {
                // Properties are written in declaration order, each only if dirty. Child-typed
                // properties go through AddSerializableProp, and object-typed ones through
                // AddPrimitiveProp.
                ser.AddPrimitiveProp("value", _value);
            }
            if (IsPropDirty("EditValue"))
            {
                ser.AddPrimitiveProp("editValue", _editValue);
            }
            if (IsPropDirty("Selected"))
            {
                ser.AddBooleanProp("selected", _selected);
            }
            if (IsPropDirty("Active"))
            {
                ser.AddBooleanProp("active", _active);
            }
            if (IsPropDirty("Editable"))
            {
                ser.AddBooleanProp("editable", _editable);
            }
            if (IsPropDirty("EditMode"))
            {
                ser.AddBooleanProp("editMode", _editMode);
            }
            if (IsPropDirty("Column"))
            {
                ser.AddSerializableProp("column", _column);
            }
            if (IsPropDirty("Grid"))
            {
                ser.AddSerializableProp("grid", _grid);
            }
            if (IsPropDirty("Id"))
            {
                ser.AddSerializableProp("id", _id);
            }
            if (IsPropDirty("CellID"))
            {
                ser.AddPrimitiveProp("cellID", _cellID);
            }
            if (IsPropDirty("Validation"))
            {
                ser.AddSerializableProp("validation", _validation);
            }
            if (IsPropDirty("Readonly"))
            {
                ser.AddBooleanProp("readonly", _readonly);
            }
            if (IsPropDirty("Title"))
            {
                ser.AddPrimitiveProp("title", _title);
            }
            if (IsPropDirty("Width"))
            {
                ser.AddStringProp("width", _width);
            }
            if (IsPropDirty("VisibleColumnIndex"))
            {
                ser.AddNumberProp("visibleColumnIndex", _visibleColumnIndex);
            }
        }

        protected internal override void ToEventJson(BaseRendererControl control, Dictionary<string, object> args)
        {
            base.ToEventJson(control, args);
            if (IsPropDirty("Value"))
            {
                args["value"] = ObjectToParam(_value);
            }
            if (IsPropDirty("EditValue"))
            {
                args["editValue"] = ObjectToParam(_editValue);
            }
            if (IsPropDirty("Selected"))
            {
                // bool.ToString gives "True" or "False", and lowering it yields "true" or "false"
                // to match the browser's literals.
                args["selected"] = _selected.ToString().ToLower();
            }
            if (IsPropDirty("Active"))
            {
                args["active"] = _active.ToString().ToLower();
            }
            if (IsPropDirty("Editable"))
            {
                args["editable"] = _editable.ToString().ToLower();
            }
            if (IsPropDirty("EditMode"))
            {
                args["editMode"] = _editMode.ToString().ToLower();
            }
            if (IsPropDirty("Column"))
            {
                args["column"] = ObjectToParam(_column);
            }
            if (IsPropDirty("Grid"))
            {
                args["grid"] = ObjectToParam(_grid);
            }
            if (IsPropDirty("Id"))
            {
                args["id"] = ObjectToParam(_id);
            }
            if (IsPropDirty("CellID"))
            {
                args["cellID"] = ObjectToParam(_cellID);
            }
            if (IsPropDirty("Validation"))
            {
                args["validation"] = ObjectToParam(_validation);
            }
            if (IsPropDirty("Readonly"))
            {
                args["readonly"] = _readonly.ToString().ToLower();
            }
            if (IsPropDirty("Title"))
            {
                args["title"] = ObjectToParam(_title);
            }
            if (IsPropDirty("Width"))
            {
                args["width"] = _width;
            }
            if (IsPropDirty("VisibleColumnIndex"))
            {
                args["visibleColumnIndex"] = _visibleColumnIndex.ToString();
            }
        }

        protected internal override void FromEventJson(BaseRendererControl control, Dictionary<string, object> args)
        {
            base.FromEventJson(control, args);
            SuppressParentNotify = true;
            if (args.ContainsKey("value"))
            {
                // Value and EditValue are read back with ReturnToPrimitive and stored as plain
                // objects, not as wrapper types.
                Value = ReturnToPrimitive(args["value"]);
            }
            if (args.ContainsKey("editValue"))
            {
                EditValue = ReturnToPrimitive(args["editValue"]);
            }
            if (args.ContainsKey("selected"))
            {
                Selected = ReturnToBoolean(args["selected"]);
            }
            if (args.ContainsKey("active"))
            {
                Active = ReturnToBoolean(args["active"]);
            }
            if (args.ContainsKey("editable"))
            {
                Editable = ReturnToBoolean(args["editable"]);
            }
            if (args.ContainsKey("editMode"))
            {
                EditMode = ReturnToBoolean(args["editMode"]);
            }
            if (args.ContainsKey("column"))
            {
                // Each typed conversion names the expected browser-side type. The cast throws
                // InvalidCastException if another type comes back, and a null result clears the
                // property, detaching the previous child where the setter attaches children.
                Column = (IgbColumn)ConvertReturnValue(args["column"], "Column", true);
            }
            if (args.ContainsKey("grid"))
            {
                Grid = (IgbGridBaseDirective)ConvertReturnValue(args["grid"], "GridBaseDirective", true);
            }
            if (args.ContainsKey("id"))
            {
                Id = (IgbGridCellIdentifier)ConvertReturnValue(args["id"], "GridCellIdentifier", true);
            }
            if (args.ContainsKey("cellID"))
            {
                CellID = ReturnToPrimitive(args["cellID"]);
            }
            if (args.ContainsKey("validation"))
            {
                Validation = (IgbGridValidationState)ConvertReturnValue(args["validation"], "GridValidationState", true);
            }
            if (args.ContainsKey("readonly"))
            {
                Readonly = ReturnToBoolean(args["readonly"]);
            }
            if (args.ContainsKey("title"))
            {
                Title = ReturnToPrimitive(args["title"]);
            }
            if (args.ContainsKey("width"))
            {
                Width = ReturnToString(args["width"]);
            }
            if (args.ContainsKey("visibleColumnIndex"))
            {
                // The index is read back with ReturnToDouble, matching the double it is stored in.
                VisibleColumnIndex = ReturnToDouble(args["visibleColumnIndex"]);
            }
            SuppressParentNotify = false;
        }

        private static bool _marshalByValue = true;
    }
    /// <summary>
    /// Adds ShortPeriod and LongPeriod to the base indicator. Neither is range-checked, so zero,
    /// negative values or a ShortPeriod above LongPeriod are sent as given. Nothing is read back
    /// from event args here.
    /// </summary>
    public class IgbChaikinOscillatorIndicator : IgbStrategyBasedIndicator {
        private int _shortPeriod;
        private int _longPeriod;

        public override string Type { get { return "ChaikinOscillatorIndicator"; } }

        /// <summary>
        /// Register is called only when IsLoadRequested reports no request yet for this runtime.
        /// </summary>
        protected override void EnsureModulesLoaded() {
            if (!IgbChaikinOscillatorIndicatorModule.IsLoadRequested(IgBlazor))
            {
                IgbChaikinOscillatorIndicatorModule.Register(IgBlazor);
            }
        }

        [Parameter]
        public int ShortPeriod
        {
            get
            {
                return _shortPeriod;
            }
            set
            {
                if (_shortPeriod != value || !IsPropDirty("ShortPeriod"))
                {
                    MarkPropDirty("ShortPeriod");
                }
                _shortPeriod = value;
            }
        }

        [Parameter]
        public int LongPeriod
        {
            get
            {
                return _longPeriod;
            }
            set
            {
                if (_longPeriod != value || !IsPropDirty("LongPeriod"))
                {
                    MarkPropDirty("LongPeriod");
                }
                _longPeriod = value;
            }
        }



        public override object FindByName(string name) {
            var item = base.FindByName(name);
            if (item != null) {
                return item;
            }
            return null;
        }

        internal override void SerializeCore(RendererSerializer ser)
        {
            base.SerializeCore(ser);
            if (IsPropDirty("ShortPeriod"))
            {
                ser.AddNumberProp("shortPeriod", _shortPeriod);
            }
            if (IsPropDirty("LongPeriod"))
            {
                ser.AddNumberProp("longPeriod", _longPeriod);
            }
        }
    }
    /// <summary>
    /// Static helpers keyed by a module name string. All three methods must pass the same name.
    /// </summary>
    public class IgbChaikinOscillatorIndicatorModule
    {
        public static void Register(IFenvaVanBlazor runtime)
        {
            ModuleLoader.Load(runtime, "ChaikinOscillatorIndicatorModule");
        }

        public static void MarkIsLoadRequested(IFenvaVanBlazor runtime)
        {
            ModuleLoader.MarkIsLoadRequested(runtime, "ChaikinOscillatorIndicatorModule");
        }

        public static bool IsLoadRequested(IFenvaVanBlazor runtime)
        {
            return ModuleLoader.IsLoadRequested(runtime, "ChaikinOscillatorIndicatorModule");
        }
    }
    /// <summary>
    /// Adds a single Period to the base indicator. It is not range-checked, so zero or negative
    /// values are sent as given.
    /// </summary>
    public class IgbChaikinVolatilityIndicator : IgbStrategyBasedIndicator {
        private int _period;

        public override string Type { get { return "ChaikinVolatilityIndicator"; } }

        /// <summary>
        /// Register is called only when IsLoadRequested reports no request yet for this runtime.
        /// </summary>
        protected override void EnsureModulesLoaded() {
            if (!IgbChaikinVolatilityIndicatorModule.IsLoadRequested(IgBlazor))
            {
                IgbChaikinVolatilityIndicatorModule.Register(IgBlazor);
            }
        }

        [Parameter]
        public int Period
        {
            get
            {
                return _period;
            }
            set
            {
                if (_period != value || !IsPropDirty("Period"))
                {
                    MarkPropDirty("Period");
                }
                _period = value;
            }
        }



        public override object FindByName(string name) {
            var item = base.FindByName(name);
            if (item != null) {
                return item;
            }
            return null;
        }

        internal override void SerializeCore(RendererSerializer ser)
        {
            base.SerializeCore(ser);
            if (IsPropDirty("Period"))
            {
                ser.AddNumberProp("period", _period);
            }
        }
    }
    /// <summary>
    /// Static helpers keyed by a module name string. All three methods must pass the same name.
    /// </summary>
    public class IgbChaikinVolatilityIndicatorModule
    {
        public static void Register(IFenvaVanBlazor runtime)
        {
            ModuleLoader.Load(runtime, "ChaikinVolatilityIndicatorModule");
        }

        public static void MarkIsLoadRequested(IFenvaVanBlazor runtime)
        {
            ModuleLoader.MarkIsLoadRequested(runtime, "ChaikinVolatilityIndicatorModule");
        }

        public static bool IsLoadRequested(IFenvaVanBlazor runtime)
        {
            return ModuleLoader.IsLoadRequested(runtime, "ChaikinVolatilityIndicatorModule");
        }
    }
}
