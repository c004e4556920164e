namespace FenvaVan.Blazor.Controls
{
    using Microsoft.AspNetCore.Components;
    using System;
    using System.Collections.Generic;
    using System.Text.Json;



    /// <summary>
    /// Event data for a click on a funnel slice: its index, bounds and data item. It is passed both
    /// to and from the browser-side renderer.
    /// </summary>
    public class IgbFunnelSliceClickedEventArgs : BaseRendererElement
    {
        #region Properties
        
        public override string Type => "FunnelSliceClickedEventArgs";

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

        /// <summary>
        /// Bounds is Rect.Empty until set.
        /// </summary>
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
            

        }

        protected internal override void ToEventJson(BaseRendererControl control, Dictionary<string, object?> args)
        {
            base.ToEventJson(control, args);

            if (IsPropDirty("Index"))
            {            
                // Index goes out as a string, e.g. 3 becomes "3", and FromEventJson reads it back
                // with ReturnToInt.
                args["index"] = this._index.ToString();                
            }
            
            if (IsPropDirty("Bounds"))
            {            
                args["bounds"] = this.RectToJson(this._bounds);                
            }

            // Setting ItemScript also marks "Item" dirty, so this branch then sends _item, not the
            // script.
            if (IsPropDirty("Item"))
            {            
                args["item"] = this.ObjectToParam(this._item);                
            }
        }

        protected internal override void FromEventJson(BaseRendererControl? control, Dictionary<string, object?> args)
        {
            base.FromEventJson(control, args);

            // Values arrive through the setters, so each received key marks its property dirty.
            // Parent notification stays suppressed until the end.
            this.SuppressParentNotify = true;            

            // Each key is optional. An absent key leaves that property's value and dirty state as
            // they were.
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
                // Assigned through the setter so OnRefChanged refreshes the item's reference name.
                Item = base.ConvertReturnValue(args["item"], null, false);
            }

            this.SuppressParentNotify = false;
        }

    }
}
