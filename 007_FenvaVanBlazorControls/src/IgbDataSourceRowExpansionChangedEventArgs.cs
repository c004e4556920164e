using System;
using System.Collections.Generic;

namespace FenvaVan.Blazor.Controls {
    /// <summary>
    /// Event payload with a row index and two boolean states. The setters are protected, so outside
    /// subclasses the values arrive only through FromEventJson.
    /// </summary>
    public class IgbDataSourceRowExpansionChangedEventArgs : BaseRendererElement {
        public override string Type { get { return "DataSourceRowExpansionChangedEventArgs"; } }
        private int _rowIndex;
        public int RowIndex {
            get { return _rowIndex; }
            protected set {
                // A property is marked dirty when its value changes or on its first assignment,
                // even if that assigns the default. Only dirty properties are written, so a
                // RowIndex of 0 read from an event is still sent.
                if (this._rowIndex != value || !IsPropDirty("RowIndex")) {
                    this.MarkPropDirty("RowIndex");
                }
                this._rowIndex = value;
            }
        }
        private bool _oldState;
        public bool OldState {
            get { return _oldState; }
            protected set {
                if (this._oldState != value || !IsPropDirty("OldState")) {
                    this.MarkPropDirty("OldState");
                }
                this._oldState = value;
            }
        }
        private bool _newState;
        public bool NewState {
            get { return _newState; }
            protected set {
                if (this._newState != value || !IsPropDirty("NewState")) {
                    this.MarkPropDirty("NewState");
                }
                this._newState = value;
            }
        }
        
        public override object FindByName(string name) {
            object retVal = base.FindByName(name);
            if (retVal != null) return retVal;

            return null;
        }
        /// <summary>
        /// Each property is written only when dirty. A fresh instance serialises none of the three.
        /// </summary>
        internal override void SerializeCore(RendererSerializer ser) {
            base.SerializeCore(ser);
            if (this.IsPropDirty("RowIndex")) {
                ser.AddNumberProp("rowIndex", this._rowIndex);
            }
            if (this.IsPropDirty("OldState")) {
                ser.AddBooleanProp("oldState", this._oldState);
            }
            if (this.IsPropDirty("NewState")) {
                ser.AddBooleanProp("newState", this._newState);
            }
            
        }
        protected internal override void ToEventJson(BaseRendererControl control, System.Collections.Generic.Dictionary<string, object> args) {
            base.ToEventJson(control, args);
            if (this.IsPropDirty("RowIndex")) {
                // Values cross as strings. Ints use ToString, and bools are lower-cased, so true
                // is sent as "true" rather than "True".
                args["rowIndex"] = this._rowIndex.ToString();
            }
            if (this.IsPropDirty("OldState")) {
                args["oldState"] = this._oldState.ToString().ToLower();
            }
            if (this.IsPropDirty("NewState")) {
                args["newState"] = this._newState.ToString().ToLower();
            }
            
        }
        protected internal override void FromEventJson(BaseRendererControl control, System.Collections.Generic.Dictionary<string, object> args) {
            base.FromEventJson(control, args);
            // SuppressParentNotify stays true while the setters below run and is cleared after the
            // last one.
            base.SuppressParentNotify = true;
            // A key missing from args leaves that property's value and dirty flag as they were.
            if (args.ContainsKey("rowIndex")) {
                this.RowIndex = this.ReturnToInt(args["rowIndex"]);
            }
            if (args.ContainsKey("oldState")) {
                this.OldState = this.ReturnToBoolean(args["oldState"]);
            }
            if (args.ContainsKey("newState")) {
                this.NewState = this.ReturnToBoolean(args["newState"]);
            }
            
            base.SuppressParentNotify = false;
        }
        
    }
}
