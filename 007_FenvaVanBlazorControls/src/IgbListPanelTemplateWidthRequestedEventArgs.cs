using Microsoft.AspNetCore.Components;
using System;
using System.Collections.Generic;

using FenvaVan.Blazor.Controls;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Event data for a list panel template's width request. It mirrors the height request, with
    /// Width in place of Height, and sends only dirty properties.
    /// </summary>
    public class IgbListPanelTemplateWidthRequestedEventArgs : BaseRendererElement
    {
        public override string Type { get { return "ListPanelTemplateWidthRequestedEventArgs"; }}
        private int _dataRow;
        private string _dataItemRef;
        private object _dataItem;
        private string _dataItemScript;
        private double _width;

        public IgbListPanelTemplateWidthRequestedEventArgs() { }

        [Parameter]
        public int DataRow
        {
            get { return this._dataRow; }
            set
            {
                // The first assignment marks dirty even if it equals the default, so a DataRow of
                // 0 is still sent.
                if (_dataRow != value || !IsPropDirty("DataRow")) {
                    this.MarkPropDirty("DataRow");
                }

                this._dataRow = value;
            }

        }

        [Parameter]
        public object DataItem
        {
            get { return this._dataItem; }
            set
            {
                var newValue = value;
                var oldValue = _dataItem;
                // Objects compare by reference, so an equal but distinct object counts as a
                // change. The field is set before OnRefChanged, whose callback stores the ref name
                // in _dataItemRef.
                if (oldValue != newValue || !IsPropDirty("DataItem")) {
                    this.MarkPropDirty("DataItem");
                    this._dataItem = value;
                    this.OnRefChanged(
                        "DataItem", oldValue, newValue,
                        false, false,
                        (refName, old, newValue) =>
                        {
                            this._dataItemRef = refName;
                            this.MarkPropDirty("DataItemRef");
                        }
                    );
                }
            }

        }

        [Parameter]
        public string DataItemScript
        {
            get { return this._dataItemScript; }
            set
            {
                var newValue = value;
                var oldValue = _dataItemScript;
                // Uses the DataItem dirty flag and ref slot. DataItem and DataItemScript therefore
                // overwrite each other's ref name.
                if (oldValue != newValue || !IsPropDirty("DataItem")) {
                    this.MarkPropDirty("DataItem");
                    this._dataItemScript = value;
                    this.OnRefChanged(
                        "DataItem", oldValue, newValue,
                        true, false,
                        (refName, old, newValue) =>
                        {
                            this._dataItemRef = refName;
                            this.MarkPropDirty("DataItemRef");
                        }
                    );
                }
            }

        }

        [Parameter]
        public double Width
        {
            get { return this._width; }
            set
            {
                if (_width != value || !IsPropDirty("Width")) {
                    this.MarkPropDirty("Width");
                }

                this._width = value;
            }

        }

        public override object FindByName(string name) {
            object res = base.FindByName(name);
            if (res != null) {
                return res;
            }

            return null;
        }


        internal override void SerializeCore(RendererSerializer ser)
        {
            base.SerializeCore(ser);
            
            // Only DataRow and Width are serialized; DataItem goes out only through ToEventJson.
            if (IsPropDirty("DataRow")) {
                ser.AddNumberProp("dataRow", this._dataRow);
            }
            if (IsPropDirty("Width")) {
                ser.AddNumberProp("width", this._width);
            }
        }

        protected internal override void ToEventJson(BaseRendererControl control, Dictionary<string, object> args) {
            base.ToEventJson(control, args);

            
            if (IsPropDirty("DataRow")) {
                args["dataRow"] = this._dataRow.ToString();
            }
            if (IsPropDirty("DataItem")) {
                args["dataItem"] = this.ObjectToParam(this._dataItem);
            }
            if (IsPropDirty("Width")) {
                args["width"] = this._width.ToString();
            }
            
        }

        protected internal override void FromEventJson(BaseRendererControl control, Dictionary<string, object> args) {
            base.FromEventJson(control, args);
            
            // Suppresses parent notification while incoming values are applied. Absent keys leave
            // the current value as it is.
            this.SuppressParentNotify = true;
            if (args.ContainsKey("dataRow")) {
                this.DataRow = ReturnToInt(args["dataRow"]);
            }
            if (args.ContainsKey("dataItem")) {
                this.DataItem = this.ConvertReturnValue(args["dataItem"], null, false);
            }
            if (args.ContainsKey("width")) {
                this.Width = ReturnToDouble(args["width"]);
            }

            this.SuppressParentNotify = false;
        }
    }
}
