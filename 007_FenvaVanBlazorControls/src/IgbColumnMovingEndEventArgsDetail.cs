namespace FenvaVan.Blazor.Controls
{
    using System;
    using System.Collections.Generic;
    using Microsoft.AspNetCore.Components;

    /// <summary>
    /// Represents an FenvaVan for Blazor IgbColumnMovingEndEventArgsDetail.
    /// </summary>
    public class IgbColumnMovingEndEventArgsDetail : IgbBaseEventArgsDetail
    {

        /// <summary>
        /// Source and Target are both owned as child elements of this detail.
        /// </summary>
        private IgbColumn _source;
        private IgbColumn _target;
        private bool _cancel;

        private static bool _marshalByValue = true;

        /// <summary>
        /// Gets the type name of the FenvaVan for Blazor IgbColumnMovingEndEventArgsDetail.
        /// </summary>
        public override string Type
        {
            get
            {
                return "WebColumnMovingEndEventArgsDetail";
            }
        }

        /// <summary>
        /// Creates a new instance of <see cref="IgbColumnMovingEndEventArgsDetail">IgbColumnMovingEndEventArgsDetail</see>.
        /// </summary>
        public IgbColumnMovingEndEventArgsDetail()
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
        /// Gets/sets the value of Target.
        /// </summary>
        [Parameter]
        public IgbColumn Target
        {
            get
            {
                return this._target;
            }
            set
            {
                // This follows the same rules as Source: it is always dirty, detached before
                // attached, and null only detaches.
                this.MarkPropDirty("Target");
                if (this._target != null)
                {
                    this.DetachChild(this._target);
                }
                if (value != null)
                {
                    this.AttachChild(value);
                }
                this._target = value;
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
                // Both columns are written as nested serializable objects, not as reference names.
                ser.AddSerializableProp("source", this._source);
            }
            if (this.IsPropDirty("Target"))
            {
                ser.AddSerializableProp("target", this._target);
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
            if (this.IsPropDirty("Target"))
            {
                args["target"] = this.ObjectToParam(this._target);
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
                // Source and target are both converted under the "Column" type name. Both go
                // through their setters, so each is attached as a child.
                this.Source = (IgbColumn)this.ConvertReturnValue(args["source"], "Column", true);
            }
            if (args.ContainsKey("target"))
            {
                this.Target = (IgbColumn)this.ConvertReturnValue(args["target"], "Column", true);
            }
            if (args.ContainsKey("cancel"))
            {
                // A missing "cancel" key leaves the current value unchanged rather than resetting
                // it to false.
                this.Cancel = this.ReturnToBoolean(args["cancel"]);
            }
            this.SuppressParentNotify = false;
        }
    }
}
