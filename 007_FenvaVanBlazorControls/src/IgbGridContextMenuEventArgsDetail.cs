namespace FenvaVan.Blazor.Controls
{
    using Microsoft.AspNetCore.Components;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Text.Json;
    using System.Text.Json.Serialization;
    using System.Threading.Tasks;
    
    /// <summary>
    /// Context menu detail that carries the cell and row the menu was opened on, each attached as a
    /// child element.
    /// </summary>
    public class IgbGridContextMenuEventArgsDetail : BaseRendererElement
    {
        private IgbCellType? _cell;
        private IgbRowType? _row;

        /// <summary>
        /// The type name.
        /// </summary>
        public override string Type => "WebGridContextMenuEventArgsDetail";

        /// <summary>
        /// Initializes a new instance of type <see cref="IgbGridContextMenuEventArgsDetail"/>.
        /// </summary>
        public IgbGridContextMenuEventArgsDetail()
        {
            
        }

        /// <summary>
        /// Sets or gets the cell type.
        /// </summary>
        [Parameter]
        public IgbCellType? Cell
        {
            get => _cell;
            set
            {
                // Cell and Row follow the same pattern: the property is always marked dirty, the
                // old child is detached and the new one attached.
                MarkPropDirty(nameof(Cell));
        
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

        /// <summary>
        /// Sets or gets the row type.
        /// </summary>
        [Parameter]
        public IgbRowType? Row
        {
            get => _row;
            set
            {
                MarkPropDirty(nameof(Row));
        
                    if (_row != null)
                    {
                        DetachChild(_row);
                    }
                    if (value != null)
                    {
                        AttachChild(value);
                    }
        
                _row = value;
            }
        }

        /// <summary>
        /// Called from the parent component to get a child by name.
        /// </summary>
        public override object? FindByName(string name)
        {
            var intRes = base.FindByName(name);
             if (intRes != null)
            {
                return intRes;
            }
        
            return null;
        }
        /// <summary>
        /// The async and sync variants issue the same setNativeElement call. The single argument is
        /// wrapped with ObjectToParam, and the one type entry "Json" lines up with that single
        /// argument, so both arrays must grow together.
        /// </summary>
        public async Task SetNativeElementAsync(object element)
        {
            await this.InvokeMethod("setNativeElement", new object[] { ObjectToParam(element) }, new string?[] { "Json" }, null);
        }
        public void SetNativeElement(object element)
        {
            this.InvokeMethodSync("setNativeElement", new object[] { ObjectToParam(element) }, new string?[] { "Json" }, null);
        }
        internal override void SerializeCore(RendererSerializer ser)
        {
            base.SerializeCore(ser);
            if (IsPropDirty(nameof(Cell)))
            {
                ser.AddSerializableProp("cell", _cell);
            }
            if (IsPropDirty(nameof(Row)))
            {
                ser.AddSerializableProp("row", _row);
            }
        }
        protected internal override void ToEventJson(BaseRendererControl control, Dictionary<string, object?> args)
        {
            base.ToEventJson(control, args);
            if (IsPropDirty(nameof(Cell)))
            {
                // Cell and row are converted with ObjectToParam, and only when dirty.
                args["cell"] = ObjectToParam(_cell);
            }
            if (IsPropDirty(nameof(Row)))
            {
                args["row"] = ObjectToParam(_row);
            }
        }

        // to convert the event json to the right type:
        protected internal override void FromEventJson(BaseRendererControl control, Dictionary<string, object?> args)
        {
            base.FromEventJson(control, args);
            // Setters run with parent notification suppressed. Only keys present in args are
            // applied.
            SuppressParentNotify = true;
            if (args.ContainsKey("cell"))
            {
                // The casts require the converter to return IgbCellType and IgbRowType. Anything
                // else throws InvalidCastException.
                this.Cell = (IgbCellType)ConvertReturnValue(args["cell"], "CellType", true);
            }
            if (args.ContainsKey("row"))
            {
                this.Row = (IgbRowType)ConvertReturnValue(args["row"], "RowType", true);
            }
            SuppressParentNotify = false;
        }

        private static bool _marshalByValue = true;
    }
}
