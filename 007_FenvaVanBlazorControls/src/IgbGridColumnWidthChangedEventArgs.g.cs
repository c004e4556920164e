#pragma warning disable CA1050 // Declare types in namespaces

using System.Collections.Concurrent;
using FenvaVan.Blazor.Controls;
using Microsoft.AspNetCore.Components;




using System.Text.Json;




namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Event Arguments for the Grid Column Width Changed Event.
    /// </summary>
    public partial class IgbGridColumnWidthChangedEventArgs
        : BaseRendererElement
    {
        public override string Type => "GridColumnWidthChangedEventArgs";

        private IgbDataGridColumn _column = default;
        private IgbColumnWidth _oldWidth = default;
        private IgbColumnWidth _newWidth = default;

        #region Properties


        /// <summary>
        /// The column instance that its width has been changed.
        /// </summary>
        [Parameter]
        public IgbDataGridColumn Column
        {
            get
            {
                return _column;
            }
            set
            {
                this.MarkPropDirty("Column");

                if (this._column != null)
                {
                    this.DetachChild(this._column);
                }
                if (value != null)
                {
                    this.AttachChild(value);
                }
                this._column = value;
            }
        }

        /// <summary>
        /// The width value of the column before the event.
        /// </summary>
        [Parameter]
        public IgbColumnWidth OldWidth
        {
            get
            {
                return _oldWidth;
            }
            set
            {
                this.MarkPropDirty("OldWidth");

                if (this._oldWidth != null)
                {
                    this.DetachChild(this._oldWidth);
                }
                if (value != null)
                {
                    this.AttachChild(value);
                }
                this._oldWidth = value;
            }
        }

        /// <summary>
        /// The width value of the column after the event.
        /// </summary>
        [Parameter]
        public IgbColumnWidth NewWidth
        {
            get
            {
                return _newWidth;
            }
            set
            {
                this.MarkPropDirty("NewWidth");

                if (this._newWidth != null)
                {
                    this.DetachChild(this._newWidth);
                }
                if (value != null)
                {
                    this.AttachChild(value);
                }
                this._newWidth = value;
            }
        }

        #endregion

        /// <summary>
        /// Default constructor.
        /// </summary>
        public IgbGridColumnWidthChangedEventArgs()
        {
        }

        public override object FindByName(string name)
        {
            object baseFind = base.FindByName(name);
            if (baseFind != null)
            {
                return baseFind;
            }






            object explicitFind = null;
            if (explicitFind != null)
            {
                return explicitFind;
            }

            return null;
        }





        internal override void SerializeCore(RendererSerializer ser)
        {
            base.SerializeCore(ser);
            if (this.IsPropDirty("Column")) ser.AddSerializableProp("column", this._column);
            if (this.IsPropDirty("OldWidth")) ser.AddSerializableProp("oldWidth", this._oldWidth);
            if (this.IsPropDirty("NewWidth")) ser.AddSerializableProp("newWidth", this._newWidth);
        }
        protected internal override void ToEventJson(BaseRendererControl control, System.Collections.Generic.Dictionary<string, object> args)
        {
            base.ToEventJson(control, args);
            if (this.IsPropDirty("Column")) args["column"] = ObjectToParam(this._column);
            if (this.IsPropDirty("OldWidth")) args["oldWidth"] = ObjectToParam(this._oldWidth);
            if (this.IsPropDirty("NewWidth")) args["newWidth"] = ObjectToParam(this._newWidth);
        }

        protected internal override void FromEventJson(BaseRendererControl control, System.Collections.Generic.Dictionary<string, object> args)
        {
            base.FromEventJson(control, args);
            SuppressParentNotify = true;
            if (args.ContainsKey("column"))
            {
                this.Column = (IgbDataGridColumn)ConvertReturnValue(args["column"], "DataGridColumn", true);
            }
            if (args.ContainsKey("oldWidth"))
            {
                this.OldWidth = (IgbColumnWidth)ConvertReturnValue(args["oldWidth"], "ColumnWidth", true);
            }
            if (args.ContainsKey("newWidth"))
            {
                this.NewWidth = (IgbColumnWidth)ConvertReturnValue(args["newWidth"], "ColumnWidth", true);
            }
            SuppressParentNotify = false;
        }
    }
}
#pragma warning restore CA1050 // Declare types in namespaces
