using Microsoft.AspNetCore.Components;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Text.Json;

namespace FenvaVan.Blazor.Controls
{
    //<code-sample path="IgbPropertyEditorPropertyDescriptionCoercingValueEventArgs.cs" region="full" />
    /// <summary>
    /// Property Editor Property Description Coercing Value Event Args.
    /// </summary>
    public class IgbPropertyEditorPropertyDescriptionCoercingValueEventArgs : BaseRendererElement
    {
        public override string Type => "PropertyEditorPropertyDescriptionCoercingValueEventArgs";
        public IgbPropertyEditorPropertyDescriptionCoercingValueEventArgs() { }
        /// <summary>
        /// Gets or sets the internal value of the changed property.
        /// </summary>
        // the _private member variable is created without initting
        // in case [Parameter] wants to initialize the value we don't
        // want to write it twice
        [Parameter]
        
        public object Value
        {
            get { return this._value; }
            set
            {
                // Marks dirty on the first assignment even when the value equals the current one.
                if (this._value != value || !IsPropDirty("Value")) {
                    MarkPropDirty("Value");
                }
                this._value = value;
            }
        }
        object _value;
        
        /// <summary>
        /// Gets or sets the changed value when a complex object is manually changed.
        /// </summary>
        [Parameter]
        
        public IgbPropertyEditorDescriptionObject ComplexValue
        {
            get { return this._complexValue; }
            set
            {
                    // Always marks dirty, even for the same instance. The old child is detached
                    // before the new one is attached, so reassigning one instance detaches it and
                    // then attaches it again.
                    MarkPropDirty("ComplexValue");
                    if (this._complexValue != null)
                    {
                        DetachChild(this._complexValue);
                    }
                    if (value != null)
                    {
                        AttachChild(value);
                    }
                    this._complexValue = value;
            }
        }
        IgbPropertyEditorDescriptionObject _complexValue;
        
        /// <summary>
        /// Gets or sets the changed values when a list of complex objects is manually changed (Add, Remove, Edit value).
        /// </summary>
        public IgbPropertyEditorDescriptionObjectCollection ComplexValues
        {
            // Created on first read and bound to this element as "ComplexValues". Creating it does
            // not mark it dirty.
            get {
                if (this._complexValues == null) {
                    this._complexValues = new IgbPropertyEditorDescriptionObjectCollection(this, "ComplexValues");
                }

                return this._complexValues;
            }
            set
            {
                if (this._complexValues != value || !IsPropDirty("ComplexValues")) {
                    MarkPropDirty("ComplexValues");
                }
                this._complexValues = value;
            }
        }
        IgbPropertyEditorDescriptionObjectCollection _complexValues;
        
        
public override object FindByName(string name) {
    var baseResult = base.FindByName(name);
    if (baseResult != null) return baseResult;
	// Reads the field, so a lookup never creates the collection.
	if (this._complexValues != null && this._complexValues.HasName(name)) {
        return this._complexValues.FindByName(name);
    }
    return null;
} 

    internal override void SerializeCore(RendererSerializer ser) {
        base.SerializeCore(ser);
    
    if (IsPropDirty("Value")) {
            ser.AddPrimitiveProp("value", this._value);
    }
    if (IsPropDirty("ComplexValue")) {
            // The complex object is serialized as a whole, not as a reference name.
            ser.AddSerializableProp("complexValue", this._complexValue);
    }
    if (IsPropDirty("ComplexValues")) {
            var coll = this._complexValues;
            ser.AddCollectionProp<IgbPropertyEditorDescriptionObject>("complexValues", coll);
    }
    }

    //<doc-exclude>
    protected internal override void ToEventJson(BaseRendererControl control, Dictionary<string, object> args) {
        base.ToEventJson(control, args);
    
    if (IsPropDirty("Value")) {
            args["value"] = ObjectToParam(this._value);
    }
    if (IsPropDirty("ComplexValue")) {
            args["complexValue"] = ObjectToParam(this._complexValue);
    }
    // ToArray takes a snapshot of the collection for the payload.
    if (IsPropDirty("ComplexValues")) {
            var coll = this._complexValues;
            args["complexValues"] = ObjectArrayToParam(coll.ToArray());
    }
    }
    protected internal override void FromEventJson(BaseRendererControl control, Dictionary<string, object> args)
    {
        base.FromEventJson(control, args);
        // The parent is not notified while values from the event are copied in.
        this.SuppressParentNotify = true;
                if (args.ContainsKey("value")) {
                    Value = ReturnToPrimitive(args["value"]);
        }
                if (args.ContainsKey("complexValue")) {
                    // Converted into a description object through the ComplexValue setter, which
                    // detaches the old child and attaches the new one.
                    ComplexValue = (IgbPropertyEditorDescriptionObject)ConvertReturnValue(args["complexValue"], "PropertyEditorDescriptionObject", true);
        }
                if (args.ContainsKey("complexValues")) {
                    // Fills the existing collection instead of replacing it, which bypasses the
                    // setter. The dirty flag is therefore set explicitly on the next line so that
                    // ToEventJson sends the list back.
                    ComplexValues.Fill(this.ReturnToObjectArray<IgbPropertyEditorDescriptionObject>(args["complexValues"]));
                    MarkPropDirty("ComplexValues");
        }
        this.SuppressParentNotify = false;
    }
    //</doc-exclude>
}
    //</code-sample>
}
