namespace FenvaVan.Blazor.Controls
{
    using System;
    using System.Collections.Generic;
    using Microsoft.AspNetCore.Components;

    /// <summary>
    /// Represents an FenvaVan for Blazor IgbColumnHiddenChangedEventArgs.
    /// </summary>
    public class IgbColumnHiddenChangedEventArgs : BaseRendererElement
    {

        /// <summary>
        /// Event data for a column that was hidden or shown. The column is owned as a child
        /// element.
        /// </summary>
        private IgbDataGridColumn _column;
        private bool _isHidden;

        /// <summary>
        /// Gets the type name of the FenvaVan for Blazor IgbColumnHiddenChangedEventArgs.
        /// </summary>
        public override string Type
        {
            get
            {
                return "ColumnHiddenChangedEventArgs";
            }
        }

        /// <summary>
        /// Creates a new instance of <see cref="IgbColumnHiddenChangedEventArgs">IgbColumnHiddenChangedEventArgs</see>.
        /// </summary>
        public IgbColumnHiddenChangedEventArgs()
        {
        }

        /// <summary>
        /// Gets/sets the value of Column.
        /// </summary>
        [Parameter]
        public IgbDataGridColumn Column
        {
            get
            {
                return this._column;
            }
            set
            {
                // The property is marked dirty on every assignment. The old column is detached
                // before the new one is attached, so reassigning the same instance detaches it and
                // attaches it again. Assigning null only detaches.
                this.MarkPropDirty("Column");
                if (this._column != null)
                {
                    this.DetachChild(this._column);
                }
                if (value != null)
                {
                    this.AttachChild(value);
                }
                this._column = value;
            }
        }
        /// <summary>
        /// Gets/sets the value of IsHidden.
        /// </summary>
        [Parameter]
        public bool IsHidden
        {
            get
            {
                return this._isHidden;
            }
            set
            {
                // The first assignment always marks the property dirty, even when it equals the
                // current value.
                if (this._isHidden != value || !this.IsPropDirty("IsHidden"))
                {
                    this.MarkPropDirty("IsHidden");
                }
                this._isHidden = value;
            }
        }

        /// <summary>
        /// Finds an object by name.
        /// <param name="name">The name of the object to look for.</param>
        /// </summary>
        public override object FindByName(string name)
        {
            var namedItem = base.FindByName(name);
            if (namedItem != null)
            {
                return namedItem;
            }

            return null;
        }

        internal override void SerializeCore(RendererSerializer ser)
        {
            base.SerializeCore(ser);
            if (this.IsPropDirty("Column"))
            {
                // The column is written as a nested serializable object, not as a reference name.
                ser.AddSerializableProp("column", this._column);
            }
            if (this.IsPropDirty("IsHidden"))
            {
                ser.AddBooleanProp("isHidden", this._isHidden);
            }
        }

        protected internal override void ToEventJson(BaseRendererControl control, Dictionary<string, object> args)
        {
            base.ToEventJson(control, args);
            if (this.IsPropDirty("Column"))
            {
                args["column"] = this.ObjectToParam(this._column);
            }
            if (this.IsPropDirty("IsHidden"))
            {
                // bool.ToString gives "True" or "False". Lowercasing it yields "true" or "false"
                // for the event args.
                args["isHidden"] = this._isHidden.ToString().ToLower();
            }
        }

        protected internal override void FromEventJson(BaseRendererControl control, Dictionary<string, object> args)
        {
            base.FromEventJson(control, args);
            this.SuppressParentNotify = true;

            if (args.ContainsKey("column"))
            {
                // The value goes through the Column setter, so the converted column is attached as
                // a child of this event data.
                this.Column = (IgbDataGridColumn)this.ConvertReturnValue(args["column"], "DataGridColumn", true);
            }
            if (args.ContainsKey("isHidden"))
            {
                this.IsHidden = this.ReturnToBoolean(args["isHidden"]);
            }
            this.SuppressParentNotify = false;
        }
    }
}
