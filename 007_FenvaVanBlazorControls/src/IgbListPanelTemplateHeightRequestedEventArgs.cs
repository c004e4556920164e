using Microsoft.AspNetCore.Components;
using System;
using System.Collections.Generic;

using FenvaVan.Blazor.Controls;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Event data for a list panel template's height request. Each property keeps a dirty flag, and
    /// only flagged properties are serialized or sent back with the event.
    /// </summary>
    public class IgbListPanelTemplateHeightRequestedEventArgs : BaseRendererElement
    {
        public override string Type { get { return "ListPanelTemplateHeightRequestedEventArgs"; }}
        private int _dataRow;
        private string _dataItemRef;
        private object _dataItem;
        private string _dataItemScript;
        private double _height;

        public IgbListPanelTemplateHeightRequestedEventArgs() { }

        [Parameter]
        public int DataRow
        {
            get { return this._dataRow; }
            set
            {
                // Marks dirty on a change, and also on the first assignment even when the value is
                // unchanged. An explicit DataRow of 0 is therefore still sent.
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
                // Objects compare by reference here, so an equal but distinct object counts as a
                // change. The field is stored before OnRefChanged runs, and the callback records
                // the ref name in _dataItemRef.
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
                // Uses the DataItem dirty flag and ref slot, and differs only by passing true as
                // the fourth argument. Whichever of DataItem and DataItemScript was set last
                // decides the ref name.
                if (oldValue != newValue || !IsPropDirty("DataItem")) {
                    this.MarkPropDirty("DataItem");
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
        public double Height
        {
            get { return this._height; }
            set
            {
                if (_height != value || !IsPropDirty("Height")) {
                    this.MarkPropDirty("Height");
                }

                this._height = value;
            }

        }

        public override object FindByName(string name) {
            object res = base.FindByName(name);
            if (res != null) {
                return res;
            }

            return null;
        }


        /// <summary>
        /// Only the numeric properties are written here; DataItem travels only through ToEventJson.
        /// </summary>
        internal override void SerializeCore(RendererSerializer ser)
        {
            base.SerializeCore(ser);
            
            if (IsPropDirty("DataRow")) {
                ser.AddNumberProp("dataRow", this._dataRow);
            }
            if (IsPropDirty("Height")) {
                ser.AddNumberProp("height", this._height);
            }
        }

        protected internal override void ToEventJson(BaseRendererControl control, Dictionary<string, object> args) {
            base.ToEventJson(control, args);

            
            // Numbers are sent as strings and read back with ReturnToInt and ReturnToDouble.
            if (IsPropDirty("DataRow")) {
                args["dataRow"] = this._dataRow.ToString();
            }
            if (IsPropDirty("DataItem")) {
                args["dataItem"] = this.ObjectToParam(this._dataItem);
            }
            if (IsPropDirty("Height")) {
                args["height"] = this._height.ToString();
            }
            
        }

        /// <summary>
        /// Parent notification is suppressed while incoming values go through the setters. Keys
        /// absent from args leave the current value untouched.
        /// </summary>
        protected internal override void FromEventJson(BaseRendererControl control, Dictionary<string, object> args) {
            base.FromEventJson(control, args);
            
            this.SuppressParentNotify = true;
            if (args.ContainsKey("dataRow")) {
                this.DataRow = ReturnToInt(args["dataRow"]);
            }
            if (args.ContainsKey("dataItem")) {
                this.DataItem = this.ConvertReturnValue(args["dataItem"], null, false);
            }
            if (args.ContainsKey("height")) {
                this.Height = ReturnToDouble(args["height"]);
            }

            this.SuppressParentNotify = false;
        }
    }
}
