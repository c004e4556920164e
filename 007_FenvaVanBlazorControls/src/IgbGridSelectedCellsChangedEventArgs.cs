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
    /// Selection-changed event data for cell selection: the current cells and the cells added and
    /// removed by the change, each kept as a change-tracked collection.
    /// </summary>
    public class IgbGridSelectedCellsChangedEventArgs : BaseRendererElement
    {
        private IgbGridSelectedCellsCollection _currentCells;

        private IgbGridSelectedCellsCollection _addedCells;

        private IgbGridSelectedCellsCollection _removedCells;

        public override string Type => "GridSelectedCellsChangedEventArgs";

        public IgbGridSelectedCellsChangedEventArgs() : base()
        {
        }

        public IgbGridSelectedCellsCollection CurrentCells
        {
            get
            {
                // Created on first read, so the getter never returns null. The new collection gets
                // this object as its parent and its property name.
                if (_currentCells == null)
                {
                    _currentCells = new IgbGridSelectedCellsCollection(this, "CurrentCells");
                }
                return _currentCells;
            }
            set
            {
                // Assigning the same instance still marks the property dirty the first time. After
                // that, only a different instance re-marks it. Assigning null clears the field,
                // and the next read creates an empty collection.
                if (_currentCells != value || !IsPropDirty("CurrentCells"))
                {
                    MarkPropDirty("CurrentCells");
                }
                _currentCells = value;
            }
        }

        public IgbGridSelectedCellsCollection AddedCells
        {
            get
            {
                if (_addedCells == null)
                {
                    _addedCells = new IgbGridSelectedCellsCollection(this, "AddedCells");
                }
                return _addedCells;
            }
            set
            {
                if (_addedCells != value || !IsPropDirty("AddedCells"))
                {
                    MarkPropDirty("AddedCells");
                }
                _addedCells = value;
            }
        }

        public IgbGridSelectedCellsCollection RemovedCells
        {
            get
            {
                if (_removedCells == null)
                {
                    _removedCells = new IgbGridSelectedCellsCollection(this, "RemovedCells");
                }
                return _removedCells;
            }
            set
            {
                if (_removedCells != value || !IsPropDirty("RemovedCells"))
                {
                    MarkPropDirty("RemovedCells");
                }
                _removedCells = value;
            }
        }

        /// <summary>
        /// Checks the base lookup first, then the current, added and removed cells in that order,
        /// and the first match wins. The fields are read directly, so a collection that was never
        /// created is skipped and is not created here.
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
            if (_currentCells != null && _currentCells.HasName(name))
            {
                return _currentCells.FindByName(name);
            }
            if (_addedCells != null && _addedCells.HasName(name))
            {
                return _addedCells.FindByName(name);
            }
            if (_removedCells != null && _removedCells.HasName(name))
            {
                return _removedCells.FindByName(name);
            }

            return null;
        }
        /// <summary>
        /// Writes only dirty collections, under camel-case names. The fields are read directly, so
        /// a collection that was never read or set is not created here.
        /// </summary>
        internal override void SerializeCore(RendererSerializer ser)
        {
            base.SerializeCore(ser);
            if (IsPropDirty("CurrentCells"))
            {
                var v = _currentCells;
                
                ser.AddCollectionProp("currentCells", v);
            }
            if (IsPropDirty("AddedCells"))
            {
                var v = _addedCells;
                
                ser.AddCollectionProp("addedCells", v);
            }
            if (IsPropDirty("RemovedCells"))
            {
                var v = _removedCells;
                
                ser.AddCollectionProp("removedCells", v);
            }

        }

        /// <summary>
        /// Only dirty collections go into the event arguments. Each one is sent as an array of cell
        /// keys.
        /// </summary>
        protected internal override void ToEventJson(BaseRendererControl control, Dictionary<string, object>? args)
        {
            base.ToEventJson(control, args);
            if (IsPropDirty("CurrentCells"))
            {
                args["currentCells"] = ObjectArrayToParam(_currentCells.ToArray());
            }
            if (IsPropDirty("AddedCells"))
            {
                args["addedCells"] = ObjectArrayToParam(_addedCells.ToArray());
            }
            if (IsPropDirty("RemovedCells"))
            {
                args["removedCells"] = ObjectArrayToParam(_removedCells.ToArray());
            }
        }

        /// <summary>
        /// Notifications to the parent are held off while all three collections are filled, then
        /// turned back on. A key that is absent leaves its collection and dirty flag untouched.
        /// </summary>
        protected internal override void FromEventJson(BaseRendererControl control, Dictionary<string, object> args)
        {
            base.FromEventJson(control, args);
            SuppressParentNotify = true;
            if (args.ContainsKey("currentCells"))
            {
                // The getter creates the collection if needed. Incoming entries are converted to
                // cell keys before the fill.
                CurrentCells.Fill(this.ReturnToObjectArray<IgbCellKey>(args["currentCells"]));
                MarkPropDirty("CurrentCells");
            }
            if (args.ContainsKey("addedCells"))
            {
                AddedCells.Fill(this.ReturnToObjectArray<IgbCellKey>(args["addedCells"]));
                MarkPropDirty("AddedCells");
            }
            if (args.ContainsKey("removedCells"))
            {
                RemovedCells.Fill(this.ReturnToObjectArray<IgbCellKey>(args["removedCells"]));
                MarkPropDirty("RemovedCells");
            }
            SuppressParentNotify = false;
        }
    }
}
