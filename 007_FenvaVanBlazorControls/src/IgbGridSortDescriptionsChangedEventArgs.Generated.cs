using System;
using System.Collections.Generic;
using Microsoft.AspNetCore.Components;
namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// The event arguments of the column sort descriptions are changed in the Grid.
    /// </summary>
    public class IgbGridSortDescriptionsChangedEventArgs : BaseRendererElement
    {
        
        /// <summary>
        /// Created lazily by the getter, so this stays null until it is read, assigned or filled
        /// from the browser.
        /// </summary>
        private IgbColumnSortDescriptionCollection _sortDescriptions;
        
        /// <inheritdoc />
        public override string Type
        {
            get
            {
                return "GridSortDescriptionsChangedEventArgs";
            }
        }
        
        /// <summary>
        /// Creates a new instance of <see cref="IgbGridSortDescriptionsChangedEventArgs" />.
        /// </summary>
        public IgbGridSortDescriptionsChangedEventArgs() : base()
        {
        }

        /// <summary>
        /// The new sort descriptions of the Grid.
        /// </summary>
        public IgbColumnSortDescriptionCollection SortDescriptions
        {
            get
            {
                // The getter never returns null. The first read creates an empty collection tied
                // to this object.
                if(_sortDescriptions == null)
                {
                    _sortDescriptions = new IgbColumnSortDescriptionCollection(this, "SortDescriptions");
                }
                return _sortDescriptions;
            }
            set
            {
                 // Any first assignment marks the property dirty, even for the same instance. Only
                 // a repeat while it is already dirty skips the mark.
                 if (_sortDescriptions != value || !this.IsPropDirty("SortDescriptions")) {
                    MarkPropDirty("SortDescriptions");
                }
                _sortDescriptions =  value;
            }
        }

        /// <inheritdoc />
        public override object FindByName(string name)
        {
            object obj = base.FindByName(name);
            if(obj != null) return obj;
            // The field is checked rather than the getter, so a lookup never creates an empty
            // collection.
            if (_sortDescriptions != null && _sortDescriptions.HasName(name)) {
                return _sortDescriptions.FindByName(name);
            }
            return null;
        }

        /// <inheritdoc />
        internal override void SerializeCore(RendererSerializer ser)
        {
            base.SerializeCore(ser);
            if(this.IsPropDirty("SortDescriptions")) {
                // Reads the field, so serializing does not create a collection.
                IgbColumnSortDescriptionCollection coll = _sortDescriptions;
                ser.AddCollectionProp<IgbColumnSortDescription>("sortDescriptions", coll);
            }
        }
        
        /// <inheritdoc />
        protected internal override void ToEventJson(BaseRendererControl control, Dictionary<string, object> args)
        {
            base.ToEventJson( control, args);
            if(this.IsPropDirty("SortDescriptions")){
                object[] arr = _sortDescriptions.ToArray();
                args["sortDescriptions"] = ObjectArrayToParam(arr);
            }
        }
        
        /// <inheritdoc />
        protected internal override void FromEventJson(BaseRendererControl control, Dictionary<string, object> args)
        {
            base.FromEventJson( control, args);
            SuppressParentNotify = true;
            if (args.ContainsKey("sortDescriptions")) {
                // Fill changes the collection in place rather than calling the setter, so the
                // property is marked dirty explicitly. A missing key leaves it unchanged.
                this.SortDescriptions.Fill(ReturnToObjectArray<IgbColumnSortDescription>(args["sortDescriptions"]));
                MarkPropDirty("SortDescriptions");
            }
            SuppressParentNotify = false;
        }

    }
}
