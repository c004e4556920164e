using FenvaVan.Blazor.Controls;
using FenvaVan.Blazor;
using System;
using System.Collections.Generic;
using Microsoft.AspNetCore.Components;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Event payload for a change in the selected items. It holds the full current selection plus
    /// the items added and removed.
    /// </summary>
    public class IgbListPanelSelectedItemsChangedEventArgs : BaseRendererElement
    {
        #region Properties
        public override string Type { get { return "ListPanelSelectedItemsChangedEventArgs"; } }
        private IgbListPanelSelectedItemsCollection _currentItems;
        private IgbListPanelSelectedItemsCollection _addedItems;
        private IgbListPanelSelectedItemsCollection _removedItems;
        #endregion
        
        #region Constructors
        public IgbListPanelSelectedItemsChangedEventArgs()
        {
        }
        #endregion
        
        #region Public Methods
        public IgbListPanelSelectedItemsCollection CurrentItems
        {
            get
            {
                // The first read creates an empty collection tied to this object and property
                // name, so the getter never returns null. If the setter stores null, the next read
                // replaces it with a new empty collection.
                if (this._currentItems == null) {
                    this._currentItems = new IgbListPanelSelectedItemsCollection(this, "CurrentItems");
                }

                return this._currentItems;
            }
            set
            {
                // Collections are compared by reference. Adding to the same collection does not
                // mark the property through this setter.
                if(this._currentItems != value || !this.IsPropDirty("CurrentItems")) {
                    this.MarkPropDirty("CurrentItems");
                }
                
                this._currentItems = value;
            }
        }
        public IgbListPanelSelectedItemsCollection AddedItems
        {
            get
            {
                if (this._addedItems == null) {
                    this._addedItems = new IgbListPanelSelectedItemsCollection(this, "AddedItems");
                }

                return this._addedItems;
            }
            set
            {
                if(this._addedItems != value || !this.IsPropDirty("AddedItems")) {
                    this.MarkPropDirty("AddedItems");
                }
                
                this._addedItems = value;
            }
        }
        public IgbListPanelSelectedItemsCollection RemovedItems
        {
            get
            {
                if (this._removedItems == null) {
                    this._removedItems = new IgbListPanelSelectedItemsCollection(this, "RemovedItems");
                }

                return this._removedItems;
            }
            set
            {
                if(this._removedItems != value || !this.IsPropDirty("RemovedItems")) {
                    this.MarkPropDirty("RemovedItems");
                }
                
                this._removedItems = value;
            }
        }
        #endregion
        
        #region Internal Methods
        public override object FindByName(string name) {
            var res = base.FindByName(name);
            if (res != null) return res;
            
            object res2 = null;
            if (res2 != null) return res2;
            
            return null;
        }
        
        internal override void SerializeCore(RendererSerializer ser) {
            base.SerializeCore(ser);
            
            if(this.IsPropDirty("CurrentItems")) {
                // This reads the field, not the getter, so serializing never creates a collection.
                var childCurrentItems = this._currentItems;
                ser.AddCollectionProp("currentItems", childCurrentItems);
            }
            if(this.IsPropDirty("AddedItems")) {
                var childAddedItems = this._addedItems;
                ser.AddCollectionProp("addedItems", childAddedItems);
            }
            if(this.IsPropDirty("RemovedItems")) {
                var childRemovedItems = this._removedItems;
                ser.AddCollectionProp("removedItems", childRemovedItems);
            }
        }
        
        protected internal override void ToEventJson(BaseRendererControl control, Dictionary<string, object> args) {
            base.ToEventJson(control, args);
            
            
        }
        
        protected internal override void FromEventJson(BaseRendererControl control, Dictionary<string, object> args) {
            base.FromEventJson(control, args);
            
            // The getters used below create each collection if needed before filling it.
            SuppressParentNotify = true;
            if(args.ContainsKey("currentItems")) {
                // Fill does not go through the setter, so the property is marked dirty explicitly
                // afterwards.
                this.CurrentItems.Fill(ReturnToObjectArray(args["currentItems"]));
                MarkPropDirty("CurrentItems");
            }
            if(args.ContainsKey("addedItems")) {
                this.AddedItems.Fill(ReturnToObjectArray(args["addedItems"]));
                MarkPropDirty("AddedItems");
            }
            if(args.ContainsKey("removedItems")) {
                this.RemovedItems.Fill(ReturnToObjectArray(args["removedItems"]));
                MarkPropDirty("RemovedItems");
            }
            SuppressParentNotify = false;
        }
        #endregion
    }
}
