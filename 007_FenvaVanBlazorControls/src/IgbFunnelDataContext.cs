namespace FenvaVan.Blazor.Controls
{
    using Microsoft.AspNetCore.Components;
    using System;
    using System.Text.Json;



    /// <summary>
    /// Data context for a funnel item: the bound item and its index.
    /// </summary>
    public class IgbFunnelDataContext : BaseRendererElement
    {
        #region Properties
        
        public override string Type => "FunnelDataContext";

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
                // Stores the item and lets OnRefChanged assign a reference name. When its callback
                // runs, the name goes to _itemRef and ItemRef is marked dirty as well.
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
                // Shares the "Item" dirty flag and the _itemRef reference name with Item. It
                // differs only in passing true to OnRefChanged.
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

            // Only Index is serialized here. Item is tracked through the reference name set in its
            // setter.
            if (IsPropDirty("Index"))
            {            
                ser.AddNumberProp("index", _index);
            }
            

        }

    }
}
