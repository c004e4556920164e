namespace FenvaVan.Blazor.Controls
{
    using Microsoft.AspNetCore.Components;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Text.Json;
    using System.Text.Json.Serialization;
    
    /// <summary>
    /// Payload raised when a filter string fails to parse. It names the affected property and
    /// carries the error text, both as plain strings.
    /// </summary>
    public class IgbGridConditionFilterStringErrorsParsingEventArgs : BaseRendererElement
    {
        private string? _propertyName;
        private string? _errors;

        /// <summary>
        /// The type name.
        /// </summary>
        public override string Type => "GridConditionFilterStringErrorsParsingEventArgs";

        /// <summary>
        /// Initializes a new instance of type <see cref="IgbGridConditionFilterStringErrorsParsingEventArgs"/>.
        /// </summary>
        public IgbGridConditionFilterStringErrorsParsingEventArgs()
        {
            
        }

        /// <summary>
        /// <p>
        /// Sets or gets the name of the property to which the conditional style is applied.
        /// </p>
        /// <p>
        /// Description: Specifies the affected property.
        /// </p>
        /// <p>
        /// Readonly: False
        /// </p>
        /// <p>
        /// Type: <see "string"/>
        /// </p>
        /// </summary>
        [Parameter]
        public string? PropertyName
        {
            get => _propertyName;
            set
            {
                // The first assignment marks the property dirty even when the value is null, so
                // the key is included in the event JSON.
                if (_propertyName != value || !IsPropDirty(nameof(PropertyName)))
                {
                    MarkPropDirty(nameof(PropertyName));
                }

                _propertyName = value;
            }
        }
        /// <summary>
        /// <p>
        /// Sets or gets the parsing errors.
        /// </p>
        /// <p>
        /// Description: Specifies the parsing errors.
        /// </p>
        /// <p>
        /// Readonly: False
        /// </p>
        /// <p>
        /// Type: <see "string"/>
        /// </p>
        /// </summary>
        [Parameter]
        public string? Errors
        {
            get => _errors;
            set
            {
                if (_errors != value || !IsPropDirty(nameof(Errors)))
                {
                    MarkPropDirty(nameof(Errors));
                }

                _errors = value;
            }
        }

        /// <summary>
        /// Called from the parent component to get a child by name.
        /// </summary>
        public override object? FindByName(string name)
        {
            var intRes = base.FindByName(name);
             if (intRes != null)
            {
                return intRes;
            }
        
            return null;
        }
        internal override void SerializeCore(RendererSerializer ser)
        {
            base.SerializeCore(ser);
            // Only dirty properties are written. A property that was never assigned is omitted
            // rather than sent as null.
            if (IsPropDirty(nameof(PropertyName)))
            {
                ser.AddStringProp("propertyName", _propertyName);
            }
            if (IsPropDirty(nameof(Errors)))
            {
                ser.AddStringProp("errors", _errors);
            }
        }
        protected internal override void ToEventJson(BaseRendererControl control, Dictionary<string, object?> args)
        {
            base.ToEventJson(control, args);
            // Mirrors SerializeCore: an unassigned property leaves no key in args.
            if (IsPropDirty(nameof(PropertyName)))
            {
                args["propertyName"] = _propertyName;
            }
            if (IsPropDirty(nameof(Errors)))
            {
                args["errors"] = _errors;
            }
        }

        // to convert the event json to the right type:
        protected internal override void FromEventJson(BaseRendererControl control, Dictionary<string, object?> args)
        {
            base.FromEventJson(control, args);
            // Parent notification is suppressed while the payload is copied in, so the setters
            // below mark properties dirty without notifying the parent. It is re-enabled at the
            // end.
            SuppressParentNotify = true;
            // A missing key leaves the current value unchanged.
            if (args.ContainsKey("propertyName"))
            {
                this.PropertyName = ReturnToString(args["propertyName"]);
            }
            if (args.ContainsKey("errors"))
            {
                this.Errors = ReturnToString(args["errors"]);
            }
            SuppressParentNotify = false;
        }
    }
}
