namespace FenvaVan.Blazor.Controls
{
    using System;
    using System.Collections.Generic;
    using Microsoft.AspNetCore.Components;

    /// <summary>
    /// Represents an FenvaVan for Blazor IgbColumnMovingEventArgsDetail.
    /// </summary>
    public class IgbColumnMovingEventArgsDetail : IgbBaseEventArgsDetail
    {

        private IgbColumn _source;
        private bool _cancel;

        private static bool _marshalByValue = true;

        /// <summary>
        /// Gets the type name of the FenvaVan for Blazor IgbColumnMovingEventArgsDetail.
        /// </summary>
        public override string Type
        {
            get
            {
                return "WebColumnMovingEventArgsDetail";
            }
        }

        /// <summary>
        /// Creates a new instance of <see cref="IgbColumnMovingEventArgsDetail">IgbColumnMovingEventArgsDetail</see>.
        /// </summary>
        public IgbColumnMovingEventArgsDetail()
        {
        }

        /// <summary>
        /// Gets/sets the value of Source.
        /// </summary>
        [Parameter]
        public IgbColumn Source
        {
            get
            {
                return this._source;
            }
            set
            {
                // The property is marked dirty on every assignment. The old column is detached
                // before the new one is attached, so reassigning the same instance detaches it and
                // attaches it again. Assigning null only detaches.
                this.MarkPropDirty("Source");
                if (this._source != null)
                {
                    this.DetachChild(this._source);
                }
                if (value != null)
                {
                    this.AttachChild(value);
                }
                this._source = value;
            }
        }
        /// <summary>
        /// Gets/sets the value of Cancel.
        /// </summary>
        [Parameter]
        public bool Cancel
        {
            get
            {
                return this._cancel;
            }
            set
            {
                // The first assignment always marks the property dirty, even when it equals the
                // current value.
                if (this._cancel != value || !this.IsPropDirty("Cancel"))
                {
                    this.MarkPropDirty("Cancel");
                }
                this._cancel = value;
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
            if (this.IsPropDirty("Source"))
            {
                // The source column is written as a nested serializable object.
                ser.AddSerializableProp("source", this._source);
            }
            if (this.IsPropDirty("Cancel"))
            {
                ser.AddBooleanProp("cancel", this._cancel);
            }
        }

        protected internal override void ToEventJson(BaseRendererControl control, Dictionary<string, object> args)
        {
            base.ToEventJson(control, args);
            if (this.IsPropDirty("Source"))
            {
                args["source"] = this.ObjectToParam(this._source);
            }
            if (this.IsPropDirty("Cancel"))
            {
                // bool.ToString gives "True" or "False". Lowercasing it yields "true" or "false"
                // for the event args.
                args["cancel"] = this._cancel.ToString().ToLower();
            }
        }

        protected internal override void FromEventJson(BaseRendererControl control, Dictionary<string, object> args)
        {
            base.FromEventJson(control, args);
            this.SuppressParentNotify = true;

            if (args.ContainsKey("source"))
            {
                // The value is converted under the "Column" type name and goes through the Source
                // setter, so it is attached as a child.
                this.Source = (IgbColumn)this.ConvertReturnValue(args["source"], "Column", true);
            }
            if (args.ContainsKey("cancel"))
            {
                this.Cancel = this.ReturnToBoolean(args["cancel"]);
            }
            this.SuppressParentNotify = false;
        }
    }
}
