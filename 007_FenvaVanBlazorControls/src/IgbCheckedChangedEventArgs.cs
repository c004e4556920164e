using Microsoft.AspNetCore.Components;
using System;
using System.Collections.Generic;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Event data for one checkbox changing state. It carries the row index, the new checked state
    /// and the row's primary key values.
    /// </summary>
    public class IgbCheckedChangedEventArgs : BaseRendererElement
    {
        public override string Type { get { return "CheckedChangedEventArgs"; } }
        public IgbCheckedChangedEventArgs()
        {
        }

        private int _index;
        [Parameter]
        public int Index
        {
            get
            {
                return this._index;
            }
            set
            {
                // Marks dirty on the first assignment, even for 0, so an explicit index of 0 is
                // still sent.
                if (this._index != value || !this.IsPropDirty("Index"))
                {
                    this.MarkPropDirty("Index");
                }
                this._index = value;
            }
        }
        private bool _isChecked;
        [Parameter]
        public bool IsChecked
        {
            get
            {
                return this._isChecked;
            }
            set
            {
                if (this._isChecked != value || !this.IsPropDirty("IsChecked"))
                {
                    this.MarkPropDirty("IsChecked");
                }
                this._isChecked = value;
            }
        }
        private string _primaryKeyRef;
        private object[] _primaryKey;
        [Parameter]
        public object[] PrimaryKey
        {
            get
            {
                return this._primaryKey;
            }
            set
            {
                object[] oldValue = this._primaryKey;
                // Arrays are compared by reference. A new array with the same contents counts as a
                // change, but assigning the same array instance again does not.
                if (oldValue != value || !this.IsPropDirty("PrimaryKey"))
                {
                    this.MarkPropDirty("PrimaryKey");
                    this._primaryKey = value;
                    // When the reference changes, the callback stores the ref name and marks
                    // PrimaryKeyRef dirty alongside PrimaryKey.
                    this.OnRefChanged("PrimaryKey", oldValue, value, false, false, (refName, old, newValue) =>
                    {
                        this._primaryKeyRef = refName;
                        this.MarkPropDirty("PrimaryKeyRef");
                    });

                }
            }
        }
        private string _primaryKeyScript;
        [Parameter]
        public string PrimaryKeyScript
        {
            get
            {
                return this._primaryKeyScript;
            }
            set
            {
                string oldValue = this._primaryKeyScript;
                // This setter checks and marks the PrimaryKey dirty flag rather than a flag of its
                // own. The array and its script form therefore share one change state.
                if (oldValue != value || !this.IsPropDirty("PrimaryKey"))
                {
                    this.MarkPropDirty("PrimaryKey");
                    this.OnRefChanged("PrimaryKey", oldValue, value, true, false, (refName, old, newValue) =>
                    {
                        this._primaryKeyRef = refName;
                        this.MarkPropDirty("PrimaryKeyRef");
                    });

                }
            }
        }

        public override object FindByName(string name)
        {
            object el = null;
            el = base.FindByName(name); if (el != null) return el;
            return el;
        }

        internal override void SerializeCore(RendererSerializer ser)
        {
            base.SerializeCore(ser);
            if (IsPropDirty("Index"))
                ser.AddNumberProp("index", this._index);
            if (IsPropDirty("IsChecked"))
                ser.AddBooleanProp("isChecked", this._isChecked);
            if (IsPropDirty("PrimaryKey"))
                ser.AddArrayProp("primaryKey", this._primaryKey);
        }

        protected internal override void ToEventJson(BaseRendererControl control, Dictionary<string, object> args)
        {
            base.ToEventJson(control, args);
            // The index is sent as its decimal text, for example 3 becomes "3".
            if (IsPropDirty("Index"))
                args["index"] = this._index.ToString();
            // bool.ToString yields "True" or "False". Lowercasing gives "true" or "false".
            if (IsPropDirty("IsChecked"))
                args["isChecked"] = this._isChecked.ToString().ToLower();
            if (IsPropDirty("PrimaryKey"))
                args["primaryKey"] = this.ObjectArrayToParam(this._primaryKey);
        }

        protected internal override void FromEventJson(BaseRendererControl control, Dictionary<string, object> args)
        {
            base.FromEventJson(control, args);
            this.SuppressParentNotify = true;
            // Only keys that are present are applied. The others keep their current values.
            if(args.ContainsKey("index"))
                this.Index = this.ReturnToInt(args["index"]);
            if(args.ContainsKey("isChecked"))
                this.IsChecked = this.ReturnToBoolean(args["isChecked"]);
            if(args.ContainsKey("primaryKey"))
                this.PrimaryKey = this.ReturnToObjectArray(args["primaryKey"]);
            this.SuppressParentNotify = false;
        }
    }
}
