using System;
using System.Collections.Generic;

namespace FenvaVan.Blazor.Controls {
    public class IgbDataSourceSchemaChangedEventArgs : BaseRendererElement {
        public override string Type { get { return "DataSourceSchemaChangedEventArgs"; } }
        /// <summary>
        /// The != check compares schema objects by reference unless DataSourceSchema defines the
        /// operator. In that case an equal but new object still marks Schema dirty.
        /// </summary>
        private DataSourceSchema _schema;
        public DataSourceSchema Schema {
            get { return _schema; }
            protected set {
                if (this._schema != value || !IsPropDirty("Schema")) {
                    this.MarkPropDirty("Schema");
                }
                this._schema = value;
            }
        }
        private int _count;
        public int Count {
            get { return _count; }
            protected set {
                if (this._count != value || !IsPropDirty("Count")) {
                    this.MarkPropDirty("Count");
                }
                this._count = value;
            }
        }
        
        public override object FindByName(string name) {
            object retVal = base.FindByName(name);
            if (retVal != null) return retVal;

            return null;
        }
        internal override void SerializeCore(RendererSerializer ser) {
            base.SerializeCore(ser);
            // Schema goes through AddSerializableProp and count through AddNumberProp.
            if (this.IsPropDirty("Schema")) {
                ser.AddSerializableProp("schema", this._schema);
            }
            if (this.IsPropDirty("Count")) {
                ser.AddNumberProp("count", this._count);
            }
            
        }
        /// <summary>
        /// The event arguments carry count only, as a string. The schema is written only by
        /// SerializeCore.
        /// </summary>
        protected internal override void ToEventJson(BaseRendererControl control, System.Collections.Generic.Dictionary<string, object> args) {
            base.ToEventJson(control, args);
            if (this.IsPropDirty("Count")) {
                args["count"] = this._count.ToString();
            }
            
        }
        protected internal override void FromEventJson(BaseRendererControl control, System.Collections.Generic.Dictionary<string, object> args) {
            base.FromEventJson(control, args);
            base.SuppressParentNotify = true;
            // If count is absent from args, the previous Count and its dirty flag are kept.
            if (args.ContainsKey("count")) {
                this.Count = this.ReturnToInt(args["count"]);
            }
            
            base.SuppressParentNotify = false;
        }
        
    }
}
