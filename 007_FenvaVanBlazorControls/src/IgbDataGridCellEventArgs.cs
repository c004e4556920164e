using System;
using System.Collections.Generic;
using System.Text.Json;
using Microsoft.AspNetCore.Components;
namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Cell click payload. Its fields go to the renderer through SerializeCore and ToEventJson, and
    /// come back from it through FromEventJson.
    /// </summary>
    public class IgbDataGridCellEventArgs : BaseRendererElement
    {
        private IgbCellInfo _cellInfo;
        
        private IgbDataGrid _grid;
        
        private MouseButton _button;
        
        private bool _isDoubleClick;
        
        public override string Type => "DataGridCellEventArgs";

        [Parameter]
        public IgbCellInfo CellInfo
        {
            get { return _cellInfo; }
            set
            {
                // This setter has no equality test, so any assignment resends cellInfo, even of
                // the same instance. Detach runs before attach, so reassigning the current
                // instance detaches it and then attaches it again.
                MarkPropDirty(nameof(CellInfo));
                if (_cellInfo is not null)
                {
                    DetachChild(_cellInfo);
                }

                if (value is not null)
                {
                    AttachChild(value);
                }

                _cellInfo = value;
            }
        }

        [Parameter]
        public IgbDataGrid Grid
        {
            get { return _grid; }
            set
            {
                // MarkPropDirty is skipped only when the value is unchanged and the property is
                // already dirty. After any assignment the property is therefore dirty and is sent
                // on the next serialization. The other setters in these files follow the same
                // rule.
                if (_grid != value || !IsPropDirty("Grid")) { MarkPropDirty("Grid"); } 
                _grid = value;
            }
        }

        [Parameter]
        public MouseButton Button
        {
            get { return _button; }
            set
            {
                if (_button != value || !IsPropDirty("Button")) { MarkPropDirty("Button"); } 
                _button = value;
            }
        }

        [Parameter]
        public bool IsDoubleClick
        {
            get { return _isDoubleClick; }
            set
            {
                if (_isDoubleClick != value || !IsPropDirty("IsDoubleClick")) { MarkPropDirty("IsDoubleClick"); } 
                _isDoubleClick = value;
            }
        }

        /// <summary>
        /// Only the base lookup can return a match. The second branch assigns null and tests it, so
        /// it never returns.
        /// </summary>
        public override object FindByName(string name)
        {
            object baseVar = base.FindByName(name);
            if (null != baseVar)
            {
                return baseVar;
            }
            
            object __var;
            if (null != (__var = null))
            {
                return __var;
            }
            
            return null;
        }

        /// <summary>
        /// Writes only dirty properties, after the base class has written its own.
        /// </summary>
        internal override void SerializeCore(RendererSerializer ser)
        {
            base.SerializeCore(ser);
            if (IsPropDirty(nameof(CellInfo))) { ser.AddSerializableProp("cellInfo", this._cellInfo); }
            if (IsPropDirty(nameof(Grid))) { ser.AddSerializableProp("grid", this._grid); }
            if (IsPropDirty(nameof(Button))) { ser.AddEnumProp("button", this._button); }
            if (IsPropDirty(nameof(IsDoubleClick))) { ser.AddBooleanProp("isDoubleClick", this._isDoubleClick); }
        }

        protected internal override void ToEventJson(BaseRendererControl control, Dictionary<string, object> args)
        {
            base.ToEventJson(control, args);
            if (IsPropDirty(nameof(CellInfo))) { args["cellInfo"] = this.ObjectToParam(this._cellInfo); }
            if (IsPropDirty(nameof(Grid))) { args["grid"] = this.ObjectToParam(this._grid); }
            if (IsPropDirty(nameof(Button))) { args["button"] = this.EnumToString<MouseButton>(this._button); }
            // bool.ToString gives "True" or "False". Lowering it sends "true" or "false".
            if (IsPropDirty(nameof(IsDoubleClick))) { args["isDoubleClick"] = this._isDoubleClick.ToString().ToLower(); }
        }

        protected internal override void FromEventJson(BaseRendererControl control, Dictionary<string, object> args)
        {
            base.FromEventJson(control, args);
            // Parent notification stays suppressed while the setters below run, so assigning
            // values read back from the event does not notify the parent. A key absent from args
            // leaves the current value untouched.
            SuppressParentNotify = true;
            if (args.ContainsKey("cellInfo")) { this.CellInfo = (IgbCellInfo)(this.ConvertReturnValue(args["cellInfo"], "CellModel", true)); }
            if (args.ContainsKey("grid")) { this.Grid = (IgbDataGrid)(this.ConvertReturnValue(args["grid"], "DataGrid", true)); }
            if (args.ContainsKey("button")) { this.Button = this.StringToEnum<MouseButton>(args["button"]); }
            if (args.ContainsKey("isDoubleClick")) { this.IsDoubleClick = ReturnToBoolean(args["isDoubleClick"]); }
            SuppressParentNotify = false;
        }
    }
}
