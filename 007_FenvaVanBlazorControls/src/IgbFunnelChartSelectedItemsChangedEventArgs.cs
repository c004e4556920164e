namespace FenvaVan.Blazor.Controls
{
    using Microsoft.AspNetCore.Components;
    using System;
    using System.Collections.Generic;
    using System.Text.Json;



    /// <summary>
    /// Event data for a selection change on the funnel chart. It carries the old, new and current
    /// selected items as collections filled from the renderer's event arguments.
    /// </summary>
    public class IgbFunnelChartSelectedItemsChangedEventArgs : BaseRendererElement
    {
        #region Properties
        
        public override string Type => "FunnelChartSelectedItemsChangedEventArgs";

        private IgbFunnelChartSelectedItemsCollection? _oldItems;

        private IgbFunnelChartSelectedItemsCollection? _newItems;

        private IgbFunnelChartSelectedItemsCollection? _currentItems;

        public IgbFunnelChartSelectedItemsChangedEventArgs()
        {
         
        }

        public IgbFunnelChartSelectedItemsCollection? OldItems
        {
            get
            {
                // Creates an empty collection bound to this object and property name on first
                // read, so the getter never returns null despite the nullable type.
                if (_oldItems == null)
                {
					 _oldItems = new IgbFunnelChartSelectedItemsCollection(this, "OldItems");
				}

                return _oldItems;
            }

            set
            {
                // While the property is not yet dirty, any assignment marks it dirty, even the
                // same value or null. After that, only a different reference does.
                if (this._oldItems != value || IsPropDirty("OldItems") == false)
                {
                    MarkPropDirty("OldItems");
                }

                this._oldItems = value;
            }
        }

        public IgbFunnelChartSelectedItemsCollection? NewItems
        {
            get
            {
                if (_newItems == null)
                {
					 _newItems = new IgbFunnelChartSelectedItemsCollection(this, "NewItems");
				}

                return _newItems;
            }

            set
            {
                if (this._newItems != value || IsPropDirty("NewItems") == false)
                {
                    MarkPropDirty("NewItems");
                }

                this._newItems = value;
            }
        }

        public IgbFunnelChartSelectedItemsCollection? CurrentItems
        {
            get
            {
                if (_currentItems == null)
                {
					 _currentItems = new IgbFunnelChartSelectedItemsCollection(this, "CurrentItems");
				}

                return _currentItems;
            }

            set
            {
                if (this._currentItems != value || IsPropDirty("CurrentItems") == false)
                {
                    MarkPropDirty("CurrentItems");
                }

                this._currentItems = value;
            }
        }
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

            if (IsPropDirty("OldItems"))
            {
                // Uses the backing field, so serializing never triggers the lazy getter and never
                // creates an empty collection.
                IgbFunnelChartSelectedItemsCollection? model = _oldItems;
                ser.AddCollectionProp("oldItems", model);
            }

            if (IsPropDirty("NewItems"))
            {
                IgbFunnelChartSelectedItemsCollection? model = _newItems;
                ser.AddCollectionProp("newItems", model);
            }

            if (IsPropDirty("CurrentItems"))
            {
                IgbFunnelChartSelectedItemsCollection? model = _currentItems;
                ser.AddCollectionProp("currentItems", model);
            }

        }

        /// <summary>
        /// None of the three collections is written back; only the base arguments go to the
        /// renderer.
        /// </summary>
        protected internal override void ToEventJson(BaseRendererControl control, Dictionary<string, object?> args)
        {
            base.ToEventJson(control, args);
        }

        protected internal override void FromEventJson(BaseRendererControl? control, Dictionary<string, object?> args)
        {
            base.FromEventJson(control, args);

            // Parent notification is suppressed while the collections are filled and switched back
            // on at the end.
            this.SuppressParentNotify = true;            

            if (args.ContainsKey("oldItems"))
            {
        
                // The getter guarantees a collection to fill. Fill does not go through the setter,
                // so the property is marked dirty explicitly.
                OldItems.Fill(base.ReturnToObjectArray(args["oldItems"]));
                MarkPropDirty("OldItems");
            
            }

            if (args.ContainsKey("newItems"))
            {
        
                NewItems.Fill(base.ReturnToObjectArray(args["newItems"]));
                MarkPropDirty("NewItems");
            
            }

            if (args.ContainsKey("currentItems"))
            {
        
                CurrentItems.Fill(base.ReturnToObjectArray(args["currentItems"]));
                MarkPropDirty("CurrentItems");
            
            }

            this.SuppressParentNotify = false;
        }

    }
}
