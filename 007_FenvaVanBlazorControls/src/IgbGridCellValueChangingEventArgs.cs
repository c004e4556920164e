using System;
using System.Collections.Generic;
using FenvaVan.Blazor.Controls;

namespace FenvaVan.Blazor.Controls
{
    using Microsoft.AspNetCore.Components;
    


    /// <summary>
    /// Event data for a cell value change: edit ID, cell info, column, row item, and the old and
    /// new values.
    /// </summary>
    public class IgbGridCellValueChangingEventArgs : BaseRendererElement
    {
        /// <summary>
        /// Returns the name for the Web component that this class renders.
        /// </summary>
        public override string Type => "GridCellValueChangingEventArgs";

        /// <summary>
        /// Creates and initializes a new instance of the <see cref="IgbGridCellValueChangingEventArgs"/> class.
        /// </summary>
        public IgbGridCellValueChangingEventArgs() : base()
        {
        }

        // Expose properties that are markup-capable with DefaultValue and sets the corresponding dirty flags
        private int _editID;
        /// <summary>
        /// Gets/sets the EditID property.
        /// </summary>
        /// <code hide="true">
        /// IgbGridCellValueChangingEventArgs mygridcellvaluechangingeventargs = ...
        /// int editID = ...
        /// mygridcellvaluechangingeventargs.EditID = editID;
        /// </code>
        [Parameter]
        public int EditID
        {
            get
            {
                return this._editID;
            }
            set
            {
                if (this._editID != value || !this.IsPropDirty("EditID"))
                {
                    MarkPropDirty("EditID");
                }
                this._editID = value;
            }
        }
        private IgbCellInfo _cellInfo;
        /// <summary>
        /// Gets/sets the CellInfo property.
        /// </summary>
        /// <code hide="true">
        /// IgbGridCellValueChangingEventArgs mygridcellvaluechangingeventargs = ...
        /// IgbCellInfo cellInfo = ...
        /// mygridcellvaluechangingeventargs.CellInfo = cellInfo;
        /// </code>
        [Parameter]
        public IgbCellInfo CellInfo
        {
            get
            {
                return this._cellInfo;
            }
            set
            {
                // Unlike the scalar setters, this always marks CellInfo dirty. That holds even for
                // the same instance, which is detached and then attached again.
                MarkPropDirty("CellInfo");
                // The previous child is detached before the new one is attached, so only the
                // current value stays a child. Assigning null just detaches.
                if (this._cellInfo != null)
                {
                    DetachChild(this._cellInfo);
                }
                if (value != null)
                {
                    AttachChild(value);
                }
                this._cellInfo = value;
            }
        }
        private IgbDataGridColumn _column;
        /// <summary>
        /// Gets/sets the Column property.
        /// </summary>
        /// <code hide="true">
        /// IgbGridCellValueChangingEventArgs mygridcellvaluechangingeventargs = ...
        /// IgbDataGridColumn column = ...
        /// mygridcellvaluechangingeventargs.Column = column;
        /// </code>
        [Parameter]
        public IgbDataGridColumn Column
        {
            get
            {
                return this._column;
            }
            set
            {
                // Same detach-then-attach order as CellInfo. Assigning null removes the column
                // child.
                MarkPropDirty("Column");
                if (this._column != null)
                {
                    DetachChild(this._column);
                }
                if (value != null)
                {
                    AttachChild(value);
                }
                this._column = value;
            }
        }
        private string _itemRef;
        private object _item;
        /// <summary>
        /// Gets/sets the Item property.
        /// </summary>
        /// <code hide="true">
        /// IgbGridCellValueChangingEventArgs mygridcellvaluechangingeventargs = ...
        /// object item = ...
        /// mygridcellvaluechangingeventargs.Item = item;
        /// </code>
        [Parameter]
        public object Item
        {
            get
            {
                return this._item;
            }
            set
            {
                 var oldValue = _item;
                 // For object, != compares references, so two boxed copies of the same number
                 // count as a change. _item is only updated inside this branch.
                 if (oldValue != value || !this.IsPropDirty("Item"))
                 {
                    MarkPropDirty("Item");
                    _item = value;
                    // A ref name reported by OnRefChanged is kept in _itemRef and flagged as
                    // ItemRef.
                    OnRefChanged("Item", oldValue, value, false, false, (refName, old, newValue) =>
                    {
                        _itemRef = refName;
                        this.MarkPropDirty("ItemRef");
                    });
                 }
            }
        }
        private string _itemScript;
        /// <summary>
        /// Gets/sets the Item property as a script reference.
        /// </summary>
        /// <code>
        /// IgbGridCellValueChangingEventArgs mygridcellvaluechangingeventargs = ...
        /// string item = ...
        /// mygridcellvaluechangingeventargs.ItemScript = item;
        /// </code>
        [Parameter]
        public string ItemScript
        {
            get
            {
                return _itemScript;
            }
            set
            {
                var oldValue = _itemScript;
                // Shares the "Item" dirty flag and ref name with Item. Passing true marks the
                // value as a script reference.
                if (oldValue != value || !this.IsPropDirty("Item"))
                {
                    MarkPropDirty("Item");
                    _itemScript = value;
                    OnRefChanged("Item", oldValue, value, true, false, (refName, old, newValue) =>
                    {
                        _itemRef = refName;
                        this.MarkPropDirty("ItemRef");
                    });
                }
            }
        }
        private object _oldValue;
        /// <summary>
        /// Gets/sets the OldValue property.
        /// </summary>
        /// <code hide="true">
        /// IgbGridCellValueChangingEventArgs mygridcellvaluechangingeventargs = ...
        /// object oldValue = ...
        /// mygridcellvaluechangingeventargs.OldValue = oldValue;
        /// </code>
        [Parameter]
        public object OldValue
        {
            get
            {
                return this._oldValue;
            }
            set
            {
                // This is a reference comparison: OldValue = 5 twice stores two different boxes,
                // so each assignment marks it dirty.
                if (this._oldValue != value || !this.IsPropDirty("OldValue"))
                {
                    MarkPropDirty("OldValue");
                }
                this._oldValue = value;
            }
        }
        private object _newValue;
        /// <summary>
        /// Gets/sets the NewValue property.
        /// </summary>
        /// <code hide="true">
        /// IgbGridCellValueChangingEventArgs mygridcellvaluechangingeventargs = ...
        /// object newValue = ...
        /// mygridcellvaluechangingeventargs.NewValue = newValue;
        /// </code>
        [Parameter]
        public object NewValue
        {
            get
            {
                return this._newValue;
            }
            set
            {
                if (this._newValue != value || !this.IsPropDirty("NewValue"))
                {
                    MarkPropDirty("NewValue");
                }
                this._newValue = value;
            }
        }

