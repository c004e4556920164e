using Microsoft.AspNetCore.Components;
using Microsoft.JSInterop;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Text.Json;
using System.Runtime.CompilerServices;


namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Carries the cell positions before and after an active-cell change as child elements.
    /// </summary>
    public class IgbGridActiveCellChangedEventArgs : BaseRendererElement
    {

        private IgbGridCellPosition _newActiveCell;

        [Parameter]
        public IgbGridCellPosition NewActiveCell
        {
            get
            {
                return _newActiveCell;
            }
            set
            {
                // Unlike the value-type setters, this marks dirty on every assignment. It detaches
                // the previous child before attaching the new one, so assigning the same instance
                // detaches and reattaches it. Null only detaches.
                this.MarkPropDirty("NewActiveCell");
                if (this._newActiveCell != null)
                {
                    this.DetachChild(this._newActiveCell);
                }
                if (value != null)
                {
                    this.AttachChild(value);
                }
                this._newActiveCell = value;
            }
        }

        private IgbGridCellPosition _oldActiveCell;

        [Parameter]
        public IgbGridCellPosition OldActiveCell
        {
            get
            {
                return _oldActiveCell;
            }
            set
            {
                this.MarkPropDirty("OldActiveCell");
                if (this._oldActiveCell != null)
                {
                    this.DetachChild(this._oldActiveCell);
                }
                if (value != null)
                {
                    this.AttachChild(value);
                }
                this._oldActiveCell = value;
            }
        }





        public override string Type
        {
            get
            {
                return "GridActiveCellChangedEventArgs";
            }
        }

        public override object FindByName(string name)
        {
            var c = base.FindByName(name);
            if (c != null)
            {
                return c;
            }

            object res = null;

            if (res != null)
                return res;
            return null;

        }

        public IgbGridActiveCellChangedEventArgs() : base()
        {
        }

        internal override void SerializeCore(RendererSerializer ser)
        {
            base.SerializeCore(ser);
            // Positions are written as nested objects, not as references.
            if (IsPropDirty("NewActiveCell")) {
                ser.AddSerializableProp("newActiveCell", _newActiveCell);
            }
            if (IsPropDirty("OldActiveCell")) {
                ser.AddSerializableProp("oldActiveCell", _oldActiveCell);
            }

        }


        protected internal override void ToEventJson(BaseRendererControl control, Dictionary<string, object> args)
        {
            base.ToEventJson(control, args);
            if (IsPropDirty("NewActiveCell"))
            {
                // Missing keys in args mean the position was not assigned here, not that it is
                // null.
                args["newActiveCell"] = this.ObjectToParam(_newActiveCell);
            }
            if (IsPropDirty("OldActiveCell"))
            {
                args["oldActiveCell"] = this.ObjectToParam(_oldActiveCell);
            }
        }

        protected internal override void FromEventJson(BaseRendererControl control, Dictionary<string, object> args)
        {
            base.FromEventJson(control, args);
            SuppressParentNotify = true;
            if (args.ContainsKey("newActiveCell"))
            {
                {
                    // The cast throws InvalidCastException if the converted value is another type.
                    // A null result stays null.
                    this.NewActiveCell = (IgbGridCellPosition)this.ConvertReturnValue(args["newActiveCell"], "GridCellPosition", true);
                };
            }
            if (args.ContainsKey("oldActiveCell"))
            {
                {
                    this.OldActiveCell = (IgbGridCellPosition)this.ConvertReturnValue(args["oldActiveCell"], "GridCellPosition", true);
                };
            }
            SuppressParentNotify = false;
        }
    }
}
