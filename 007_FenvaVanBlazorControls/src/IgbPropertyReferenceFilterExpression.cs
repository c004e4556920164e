using Microsoft.AspNetCore.Components;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Text.Json;

namespace FenvaVan.Blazor.Controls
{
    //<code-sample path="IgbPropertyReferenceFilterExpression.cs" region="full" />
    /// <summary>
    /// Represents a Property Reference Filter Expression.
    /// </summary>
    public class IgbPropertyReferenceFilterExpression : IgbFilterExpression
    {
        public override string Type => "PropertyReferenceFilterExpression";

        private static bool _marshalByValue = true;
        public IgbPropertyReferenceFilterExpression() { }
        /// <summary>
        /// Gets a value indicating whether this expression is a property reference.
        /// </summary>
        public override bool IsPropertyReference
        {
            // Only this class and subclasses can set it. From outside, the value arrives through
            // FromEventJson.
            get { return this._isPropertyReference; }
            protected set
            {
                // Marks dirty on the first assignment even when the value is false, so the flag is
                // sent once.
                if (this._isPropertyReference != value || !IsPropDirty("IsPropertyReference")) {
                    MarkPropDirty("IsPropertyReference");
                }
                this._isPropertyReference = value;
            }
        }
        bool _isPropertyReference;
        /// <summary>
        /// Gets the precedence of the filter expression.
        /// </summary>
        public override int Precedence
        {
            get { return this._precedence; }
            protected set
            {
                // Marks dirty on the first assignment even when the value is 0.
                if (this._precedence != value || !IsPropDirty("Precedence")) {
                    MarkPropDirty("Precedence");
                }
                this._precedence = value;
            }
        }
        int _precedence;
        /// <summary>
        /// Gets or sets the property reference.
        /// </summary>
        [Parameter]
        
        public string PropertyReference
        {
            get { return this._propertyReference; }
            set
            {
                if (this._propertyReference != value || !IsPropDirty("PropertyReference")) {
                    MarkPropDirty("PropertyReference");
                }
                this._propertyReference = value;
            }
        }
        string _propertyReference;
        
        
public override object FindByName(string name) {
    var baseResult = base.FindByName(name);
    if (baseResult != null) return baseResult;
    return null;
} 

    internal override void SerializeCore(RendererSerializer ser) {
        base.SerializeCore(ser);
    
    // Only PropertyReference is serialized. IsPropertyReference and Precedence go only through the
    // event payload.
    if (IsPropDirty("PropertyReference")) {
            ser.AddStringProp("propertyReference", this._propertyReference);
    }
    }

    //<doc-exclude>
    protected internal override void ToEventJson(BaseRendererControl control, Dictionary<string, object> args) {
        base.ToEventJson(control, args);
    
    if (IsPropDirty("IsPropertyReference")) {
            // Sent as a lowercase string, so true becomes "true" rather than "True".
            args["isPropertyReference"] = this._isPropertyReference.ToString().ToLower();
    }
    if (IsPropDirty("Precedence")) {
            // Sent as a string, so a precedence of 5 becomes "5". ReturnToInt reads it back.
            args["precedence"] = this._precedence.ToString();
    }
    if (IsPropDirty("PropertyReference")) {
            args["propertyReference"] = this._propertyReference;
    }
    }
    protected internal override void FromEventJson(BaseRendererControl control, Dictionary<string, object> args)
    {
        base.FromEventJson(control, args);
        // The parent is not notified while the setters below mark the properties dirty.
        this.SuppressParentNotify = true;
                if (args.ContainsKey("isPropertyReference")) {
                    IsPropertyReference = ReturnToBoolean(args["isPropertyReference"]);
        }
                if (args.ContainsKey("precedence")) {
                    Precedence = ReturnToInt(args["precedence"]);
        }
                if (args.ContainsKey("propertyReference")) {
                    PropertyReference = ReturnToString(args["propertyReference"]);
        }
        this.SuppressParentNotify = false;
    }
    //</doc-exclude>
}
    //</code-sample>
}