        // Expose methods and resolve any property / method name conflicts
        public override object FindByName(string name)
        {
            var result = base.FindByName(name);
            if (result != null)
            {
                return result;
            }
            return null;
        }

        /// <summary>
        /// Populates a <see cref="RendererSerializer"/> to conditionally set dirty properties.
        /// </summary>
        /// <param name="ser">
        /// A <see cref="RendererSerializer"/> to populate.
        /// </param>
        internal override void SerializeCore(RendererSerializer ser)
        {
            base.SerializeCore(ser);
                
            if (this.IsPropDirty("EditID")) { ser.AddNumberProp("editID", this._editID); }
                
            if (this.IsPropDirty("CellInfo")) { ser.AddSerializableProp("cellInfo", this._cellInfo); }
                
            if (this.IsPropDirty("Column")) { ser.AddSerializableProp("column", this._column); }
                
            // OldValue and NewValue go out as primitives, while CellInfo and Column are serialized
            // as nested objects.
            if (this.IsPropDirty("OldValue")) { ser.AddPrimitiveProp("oldValue", this._oldValue); }
                
            if (this.IsPropDirty("NewValue")) { ser.AddPrimitiveProp("newValue", this._newValue); }
        }

        /// <summary>
        /// Populates a <see cref="RendererSerializer"/> to conditionally set dirty properties.
        /// </summary>
        /// <param name="control">
        /// Reference to this control.
        /// </param>
        /// <param name="args">
        /// An object containing information about the event that was triggered.
        /// </param>
        protected internal override void ToEventJson(BaseRendererControl control, Dictionary<string, object> args)
        {
            base.ToEventJson(control, args);

            if (this.IsPropDirty("EditID")) { args["editID"] = this._editID.ToString(); }

            if (this.IsPropDirty("CellInfo")) { args["cellInfo"] = this.ObjectToParam(this._cellInfo); }

            if (this.IsPropDirty("Column")) { args["column"] = this.ObjectToParam(this._column); }

            // Sent whenever the "Item" flag is set, which ItemScript also sets.
            if (this.IsPropDirty("Item")) { args["item"] = this.ObjectToParam(this._item); }

            if (this.IsPropDirty("OldValue")) { args["oldValue"] = this.ObjectToParam(this._oldValue); }

            if (this.IsPropDirty("NewValue")) { args["newValue"] = this.ObjectToParam(this._newValue); }
        }

        /// <summary>
        /// Populates the corresponding properties from a Json object when an event is triggered.
        /// </summary>
        /// <param name="control">
        /// Reference to this control.
        /// </param>
        /// <param name="args">
        /// An object with the properties that the events returns.
        /// </param>
        protected internal override void FromEventJson(BaseRendererControl control, Dictionary<string, object> args)
        {
            base.FromEventJson(control, args);

            // Parent notification is off while values are copied in. Every received property ends
            // up dirty.
            this.SuppressParentNotify = true;

            if (args.ContainsKey("editID"))
            {
                this.EditID = ReturnToInt(args["editID"]);
            }

            if (args.ContainsKey("cellInfo"))
            {
                // The cast throws InvalidCastException if the conversion yields an object of
                // another type.
                this.CellInfo = (IgbCellInfo) this.ConvertReturnValue(args["cellInfo"], "CellModel", true);
            }

            if (args.ContainsKey("column"))
            {
                this.Column = (IgbDataGridColumn) this.ConvertReturnValue(args["column"], "DataGridColumn", true);
            }

            if (args.ContainsKey("item"))
            {
                // No type name and false are passed, so the row item stays an untyped object with
                // no wrapper cast.
                this.Item = this.ConvertReturnValue(args["item"], null, false);
            }

            if (args.ContainsKey("oldValue"))
            {
                // Values are converted to primitives, matching how SerializeCore sends them.
                this.OldValue = ReturnToPrimitive(args["oldValue"]);
            }

            if (args.ContainsKey("newValue"))
            {
                this.NewValue = ReturnToPrimitive(args["newValue"]);
            }


            this.SuppressParentNotify = false;
        }
    }
}
