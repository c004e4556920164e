using Microsoft.AspNetCore.Components;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Text.Json;

namespace FenvaVan.Blazor.Controls
{
    //<code-sample path="IgbPropertyUpdatedEventArgs.cs" region="full" />
    /// <summary>
    /// Represents the event that is fired when a property is updated.
    /// </summary>
    public class IgbPropertyUpdatedEventArgs : BaseRendererElement
    {
        public override string Type => "PropertyUpdatedEventArgs";
        public IgbPropertyUpdatedEventArgs() { }
        /// <summary>
        /// Gets or sets the property name.
        /// </summary>
        [Parameter]
        
        public string PropertyName
        {
            get { return this._propertyName; }
            set
            {
                // Marks dirty on the first assignment even when the value equals the current one.
                if (this._propertyName != value || !IsPropDirty("PropertyName")) {
                    MarkPropDirty("PropertyName");
                }
                this._propertyName = value;
            }
        }
        string _propertyName;
        /// <summary>
        /// Gets or sets the old value of the changed property.
        /// </summary>
        [Parameter]
        public object OldValue
        {
            get { return this._oldValue; }
            set
            {
        // The value is stored only when it changes or was never set. The callback records the
        // reference name and marks OldValueRef dirty.
        object old = this._oldValue;
                if (old != value || !IsPropDirty("OldValue"))
                {
        MarkPropDirty("OldValue");
                    this._oldValue = value;
                OnRefChanged("OldValue", old, value, false, false, (string refName, object old, object newValue) => {
                _oldValueRef = refName;
                    MarkPropDirty("OldValueRef");
});
                }
            }
        }
        object _oldValue;
        string _oldValueRef;
        /// <summary>
        /// Gets or sets the old value script of the changed property.
        /// </summary>
        [Parameter]
        public string OldValueScript
        {
            get { return this._oldValueScript; }
            set
            {
        string old = this._oldValueScript;
                // Shares the "OldValue" dirty flag and _oldValueRef with OldValue, so a script and
                // an object feed the same reference.
                if (old != value || !IsPropDirty("OldValue"))
                {
        MarkPropDirty("OldValue");
                        this._oldValueScript = value;
                        OnRefChanged("OldValue", old, value, true, false, (string refName, object old, object newValue) => {
                _oldValueRef = refName;
                    MarkPropDirty("OldValueRef");
});
                }
            }
        }
        string _oldValueScript;
        /// <summary>
        /// Gets or sets the new value of the updated property.
        /// </summary>
        [Parameter]
        public object NewValue
        {
            get { return this._newValue; }
            set
            {
        // Same pattern as OldValue. The callback marks NewValueRef dirty.
        object old = this._newValue;
                if (old != value || !IsPropDirty("NewValue"))
                {
        MarkPropDirty("NewValue");
                    this._newValue = value;
                OnRefChanged("NewValue", old, value, false, false, (string refName, object old, object newValue) => {
                _newValueRef = refName;
                    MarkPropDirty("NewValueRef");
});
                }
            }
        }
        object _newValue;
        string _newValueRef;
        /// <summary>
        /// Gets or sets the new value script of the updated property.
        /// </summary>
        [Parameter]
        public string NewValueScript
        {
            get { return this._newValueScript; }
            set
            {
        string old = this._newValueScript;
                // Shares the "NewValue" dirty flag and _newValueRef with NewValue.
                if (old != value || !IsPropDirty("NewValue"))
                {
        MarkPropDirty("NewValue");
                        this._newValueScript = value;
                        OnRefChanged("NewValue", old, value, true, false, (string refName, object old, object newValue) => {
                _newValueRef = refName;
                    MarkPropDirty("NewValueRef");
});
                }
            }
        }
        string _newValueScript;
        
        
public override object FindByName(string name) {
    var baseResult = base.FindByName(name);
    if (baseResult != null) return baseResult;
    return null;
} 

    internal override void SerializeCore(RendererSerializer ser) {
        base.SerializeCore(ser);
    
    // Only PropertyName is serialized. The old and new values travel only in the event payload.
    if (IsPropDirty("PropertyName")) {
            ser.AddStringProp("propertyName", this._propertyName);
    }
    }

    //<doc-exclude>
    protected internal override void ToEventJson(BaseRendererControl control, Dictionary<string, object> args) {
        base.ToEventJson(control, args);
    
    if (IsPropDirty("PropertyName")) {
            args["propertyName"] = this._propertyName;
    }
    // OldValueScript sets the "OldValue" flag too, so this writes _oldValue whenever either setter
    // has run. NewValue below works the same way.
    if (IsPropDirty("OldValue")) {
            args["oldValue"] = ObjectToParam(this._oldValue);
    }
    if (IsPropDirty("NewValue")) {
            args["newValue"] = ObjectToParam(this._newValue);
    }
    }
    protected internal override void FromEventJson(BaseRendererControl control, Dictionary<string, object> args)
    {
        base.FromEventJson(control, args);
        // The parent is not notified while values from the event are copied in.
        this.SuppressParentNotify = true;
                if (args.ContainsKey("propertyName")) {
                    PropertyName = ReturnToString(args["propertyName"]);
        }
                if (args.ContainsKey("oldValue")) {
                    // No type name is given, so the value is converted without a target element
                    // type.
                    OldValue = ConvertReturnValue(args["oldValue"], null, false);
        }
                if (args.ContainsKey("newValue")) {
                    NewValue = ConvertReturnValue(args["newValue"], null, false);
        }
        this.SuppressParentNotify = false;
    }
    //</doc-exclude>
}
    //</code-sample>
}
