using Microsoft.AspNetCore.Components;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Text.Json;

namespace FenvaVan.Blazor.Controls
{
    //<code-sample path="IgbPropertyEditorPropertyDescriptionTargetPropertyUpdatingEventArgs.cs" region="full" />
    /// <summary>
    /// Property Editor Property Description Target Property Updating Event Args.
    /// </summary>
    public class IgbPropertyEditorPropertyDescriptionTargetPropertyUpdatingEventArgs : BaseRendererElement
    {
        public override string Type => "PropertyEditorPropertyDescriptionTargetPropertyUpdatingEventArgs";
        public IgbPropertyEditorPropertyDescriptionTargetPropertyUpdatingEventArgs() { }
        /// <summary>
        /// The target of the property to be changed.
        /// </summary>
        [Parameter]
        public object Target
        {
            get { return this._target; }
            set
            {
        // The value is stored only when it changes or was never set. The callback records the
        // reference name and marks TargetRef dirty.
        object old = this._target;
                if (old != value || !IsPropDirty("Target"))
                {
        MarkPropDirty("Target");
                    this._target = value;
                OnRefChanged("Target", old, value, false, false, (string refName, object old, object newValue) => {
                _targetRef = refName;
                    MarkPropDirty("TargetRef");
});
                }
            }
        }
        object _target;
        string _targetRef;
        /// <summary>
        /// The target script of the property to be changed.
        /// </summary>
        [Parameter]
        public string TargetScript
        {
            get { return this._targetScript; }
            set
            {
        string old = this._targetScript;
                // Shares the "Target" dirty flag and _targetRef with Target. A script and an
                // object feed the same reference, and the last one set wins.
                if (old != value || !IsPropDirty("Target"))
                {
        MarkPropDirty("Target");
                    this._targetScript = value;
                        OnRefChanged("Target", old, value, true, false, (string refName, object old, object newValue) => {
                _targetRef = refName;
                    MarkPropDirty("TargetRef");
});
                }
            }
        }
        string _targetScript;
        /// <summary>
        /// The value written to the property.
        /// </summary>
        [Parameter]
        public object Value
        {
            get { return this._value; }
            set
            {
        // Same pattern as Target. The callback records the reference name and marks ValueRef
        // dirty.
        object old = this._value;
                if (old != value || !IsPropDirty("Value"))
                {
        MarkPropDirty("Value");
                    this._value = value;
                OnRefChanged("Value", old, value, false, false, (string refName, object old, object newValue) => {
                _valueRef = refName;
                    MarkPropDirty("ValueRef");
});
                }
            }
        }
        object _value;
        string _valueRef;
        /// <summary>
        /// The value script written to the property.
        /// </summary>
        [Parameter]
        public string ValueScript
        {
            get { return this._valueScript; }
            set
            {
        string old = this._valueScript;
                // Shares the "Value" dirty flag and _valueRef with Value.
                if (old != value || !IsPropDirty("Value"))
                {
        MarkPropDirty("Value");
                    this._valueScript = value;
                        OnRefChanged("Value", old, value, true, false, (string refName, object old, object newValue) => {
                _valueRef = refName;
                    MarkPropDirty("ValueRef");
});
                }
            }
        }
        string _valueScript;
        /// <summary>
        /// Gets or sets the path to the edited property.
        /// </summary>
        [Parameter]
        
        public string PropertyPath
        {
            get { return this._propertyPath; }
            set
            {
                // Marks dirty on the first assignment even when the value equals the current one.
                if (this._propertyPath != value || !IsPropDirty("PropertyPath")) {
                    MarkPropDirty("PropertyPath");
                }
                this._propertyPath = value;
            }
        }
        string _propertyPath;
        
        
public override object FindByName(string name) {
    var baseResult = base.FindByName(name);
    if (baseResult != null) return baseResult;
    return null;
} 

    internal override void SerializeCore(RendererSerializer ser) {
        base.SerializeCore(ser);
    
    // Only PropertyPath is serialized. Target and Value travel only in the event payload.
    if (IsPropDirty("PropertyPath")) {
            ser.AddStringProp("propertyPath", this._propertyPath);
    }
    }

    //<doc-exclude>
    protected internal override void ToEventJson(BaseRendererControl control, Dictionary<string, object> args) {
        base.ToEventJson(control, args);
    
    // TargetScript sets the "Target" flag too, so this writes _target whenever either setter has
    // run.
    if (IsPropDirty("Target")) {
            args["target"] = ObjectToParam(this._target);
    }
    // ValueScript sets the "Value" flag too, so this writes _value whenever either setter has run.
    if (IsPropDirty("Value")) {
            args["value"] = ObjectToParam(this._value);
    }
    if (IsPropDirty("PropertyPath")) {
            // Sent as a plain string, with no parameter conversion.
            args["propertyPath"] = this._propertyPath;
    }
    }
    protected internal override void FromEventJson(BaseRendererControl control, Dictionary<string, object> args)
    {
        base.FromEventJson(control, args);
        // The parent is not notified while values from the event are copied in.
        this.SuppressParentNotify = true;
                if (args.ContainsKey("target")) {
                    // No type name is given, so the value is converted without a target element
                    // type. The same applies to Value below.
                    Target = ConvertReturnValue(args["target"], null, false);
        }
                if (args.ContainsKey("value")) {
                    Value = ConvertReturnValue(args["value"], null, false);
        }
                if (args.ContainsKey("propertyPath")) {
                    PropertyPath = ReturnToString(args["propertyPath"]);
        }
        this.SuppressParentNotify = false;
    }
    //</doc-exclude>
}
    //</code-sample>
}
