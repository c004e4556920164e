using System;
using System.Collections.Generic;
using Microsoft.AspNetCore.Components;
namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// The event arguments of the selected keys are changed in the Grid.
    /// </summary>
    public class IgbGridSelectedKeysChangedEventArgs : BaseRendererElement
    {
        /// <summary>
        /// The three key collections are created lazily by their getters, so these fields stay null
        /// until a collection is read, assigned or filled from the browser.
        /// </summary>
        private IgbGridSelectedKeysCollection _currentKeys;
        private IgbGridSelectedKeysCollection _addedKeys;
        private IgbGridSelectedKeysCollection _removedKeys;
        
        /// <inheritdoc />
        public override string Type
        {
            get
            {
                return "GridSelectedKeysChangedEventArgs";
            }
        }
        
        /// <summary>
        /// Creates a new instance of <see cref="IgbGridSelectedKeysChangedEventArgs" />.
        /// </summary>
        public IgbGridSelectedKeysChangedEventArgs() : base()
        {
        }

        /// <summary>
        /// The current selected keys of the Grid.
        /// </summary>
        public IgbGridSelectedKeysCollection CurrentKeys
        {
            get
            {
                // The getter never returns null. The first read creates an empty collection tied
                // to this object under the property name.
                if(_currentKeys == null)
                {
                    _currentKeys = new IgbGridSelectedKeysCollection(this, "CurrentKeys");
                }
                return _currentKeys;
            }
            set
            {
                 // Any assignment leaves the property dirty. A different instance marks it, and so
                 // does a first assignment of the same instance. Only repeating an assignment
                 // while it is already dirty skips the mark.
                 if (_currentKeys != value || !this.IsPropDirty("CurrentKeys")) {
                    MarkPropDirty("CurrentKeys");
                }
                _currentKeys =  value;
            }
        }

        /// <summary>
        /// The keys added to the selection of the Grid.
        /// </summary>
        public IgbGridSelectedKeysCollection AddedKeys
        {
            get
            {
                if(_addedKeys == null)
                {
                    _addedKeys = new IgbGridSelectedKeysCollection(this, "AddedKeys");
                }
                return _addedKeys;
            }
            set
            {
                 if (_addedKeys != value || !this.IsPropDirty("AddedKeys")) {
                    MarkPropDirty("AddedKeys");
                }
                _addedKeys =  value;
            }
        }

        /// <summary>
        /// The keys removed from the selection of the Grid.
        /// </summary>
        public IgbGridSelectedKeysCollection RemovedKeys
        {
            get
            {
                if(_removedKeys == null)
                {
                    _removedKeys = new IgbGridSelectedKeysCollection(this, "RemovedKeys");
                }
                return _removedKeys;
            }
            set
            {
                 if (_removedKeys != value || !this.IsPropDirty("RemovedKeys")) {
                    MarkPropDirty("RemovedKeys");
                }
                _removedKeys =  value;
            }
        }

        /// <inheritdoc />
        public override object FindByName(string name)
        {
            object obj = base.FindByName(name);
            if(obj != null) return obj;
            // Fields are checked instead of getters, so a lookup never creates an empty
            // collection. Base matches win, then current, added and removed keys in that order.
            if (_currentKeys != null && _currentKeys.HasName(name)) {
                return _currentKeys.FindByName(name);
            }
            if (_addedKeys != null && _addedKeys.HasName(name)) {
                return _addedKeys.FindByName(name);
            }
            if (_removedKeys != null && _removedKeys.HasName(name)) {
                return _removedKeys.FindByName(name);
            }
            return null;
        }

        /// <inheritdoc />
        internal override void SerializeCore(RendererSerializer ser)
        {
            base.SerializeCore(ser);
            if(this.IsPropDirty("CurrentKeys")) {
                // Reads the field, so serializing does not create a collection. Only dirty
                // collections are written.
                IgbGridSelectedKeysCollection currentColl = _currentKeys;
                ser.AddCollectionProp<IgbPrimaryKeyValue>("currentKeys", currentColl);
            }
            if(this.IsPropDirty("AddedKeys")) {
                IgbGridSelectedKeysCollection addedColl = _addedKeys;
                ser.AddCollectionProp<IgbPrimaryKeyValue>("addedKeys", addedColl);
            }
            if(this.IsPropDirty("RemovedKeys")) {
                IgbGridSelectedKeysCollection removedColl = _removedKeys;
                ser.AddCollectionProp<IgbPrimaryKeyValue>("removedKeys", removedColl);
            }
        }
        
        /// <inheritdoc />
        protected internal override void ToEventJson(BaseRendererControl control, Dictionary<string, object> args)
        {
            base.ToEventJson( control, args);
            object[] arr;
            // Only dirty collections are sent to the browser. Each one is flattened to an array
            // first.
            if(this.IsPropDirty("CurrentKeys")){
                arr = _currentKeys.ToArray();
                args["currentKeys"] = ObjectArrayToParam(arr);
            }
            if(this.IsPropDirty("AddedKeys")){
                arr = _addedKeys.ToArray();
                args["addedKeys"] = ObjectArrayToParam(arr);
            }
            if(this.IsPropDirty("RemovedKeys")){
                arr = _removedKeys.ToArray();
                args["removedKeys"] = ObjectArrayToParam(arr);
            }
        }
        
        /// <inheritdoc />
        protected internal override void FromEventJson(BaseRendererControl control, Dictionary<string, object> args)
        {
            base.FromEventJson( control, args);
            // Parent notification is off while the incoming keys are applied and is turned back on
            // at the end.
            SuppressParentNotify = true;
            if (args.ContainsKey("currentKeys")) {
                // Fill changes the existing collection in place instead of going through the
                // setter, so the property is marked dirty explicitly. A missing key leaves that
                // collection as it was.
                this.CurrentKeys.Fill(ReturnToObjectArray<IgbPrimaryKeyValue>(args["currentKeys"]));
                MarkPropDirty("CurrentKeys");
            }
            if (args.ContainsKey("addedKeys")) {
                this.AddedKeys.Fill(ReturnToObjectArray<IgbPrimaryKeyValue>(args["addedKeys"]));
                MarkPropDirty("AddedKeys");
            }
            if (args.ContainsKey("removedKeys")) {
                this.RemovedKeys.Fill(ReturnToObjectArray<IgbPrimaryKeyValue>(args["removedKeys"]));
                MarkPropDirty("RemovedKeys");
            }
            SuppressParentNotify = false;
        }

    }
}
