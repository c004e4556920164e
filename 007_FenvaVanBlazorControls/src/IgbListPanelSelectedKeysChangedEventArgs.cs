using FenvaVan.Blazor.Controls;
using FenvaVan.Blazor;
using System;
using System.Collections.Generic;
using Microsoft.AspNetCore.Components;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Event payload for a change in the selected keys. It holds the current keys plus the keys
    /// added and removed.
    /// </summary>
    public class IgbListPanelSelectedKeysChangedEventArgs : BaseRendererElement
    {
        #region Properties
        public override string Type { get { return "ListPanelSelectedKeysChangedEventArgs"; } }
        private IgbListPanelSelectedKeysCollection _currentKeys;
        private IgbListPanelSelectedKeysCollection _addedKeys;
        private IgbListPanelSelectedKeysCollection _removedKeys;
        #endregion
        
        #region Constructors
        public IgbListPanelSelectedKeysChangedEventArgs()
        {
        }
        #endregion
        
        #region Public Methods
        public IgbListPanelSelectedKeysCollection CurrentKeys
        {
            get
            {
                // Created empty on first read and tied to this object and "CurrentKeys", so the
                // getter never returns null.
                if (this._currentKeys == null) {
                    this._currentKeys = new IgbListPanelSelectedKeysCollection(this, "CurrentKeys");
                }

                return this._currentKeys;
            }
            set
            {
                // Compared by reference. Replacing the collection marks it dirty, but changing its
                // contents does not.
                if(this._currentKeys != value || !this.IsPropDirty("CurrentKeys")) {
                    this.MarkPropDirty("CurrentKeys");
                }
                
                this._currentKeys = value;
            }
        }
        public IgbListPanelSelectedKeysCollection AddedKeys
        {
            get
            {
                if (this._addedKeys == null) {
                    this._addedKeys = new IgbListPanelSelectedKeysCollection(this, "AddedKeys");
                }

                return this._addedKeys;
            }
            set
            {
                if(this._addedKeys != value || !this.IsPropDirty("AddedKeys")) {
                    this.MarkPropDirty("AddedKeys");
                }
                
                this._addedKeys = value;
            }
        }
        public IgbListPanelSelectedKeysCollection RemovedKeys
        {
            get
            {
                if (this._removedKeys == null) {
                    this._removedKeys = new IgbListPanelSelectedKeysCollection(this, "RemovedKeys");
                }

                return this._removedKeys;
            }
            set
            {
                if(this._removedKeys != value || !this.IsPropDirty("RemovedKeys")) {
                    this.MarkPropDirty("RemovedKeys");
                }
                
                this._removedKeys = value;
            }
        }
        #endregion
        
        #region Internal Methods
        public override object FindByName(string name) {
            var res = base.FindByName(name);
            if (res != null) return res;
            
            object res2 = null;
            if (res2 != null) return res2;
            
            // After the base lookup, the current, added and removed collections are searched in
            // that order, and the first match wins. Unset collections are skipped without being
            // created.
            if(_currentKeys != null && _currentKeys.HasName(name)) {
                return _currentKeys.FindByName(name);
            }
            if(_addedKeys != null && _addedKeys.HasName(name)) {
                return _addedKeys.FindByName(name);
            }
            if(_removedKeys != null && _removedKeys.HasName(name)) {
                return _removedKeys.FindByName(name);
            }
            return null;
        }
        
        internal override void SerializeCore(RendererSerializer ser) {
            base.SerializeCore(ser);
            
            if(this.IsPropDirty("CurrentKeys")) {
                // This reads the field directly, so serializing never creates a collection.
                var childCurrentKeys = this._currentKeys;
                ser.AddCollectionProp("currentKeys", childCurrentKeys);
            }
            if(this.IsPropDirty("AddedKeys")) {
                var childAddedKeys = this._addedKeys;
                ser.AddCollectionProp("addedKeys", childAddedKeys);
            }
            if(this.IsPropDirty("RemovedKeys")) {
                var childRemovedKeys = this._removedKeys;
                ser.AddCollectionProp("removedKeys", childRemovedKeys);
            }
        }
        
        protected internal override void ToEventJson(BaseRendererControl control, Dictionary<string, object> args) {
            base.ToEventJson(control, args);
            
            
            if(IsPropDirty("CurrentKeys")) {
                // Each dirty key collection is made into an array first and then into a single
                // parameter.
                args["currentKeys"] = ObjectArrayToParam(this._currentKeys.ToArray());
            }
            if(IsPropDirty("AddedKeys")) {
                args["addedKeys"] = ObjectArrayToParam(this._addedKeys.ToArray());
            }
            if(IsPropDirty("RemovedKeys")) {
                args["removedKeys"] = ObjectArrayToParam(this._removedKeys.ToArray());
            }
        }
        
        protected internal override void FromEventJson(BaseRendererControl control, Dictionary<string, object> args) {
            base.FromEventJson(control, args);
            
            // The getters below create each collection if needed before it is filled.
            SuppressParentNotify = true;
            if(args.ContainsKey("currentKeys")) {
                // Payload entries become IgbListPanelPrimaryKeyValue objects, unlike the selected
                // items args, which keep plain objects. The dirty mark follows because Fill does
                // not go through the setter.
                this.CurrentKeys.Fill(this.ReturnToObjectArray<IgbListPanelPrimaryKeyValue>(args["currentKeys"]));
                MarkPropDirty("CurrentKeys");
            }
            if(args.ContainsKey("addedKeys")) {
                this.AddedKeys.Fill(this.ReturnToObjectArray<IgbListPanelPrimaryKeyValue>(args["addedKeys"]));
                MarkPropDirty("AddedKeys");
            }
            if(args.ContainsKey("removedKeys")) {
                this.RemovedKeys.Fill(this.ReturnToObjectArray<IgbListPanelPrimaryKeyValue>(args["removedKeys"]));
                MarkPropDirty("RemovedKeys");
            }
            SuppressParentNotify = false;
        }
        #endregion
    }
}
