using Microsoft.AspNetCore.Components;
using System.Collections.Generic;
using System;
using System.Text.Json;
namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Arguments of an input change event: the current value and whether composition is in
    /// progress.
    /// </summary>
    public  class IgbInputChangeEventArgs : BaseRendererElement
    {
        string _value;
        bool _isCompositionInProgress;

        public override string Type { 
            get { return "InputChangeEventArgs"; } 
        }
        public IgbInputChangeEventArgs() : base()
        {
        }
        [Parameter]
        public string Value
        {
            get
            {
                return this._value;
            }
            set
            {
                // Marks dirty on a change or on the first assignment, so a first value equal to
                // the current one is still sent.
                if(_value != value || !IsPropDirty("Value"))
                    this.MarkPropDirty("Value");
                _value = value;
            }
        }
        [Parameter]
        public bool IsCompositionInProgress
        {
            get
            {
                return this._isCompositionInProgress;
            }
            set
            {
                // The first assignment of false still marks dirty, so false is sent rather than
                // omitted.
                if(_isCompositionInProgress != value || !IsPropDirty("IsCompositionInProgress"))
                    this.MarkPropDirty("IsCompositionInProgress");
                _isCompositionInProgress = value;
            }
        }
        public override object FindByName(string name)
        {
            object ret = base.FindByName(name);
            if(ret != null)
                return ret;
            object? obj = null;
            if(obj != null)
                return obj;
            return null;
        }
        internal override void SerializeCore(RendererSerializer ser)
        {
            base.SerializeCore(ser);
            if (IsPropDirty("Value"))
                ser.AddStringProp("value", _value);
            if (IsPropDirty("IsCompositionInProgress"))
                ser.AddBooleanProp("isCompositionInProgress", _isCompositionInProgress);
        }
        protected internal override void ToEventJson(BaseRendererControl control, Dictionary<string, object> args)
        {
            base.ToEventJson(control, args);
            if (IsPropDirty("Value"))
                args["value"] = _value;
            if (IsPropDirty("IsCompositionInProgress"))
                args["isCompositionInProgress"] = _isCompositionInProgress.ToString().ToLower();
        }
        protected internal override void FromEventJson(BaseRendererControl control, Dictionary<string, object> args)
        {
            base.FromEventJson(control, args);
            // Applying browser values does not notify the parent while suppression is on.
            SuppressParentNotify = true;
            if (args.ContainsKey("value"))
                this.Value = ReturnToString(args["value"]);
            if (args.ContainsKey("isCompositionInProgress"))
                this.IsCompositionInProgress = ReturnToBoolean(args["isCompositionInProgress"]);
            SuppressParentNotify = false;
        }
    }

}
