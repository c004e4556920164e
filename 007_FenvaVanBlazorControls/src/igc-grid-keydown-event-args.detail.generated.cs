using System;
using FenvaVan.Blazor.Controls;
using Microsoft.AspNetCore.Components;
using System.Collections.Generic;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Describes information associated with the igc-grid-keydown-event-args event.
    /// </summary>
    public class IgbGridKeydownEventArgsDetail : IgbBaseEventArgsDetail
    {
        private static bool _marshalByValue = true;
        private GridKeydownTargetType _targetType;
        private object _target;
        private bool _cancel;
        #region [Props]

        public override string Type
        {
            get
            {
                return "WebGridKeydownEventArgsDetail";
            }
        }

        /// <summary>
        /// Gets the type of HTML element that emitted the event.
        /// </summary>
        [Parameter]
        public GridKeydownTargetType TargetType
        {
            get
            {
                return this._targetType;
            }

            set
            {
                // The first assignment always marks the property dirty, even when the value equals
                // the default. For example, setting Cancel to false on a new instance still makes
                // it dirty, so it serializes as false.
                if (this._targetType != value || !this.IsPropDirty("TargetType"))
                {
                    this.MarkPropDirty("TargetType");
                }

                this._targetType = value;
            }

        }

        /// <summary>
        /// Gets the HTML element that emitted the event.
        /// </summary>
        [Parameter]
        public object Target
        {
            get
            {
                return this._target;
            }

            set
            {
                // Target is an object, so this compares references. Two separately boxed equal
                // values count as a change.
                if (this._target != value || !this.IsPropDirty("Target"))
                {
                    this.MarkPropDirty("Target");
                }

                this._target = value;
            }

        }

        /// <summary>
        /// Gets/Sets whether the default action should be prevented.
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
                if (this._cancel != value || !this.IsPropDirty("Cancel"))
                {
                    this.MarkPropDirty("Cancel");
                }

                this._cancel = value;
            }

        }
        #endregion
        public IgbGridKeydownEventArgsDetail()
        {
        }

        /// <summary>
        /// Finds an element in the implementation object by its name.
        /// </summary>
        /// <param name="name">The name of the element.</param>
        public override object FindByName(string name)
        {
            var element = base.FindByName(name);
            if (element != null)
            {
                return element;
            }

            return null;
        }
        internal override void SerializeCore(RendererSerializer ser)
        {
            base.SerializeCore(ser);

            if (this.IsPropDirty("TargetType"))
            {
                // The enum is written through the serializer's enum path, not as a number.
                ser.AddEnumProp("targetType", this._targetType);
            }
            if (this.IsPropDirty("Target"))
            {
                ser.AddPrimitiveProp("target", this._target);
            }
            if (this.IsPropDirty("Cancel"))
            {
                ser.AddBooleanProp("cancel", this._cancel);
            }


        }

        /// <summary>
        /// Converts the event into JSON format
        /// </summary>
        protected internal override void ToEventJson(BaseRendererControl control, Dictionary<string, object> args)
        {
            base.ToEventJson(control, args);

            if (this.IsPropDirty("TargetType"))
            {
                // The enum travels by the name EnumToString gives it, and FromEventJson reads it
                // back with StringToEnum.
                args["targetType"] = this.EnumToString<GridKeydownTargetType>(this._targetType);
            }
            if (this.IsPropDirty("Target"))
            {
                args["target"] = this.ObjectToParam(this._target);
            }
            if (this.IsPropDirty("Cancel"))
            {
                // bool.ToString() gives "True" or "False". Lowercasing turns these into "true" and
                // "false".
                args["cancel"] = this._cancel.ToString().ToLower();
            }
        }

        /// <summary>
        /// Responds to an event raised by the implementation
        /// </summary>
        protected internal override void FromEventJson(BaseRendererControl control, Dictionary<string, object> args)
        {
            base.FromEventJson(control, args);
            this.SuppressParentNotify = true;

            // Each key is applied only if present, so a partial args dictionary updates only the
            // fields it carries.
            if (args.ContainsKey("targetType"))
            {
                this.TargetType = this.StringToEnum<GridKeydownTargetType>(args["targetType"]);
            }
            if (args.ContainsKey("target"))
            {
                this.Target = this.ReturnToPrimitive(args["target"]);
            }
            if (args.ContainsKey("cancel"))
            {
                this.Cancel = this.ReturnToBoolean(args["cancel"]);
            }

            this.SuppressParentNotify = false;
        }
    }
}
