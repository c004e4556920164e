using Microsoft.AspNetCore.Components;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Text.Json;

namespace FenvaVan.Blazor.Controls
{
    //<code-sample path="IgbPropertyEditorPropertyDescriptionChangedEventArgs.cs" region="full" />
    /// <summary>
    /// Property Editor Property Description Changed Event Args.
    /// </summary>
    public class IgbPropertyEditorPropertyDescriptionChangedEventArgs : BaseRendererElement
    {
        public override string Type => "PropertyEditorPropertyDescriptionChangedEventArgs";
        public IgbPropertyEditorPropertyDescriptionChangedEventArgs() { }
        /// <summary>
        /// The internal value of the new value.
        /// </summary>
        // the _private member variable is created without initting
        // in case [Parameter] wants to initialize the value we don't
        // want to write it twice
        [Parameter]
        
        public object NewValue
        {
            get { return this._newValue; }
            set
            {
                // Marks dirty on the first assignment even when the value equals the current one,
                // so an explicit null is still sent once.
                if (this._newValue != value || !IsPropDirty("NewValue")) {
                    MarkPropDirty("NewValue");
                }
                this._newValue = value;
            }
        }
        object _newValue;
        
        
public override object FindByName(string name) {
    var baseResult = base.FindByName(name);
    if (baseResult != null) return baseResult;
    return null;
} 

    internal override void SerializeCore(RendererSerializer ser) {
        base.SerializeCore(ser);
    
    if (IsPropDirty("NewValue")) {
            // Sent as a primitive, with no object-reference conversion.
            ser.AddPrimitiveProp("newValue", this._newValue);
    }
    }

    //<doc-exclude>
    protected internal override void ToEventJson(BaseRendererControl control, Dictionary<string, object> args) {
        base.ToEventJson(control, args);
    
    // Only a NewValue that has been assigned goes into the payload. An untouched one is left out
    // rather than sent as null.
    if (IsPropDirty("NewValue")) {
            args["newValue"] = ObjectToParam(this._newValue);
    }
    }
    protected internal override void FromEventJson(BaseRendererControl control, Dictionary<string, object> args)
    {
        base.FromEventJson(control, args);
        // Assignments below go through the setter so NewValue is marked dirty and round-trips, but
        // the parent is not notified while they run.
        this.SuppressParentNotify = true;
                if (args.ContainsKey("newValue")) {
                    // Read back as a primitive to match how it is serialized.
                    NewValue = ReturnToPrimitive(args["newValue"]);
        }
        this.SuppressParentNotify = false;
    }
    //</doc-exclude>
}
    //</code-sample>
}
