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
    /// Holds the cell an event refers to, as a child element, in addition to what
    /// IgbBaseEventArgsDetail carries.
    /// </summary>
    public class IgbGridCellEventArgsDetail : IgbBaseEventArgsDetail
    {

        private IgbCellType _cell;

        [Parameter]
        public IgbCellType Cell
        {
            get
            {
                return _cell;
            }
            set
            {
                // Marks dirty on every assignment and moves ownership from the old cell to the new
                // one. Null only detaches.
                this.MarkPropDirty("Cell");
                if (this._cell != null)
                {
                    this.DetachChild(this._cell);
                }
                if (value != null)
                {
                    this.AttachChild(value);
                }
                this._cell = value;
            }
        }





        public override string Type
        {
            get
            {
                return "WebGridCellEventArgsDetail";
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

        public IgbGridCellEventArgsDetail() : base()
        {
        }

        internal override void SerializeCore(RendererSerializer ser)
        {
            base.SerializeCore(ser);
            // The cell is written as a nested object.
            if (IsPropDirty("Cell")) {
                ser.AddSerializableProp("cell", _cell);
            }

        }


        private static bool _marshalByValue = true;
        protected internal override void ToEventJson(BaseRendererControl control, Dictionary<string, object> args)
        {
            base.ToEventJson(control, args);
            if (IsPropDirty("Cell"))
            {
                args["cell"] = this.ObjectToParam(_cell);
            }
        }

        protected internal override void FromEventJson(BaseRendererControl control, Dictionary<string, object> args)
        {
            base.FromEventJson(control, args);
            SuppressParentNotify = true;
            if (args.ContainsKey("cell"))
            {
                {
                    // Converted as "CellType". A result of another type makes the cast throw, and
                    // a null result clears the cell.
                    this.Cell = (IgbCellType)this.ConvertReturnValue(args["cell"], "CellType", true);
                };
            }
            SuppressParentNotify = false;
        }
    }
}
