using System;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Collections.Generic;
using System.Dynamic;
using Microsoft.AspNetCore.Components;
using FenvaVan.Blazor.Controls;
namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Selection-changed event data for row selection: the current items and the items added and
    /// removed, each kept as a change-tracked collection of plain objects.
    /// </summary>
    public class IgbGridSelectedItemsChangedEventArgs : BaseRendererElement
    {
        private IgbGridSelectedItemsCollection _currentItems;

        private IgbGridSelectedItemsCollection _addedItems;

        private IgbGridSelectedItemsCollection _removedItems;

        public override string Type => "GridSelectedItemsChangedEventArgs";

        public IgbGridSelectedItemsChangedEventArgs() : base()
        {
        }

        public IgbGridSelectedItemsCollection CurrentItems
        {
            get
            {
                if (_currentItems == null)
                {
                    _currentItems = new IgbGridSelectedItemsCollection(this, "CurrentItems");
                }
                return _currentItems;
            }
            set
            {
                // Same rule as the other setters: the first assignment always marks the property
                // dirty, and later ones mark it only for a different instance.
                if (_currentItems != value || !IsPropDirty("CurrentItems"))
                {
                    MarkPropDirty("CurrentItems");
                }
                _currentItems = value;
            }
        }

        public IgbGridSelectedItemsCollection AddedItems
        {
            get
            {
                if (_addedItems == null)
                {
                    _addedItems = new IgbGridSelectedItemsCollection(this, "AddedItems");
                }
                return _addedItems;
            }
            set
            {
                if (_addedItems != value || !IsPropDirty("AddedItems"))
                {
                    MarkPropDirty("AddedItems");
                }
                _addedItems = value;
            }
        }

        public IgbGridSelectedItemsCollection RemovedItems
        {
            get
            {
                if (_removedItems == null)
                {
                    _removedItems = new IgbGridSelectedItemsCollection(this, "RemovedItems");
                }
                return _removedItems;
            }
            set
            {
                if (_removedItems != value || !IsPropDirty("RemovedItems"))
                {
                    MarkPropDirty("RemovedItems");
                }
                _removedItems = value;
            }
        }

        /// <summary>
        /// Only the base lookup is used here; the item collections are not searched.
        /// </summary>
        public override object FindByName(string name)
        {
            var baseFound = base.FindByName(name);
            if (baseFound != null)
            {
                return baseFound;
            }

            object interfaceFound = null;
            if (interfaceFound != null)
            {
                return interfaceFound;
            }
            return null;
        }
        /// <summary>
        /// Writes only dirty collections, under camel-case names, reading the fields without
        /// creating them.
        /// </summary>
        internal override void SerializeCore(RendererSerializer ser)
        {
            base.SerializeCore(ser);
            if (IsPropDirty("CurrentItems"))
            {
                var v = _currentItems;
                
                ser.AddCollectionProp("currentItems", v);
            }
            if (IsPropDirty("AddedItems"))
            {
                var v = _addedItems;
                
                ser.AddCollectionProp("addedItems", v);
            }
            if (IsPropDirty("RemovedItems"))
            {
                var v = _removedItems;
                
                ser.AddCollectionProp("removedItems", v);
            }

        }

        /// <summary>
        /// Adds only what the base adds; the item collections are not written to the event
        /// arguments here.
        /// </summary>
        protected internal override void ToEventJson(BaseRendererControl control, Dictionary<string, object>? args)
        {
            base.ToEventJson(control, args);
        }

        /// <summary>
        /// Parent notifications are held off during the fills. Items stay untyped objects and are
        /// not converted to a key type.
        /// </summary>
        protected internal override void FromEventJson(BaseRendererControl control, Dictionary<string, object> args)
        {
            base.FromEventJson(control, args);
            SuppressParentNotify = true;
            if (args.ContainsKey("currentItems"))
            {
                CurrentItems.Fill(this.ReturnToObjectArray(args["currentItems"]));
                MarkPropDirty("CurrentItems");
            }
            if (args.ContainsKey("addedItems"))
            {
                AddedItems.Fill(this.ReturnToObjectArray(args["addedItems"]));
                MarkPropDirty("AddedItems");
            }
            if (args.ContainsKey("removedItems"))
            {
                RemovedItems.Fill(this.ReturnToObjectArray(args["removedItems"]));
                MarkPropDirty("RemovedItems");
            }
            SuppressParentNotify = false;
        }
    }
}
