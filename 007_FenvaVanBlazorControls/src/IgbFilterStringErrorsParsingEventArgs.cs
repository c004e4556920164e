using System;
using System.Collections.Generic;
using Microsoft.AspNetCore.Components;
using Microsoft.JSInterop;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Event payload with a property name and the error text from a filter string parse. Values
    /// travel both ways: ToEventJson writes them into the event arguments and FromEventJson reads
    /// them back.
    /// </summary>
    public class IgbFilterStringErrorsParsingEventArgs : BaseRendererElement
    {
        #region Member vars

        string _propertyName;
        string _errors;
        #endregion
        #region Type Property
        public override string Type => "FilterStringErrorsParsingEventArgs";

        #endregion

        #region Constructor
        public IgbFilterStringErrorsParsingEventArgs() : base()
        {

        }
        #endregion

        #region Public Properties
        /// <summary>
        /// Gets the property name.
        /// </summary>
        [Parameter]
        public string PropertyName
        {
            get
            {
                return _propertyName;
            }
            set
            {
                // Marks dirty on a change, and also on the first assignment even when the value
                // equals the current field, so an explicit null is still sent once.
                if (_propertyName != value || !IsPropDirty("PropertyName"))
                {
                    MarkPropDirty("PropertyName");
                }
                _propertyName = value;
            }
        }
        /// <summary>
        /// Gets the errors.
        /// </summary>
        [Parameter]
        public string Errors
        {
            get
            {
                return _errors;
            }
            set
            {
                if (_errors != value || !IsPropDirty("Errors"))
                {
                    MarkPropDirty("Errors");
                }
                _errors = value;
            }
        }
        #endregion
        #region FindByName
        public override object FindByName(string name)
        {
            var c = base.FindByName(name);
            if (c != null) return c;
            return null;
        }
        #endregion

        #region Serialize
        internal override void SerializeCore(RendererSerializer ser)
        {
            base.SerializeCore(ser);
            // Base fields are written first, then only the dirty properties.
            if (IsPropDirty("PropertyName"))
            {
                ser.AddStringProp("propertyName", _propertyName);
            }
            if (IsPropDirty("Errors"))
            {
                ser.AddStringProp("errors", _errors);
            }
        }
        #endregion
        #region Event Serializers


        #region ToEventJson
        /// <summary>
        /// Serializes to a string within the context of particular control .
        /// </summary>
        /// <param name="control">The control.</param>
        /// <param name="args">Event arguments</param>
        protected internal override void ToEventJson(BaseRendererControl control, Dictionary<string, object> args)
        {
            base.ToEventJson(control, args);
            // Only dirty values are added to args. Keys of clean properties are left out rather
            // than set to null.
            if (IsPropDirty("PropertyName"))
            {
                args["propertyName"] = _propertyName;
            }
            if (IsPropDirty("Errors"))
            {
                args["errors"] = _errors;
            }
        }
        #endregion
        #region FromEventJson
        /// <summary>
        /// Updates self from string within the context of particular control .
        /// </summary>
        /// <param name="control">The control.</param>
        /// <param name="args">Event arguments</param>
        protected internal override void FromEventJson(BaseRendererControl control, Dictionary<string, object> args)
        {
            base.FromEventJson(control, args);
            // The assignments below go through the public setters, so they mark the properties
            // dirty. A key missing from args leaves its property unchanged. There is no
            // try/finally, so a conversion that throws leaves SuppressParentNotify set.
            SuppressParentNotify = true;
            if (args.ContainsKey("propertyName"))
            {
                PropertyName = ReturnToString(args["propertyName"]);
            }
            if (args.ContainsKey("errors"))
            {
                Errors = ReturnToString(args["errors"]);
            }
            SuppressParentNotify = false;
        }
        #endregion

        #endregion
    }
}
