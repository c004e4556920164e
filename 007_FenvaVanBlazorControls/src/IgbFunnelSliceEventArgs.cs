namespace FenvaVan.Blazor.Controls
{
    using Microsoft.AspNetCore.Components;
    using System;
    using System.Collections.Generic;
    using System.Text.Json;



    /// <summary>
    /// Slice event data for the funnel chart: index, bounds, data item and a position. It is passed
    /// to and from the browser-side renderer.
    /// </summary>
    public class IgbFunnelSliceEventArgs : BaseRendererElement
    {
        #region Properties
        
        public override string Type => "FunnelSliceEventArgs";

        [Parameter]
        public int Index
        {
            get
            {
                return _index;
            }

            set
            {
                if (this._index != value || IsPropDirty("Index") == false)
                {
                    MarkPropDirty("Index");
                }

                this._index = value;
            }
        }

        private int _index;

        [Parameter]
        public Rect Bounds
        {
            get
            {
                return _bounds;
            }

            set
            {
                if (this._bounds != value || IsPropDirty("Bounds") == false)
                {
                    MarkPropDirty("Bounds");
                }

                this._bounds = value;
            }
        }

        private Rect _bounds = Rect.Empty;

        [Parameter]
        public object? Item
        {
            get
            {
                return _item;
            }

            set
            {
                var oldValue = _item;
                if(oldValue != value || IsPropDirty("Item") == false)
                {
                    MarkPropDirty("Item");
                    
                    _item = value;
                    this.OnRefChanged("Item", oldValue, value, false, false, (refName, old, newValue) => {
                        _itemRef = refName;
                        MarkPropDirty("ItemRef");
                    });
                }
                
            }
        }

        [Parameter]
        public string? ItemScript
        {
            get
            {
                return _itemScript;
            }

            set
            {
                var oldValue = _itemScript;
                if(oldValue != value || IsPropDirty("Item") == false)
                {
                    MarkPropDirty("Item");
                    
                    _itemScript = value;
                    this.OnRefChanged("Item", oldValue, value, true, false, (refName, old, newValue) => {
                        _itemRef = refName;
                        MarkPropDirty("ItemRef");
                    });
                }
            }
        }

        private string? _itemRef;

        private object? _item;

        private string? _itemScript;

        [Parameter]
        public Point Position
        {
            get
            {
                return _position;
            }

            set
            {
                if (this._position != value || IsPropDirty("Position") == false)
                {
                    MarkPropDirty("Position");
                }

                this._position = value;
            }
        }

        /// <summary>
        /// (NaN, NaN) stands for "no position" rather than the origin (0, 0).
        /// </summary>
        private Point _position = new Point(Double.NaN, Double.NaN);
        #endregion

        public override Object? FindByName(string name)
        {
            Object? baseRes = base.FindByName(name);
            if (baseRes != null) return baseRes;


            return null;
        }

        internal override void SerializeCore(RendererSerializer ser)
        {
            base.SerializeCore(ser);

            if (IsPropDirty("Index"))
            {            
                ser.AddNumberProp("index", _index);
            }
            
            if (IsPropDirty("Bounds"))
            {            
                ser.AddRectProp("bounds", _bounds);
            }
            
            if (IsPropDirty("Position"))
            {            
                // An unset position is skipped here because its dirty flag is still off.
                ser.AddPointProp("position", _position);
            }
            

        }

        protected internal override void ToEventJson(BaseRendererControl control, Dictionary<string, object?> args)
        {
            base.ToEventJson(control, args);

            if (IsPropDirty("Index"))
            {            
                // Sent as a string, e.g. index 2 becomes "2". ReturnToInt turns it back into a
                // number on the way in.
                args["index"] = this._index.ToString();                
            }
            
            if (IsPropDirty("Bounds"))
            {            
                args["bounds"] = this.RectToJson(this._bounds);                
            }

            // ItemScript marks this same "Item" flag, but only _item is sent.
            if (IsPropDirty("Item"))
            {            
                args["item"] = this.ObjectToParam(this._item);                
            }
            
            if (IsPropDirty("Position"))
            {            
                args["position"] = this.PointToJson(this._position);                
            }
        }

        protected internal override void FromEventJson(BaseRendererControl? control, Dictionary<string, object?> args)
        {
            base.FromEventJson(control, args);

            // Setters below mark each received property dirty. Parent notification is suppressed
            // until the last key is read.
            this.SuppressParentNotify = true;            

            // Every key is optional. An absent key keeps the current value and dirty state.
            if (args.ContainsKey("index"))
            {            
                this.Index = ReturnToInt(args["index"]);                
            }
            
            if (args.ContainsKey("bounds"))
            {            
                this.Bounds = JsonToRect(args["bounds"]);                
            }

            if (args.ContainsKey("item"))
            {
                // Assigned through the setter so OnRefChanged updates the item's reference name.
                Item = base.ConvertReturnValue(args["item"], null, false);
            }
            
            if (args.ContainsKey("position"))
            {            
                this.Position = JsonToPoint(args["position"]);                
            }

            this.SuppressParentNotify = false;
        }

    }
}
