using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Event payload carrying the column the filter dialog opens for, held as an attached child.
    /// </summary>
    public class IgbGridFilterDialogOpeningEventArgs : BaseRendererElement
    {
        public override string Type => "GridFilterDialogOpeningEventArgs";

        IgbDataGridColumn _column;

        [Parameter]
        public IgbDataGridColumn Column
        {
            get
            {
                return _column;
            }
            // Marks dirty on every assignment, even of the same instance. The old column is
            // detached before the new one is attached, and null only clears it.
            set
            {
                this.MarkPropDirty(nameof(Column));
                if (_column != null)
                {
                    this.DetachChild(_column);
                }
                if (value != null)
                {
                    this.AttachChild(value);
                }
                _column = value;
            }
        }  

        public IgbGridFilterDialogOpeningEventArgs() : base()
        {
        }

        public override object FindByName(string name)
        {
            object baseFound = base.FindByName(name);
            if (baseFound != null)
                return baseFound;

            object found = null;
            if (found != null)
                return found;

            return null;
        }

        internal override void SerializeCore(RendererSerializer ser)
        {
            base.SerializeCore(ser);
            if (IsPropDirty(nameof(Column)))
            {
                ser.AddSerializableProp("column", _column);
            }
        }

        protected internal override void ToEventJson(BaseRendererControl control, Dictionary<string, object> args)
        {
            base.ToEventJson(control, args);
            // Column goes into args only after it has been assigned, so an untouched payload sends
            // no column key.
            if (IsPropDirty(nameof(Column)))
            {
                args["column"] = ObjectToParam(_column);
            }
        }

        protected internal override void FromEventJson(BaseRendererControl control, Dictionary<string, object> args)
        {
            base.FromEventJson(control, args);
            SuppressParentNotify = true;
            // A missing key leaves Column as it was. The setter attaches the converted column and
            // marks it dirty.
            if (args.ContainsKey("column"))
            {
                Column = (IgbDataGridColumn)ConvertReturnValue(args["column"], "DataGridColumn", true);
            }
            SuppressParentNotify = false;
        }
    }
}
