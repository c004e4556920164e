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
    /// Data for the end of a cell edit: the column, row index and row item, rebuilt from renderer
    /// event data in FromEventJson.
    /// </summary>
    public class IgbGridCellEditEndedEventArgs : BaseRendererElement
    {

        private IgbDataGridColumn _column;

        [Parameter]
        public IgbDataGridColumn Column
        {
            get
            {
                return _column;
            }
            set
            {
                // Marks dirty on every assignment and moves child ownership from the old column to
                // the new one. Null only detaches.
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

        private int _row;
        [Parameter]
        public int Row
        {
            get
            {
                return _row;
            }
            set
            {
                if (this._row != value || !IsPropDirty("Row")) {
                    MarkPropDirty("Row");
                }
                this._row = value;
            }
        }

        private string _itemRef;
        private object _item;
        [Parameter]
        public object Item
        {
            get
            {
                return _item;
            }
            set
            {
                var old = this._item;
                // For object, != compares references, so an equal but distinct item counts as a
                // change.
                if (old != value || !IsPropDirty("Item"))
                {
                    MarkPropDirty("Item");

                    this._item = value;
                    // The callback records the name reported by OnRefChanged and marks ItemRef
                    // dirty.
                    OnRefChanged("Item", old, value, false, false, (refName, old1, newValue) => {
                        this._itemRef = refName;
                        MarkPropDirty("ItemRef");
                    });
                }
            }
        }

        private string _itemScript;
        [Parameter]
        public string ItemScript
        {
            get
            {
                return _itemScript;
            }
            set
            {
                var old = this._itemScript;
                // This setter shares the Item dirty key and _itemRef with Item.
                if (old != value || !IsPropDirty("Item"))
                {
                    MarkPropDirty("Item");

                    OnRefChanged("Item", old, value, true, false, (refName, old1, newValue) => {
                        this._itemRef = refName;
                        MarkPropDirty("ItemRef");
                    });
                }
            }
        }




        public override string Type
        {
            get
            {
                return "GridCellEditEndedEventArgs";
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

        public IgbGridCellEditEndedEventArgs() : base()
        {
        }

        /// <summary>
        /// This method adds column and row. The item is written in ToEventJson below.
        /// </summary>
        internal override void SerializeCore(RendererSerializer ser)
        {
            base.SerializeCore(ser);
            if (IsPropDirty("Column"))
            {
                ser.AddSerializableProp("column", _column);
            }
            if (IsPropDirty("Row"))
            {
                ser.AddNumberProp("row", _row);
            }

        }


        protected internal override void ToEventJson(BaseRendererControl control, Dictionary<string, object> args)
        {
            base.ToEventJson(control, args);
            if (IsPropDirty("Column"))
            {
                args["column"] = this.ObjectToParam(_column);
            }
            if (IsPropDirty("Row"))
            {
                // The row index goes out as a string, so row 12 becomes "12".
                args["row"] = _row.ToString();
            }
            if (IsPropDirty("Item"))
            {
                args["item"] = this.ObjectToParam(_item);
            }
        }

        protected internal override void FromEventJson(BaseRendererControl control, Dictionary<string, object> args)
        {
            base.FromEventJson(control, args);
            SuppressParentNotify = true;
            if (args.ContainsKey("column"))
            {
                {
                    this.Column = (IgbDataGridColumn)this.ConvertReturnValue(args["column"], "DataGridColumn", true);
                };
            }
            if (args.ContainsKey("row"))
            {
                this.Row = this.ReturnToInt(args["row"]);
            }
            if (args.ContainsKey("item"))
            {
                {
                    // No type name is given, so the converted value is stored as an object without
                    // a cast.
                    this.Item = this.ConvertReturnValue(args["item"], null, false);
                };
            }
            SuppressParentNotify = false;
        }
    }
}
