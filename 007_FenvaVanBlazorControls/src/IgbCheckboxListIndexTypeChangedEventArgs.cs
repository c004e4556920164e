using Microsoft.AspNetCore.Components;
using System.Collections.Generic;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Event data sent when the checkbox list's index type changes. It carries the previous and the
    /// new CheckboxListIndexType.
    /// </summary>
    public class IgbCheckboxListIndexTypeChangedEventArgs : BaseRendererElement
    {
        public override string Type { get { return "CheckboxListIndexTypeChangedEventArgs"; } }
        public IgbCheckboxListIndexTypeChangedEventArgs()
        {
        }

        private CheckboxListIndexType _oldValue;
        [Parameter]
        public CheckboxListIndexType OldValue
        {
            get
            {
                return this._oldValue;
            }
            set
            {
                // The first assignment always marks the property dirty, even when it equals the
                // default. This way an explicitly set value is still serialized.
                if (this._oldValue != value || !this.IsPropDirty("OldValue"))
                {
                    this.MarkPropDirty("OldValue");
                }
                this._oldValue = value;
            }
        }
        private CheckboxListIndexType _newValue;
        [Parameter]
        public CheckboxListIndexType NewValue
        {
            get
            {
                return this._newValue;
            }
            set
            {
                if (this._newValue != value || !this.IsPropDirty("NewValue"))
                {
                    this.MarkPropDirty("NewValue");
                }
                this._newValue = value;
            }
        }

        public override object FindByName(string name)
        {
            object el = null;
            el = base.FindByName(name); if (el != null) return el;
            return el;
        }

        /// <summary>
        /// Only properties marked dirty are written, so values never assigned are left out of the
        /// payload.
        /// </summary>
        internal override void SerializeCore(RendererSerializer ser)
        {
            base.SerializeCore(ser);
            if (IsPropDirty("OldValue"))
                ser.AddEnumProp("oldValue", this._oldValue);
            if (IsPropDirty("NewValue"))
                ser.AddEnumProp("newValue", this._newValue);
        }

        protected internal override void ToEventJson(BaseRendererControl control, Dictionary<string, object> args)
        {
            base.ToEventJson(control, args);
            // Enums go out as strings here, while SerializeCore uses the enum prop writer.
            if (IsPropDirty("OldValue"))
                args["oldValue"] = this.EnumToString(this._oldValue);
            if (IsPropDirty("NewValue"))
                args["newValue"] = this.EnumToString(this._newValue);
        }

        protected internal override void FromEventJson(BaseRendererControl control, Dictionary<string, object> args)
        {
            base.FromEventJson(control, args);
            // Incoming values are applied with parent notification suppressed. The flag is cleared
            // again once both keys are read.
            this.SuppressParentNotify = true;
            // A key that is absent leaves the current value unchanged.
            if(args.ContainsKey("oldValue"))
                this.OldValue = this.StringToEnum<CheckboxListIndexType>(args["oldValue"]);
            if(args.ContainsKey("newValue"))
                this.NewValue = this.StringToEnum<CheckboxListIndexType>(args["newValue"]);
            this.SuppressParentNotify = false;
        }
    }
}
