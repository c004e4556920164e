using System;
using System.Collections.Generic;
using Microsoft.AspNetCore.Components;
using Microsoft.JSInterop;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Event data for formatting summary text. A property is written out only after it has been
    /// marked dirty.
    /// </summary>
    public class IgbFormatSummaryTextEventArgs : BaseRendererElement
    {
        private string _field;

        private string _displayName;

        private string _summaryResultRef;

        private object _summaryResult;

        private string _summaryResultScript;

        private string _formattedResult;

        private string _formattedText;

        public override string Type { get { return "FormatSummaryTextEventArgs"; } }

        
        /// <summary>
        /// Inits a new instance of the <see cref="IgbFormatSummaryTextEventArgs"/> class.
        /// </summary>        
        public IgbFormatSummaryTextEventArgs()
        {
            
        }

        [Parameter]
        public string Field
        {
            get
            {
                return this._field;
            }
            set
            {
                // Marks dirty when the value changes or was never marked, so the first assignment
                // counts even if it equals the default. The field is stored either way.
                if ((this._field != value || !this.IsPropDirty("Field")))
                {
                    this.MarkPropDirty("Field");
                }
				 
                this._field = value;
            }
        }

        [Parameter]
        public string DisplayName
        {
            get
            {
                return this._displayName;
            }
            set
            {
                if ((this._displayName != value || !this.IsPropDirty("DisplayName")))
                {
                    this.MarkPropDirty("DisplayName");
                }
				 
                this._displayName = value;
            }
        }

        [Parameter]
        public object SummaryResult
        {
            get
            {
                return this._summaryResult;
            }
            set
            {
                // The old value is captured first so OnRefChanged receives both the old and the
                // new object.
                object oldValue = this._summaryResult;

                // Unlike the string setters, the field is assigned only inside this branch.
                // Re-assigning the same object after it is already dirty changes nothing.
                if ((oldValue != value || !this.IsPropDirty("SummaryResult")))
                {
                    this.MarkPropDirty("SummaryResult");

                    this._summaryResult = value;

                    // The callback records the reference name and marks SummaryResultRef dirty, so
                    // the name and the value change together.
                    this.OnRefChanged("SummaryResult", oldValue, value, false, false, (refName, old, newValue) =>
                    {
                        this._summaryResultRef = refName;
                        this.MarkPropDirty("SummaryResultRef");
                    });
                }
            }
        }

        [Parameter]
        public string SummaryResultScript
        {
            get
            {
                return this._summaryResultScript;
            }
            set
            {
                string oldValue = this._summaryResultScript;

                // This shares the "SummaryResult" dirty key and ref name with SummaryResult, so
                // both setters feed one flag. The script variant passes true where SummaryResult
                // passes false.
                if ((oldValue != value || !this.IsPropDirty("SummaryResult")))
                {
                    this.MarkPropDirty("SummaryResult");

                    this._summaryResultScript = value;

                    this.OnRefChanged("SummaryResult", oldValue, value, true, false, (refName, old, newValue) =>
                    {
                        this._summaryResultRef = refName;
                        this.MarkPropDirty("SummaryResultRef");
                    });
                }
            }
        }

        [Parameter]
        public string FormattedResult
        {
            get
            {
                return this._formattedResult;
            }
            set
            {
                if ((this._formattedResult != value || !this.IsPropDirty("FormattedResult")))
                {
                    this.MarkPropDirty("FormattedResult");
                }
				 
                this._formattedResult = value;
            }
        }

        [Parameter]
        public string FormattedText
        {
            get
            {
                return this._formattedText;
            }
            set
            {
                if ((this._formattedText != value || !this.IsPropDirty("FormattedText")))
                {
                    this.MarkPropDirty("FormattedText");
                }
				 
                this._formattedText = value;
            }
        }

		/// <summary>
        /// Overrides base method to set on any properties/events/collections that we have defined.
        /// </summary>
        /// <returns>Returns the first object that it finds with the corresponding id.</returns>        
        public override object FindByName(string name)
        {
            // This class has no named children of its own, so it returns the base result or null.
            object obj = base.FindByName(name);
            if (obj != null)
            {
                return obj;
            }

            return null;
        }
        /// <summary>
        /// Serializes all the properties of this instance into a host serialization operation.
        /// </summary>
        internal override void SerializeCore(RendererSerializer ser)
        {
            base.SerializeCore(ser);

            // Only the four string properties are written here. SummaryResult goes out through
            // ToEventJson instead.
            if (this.IsPropDirty("Field"))
            {
                ser.AddStringProp("field", this._field);
            }

            if (this.IsPropDirty("DisplayName"))
            {
                ser.AddStringProp("displayName", this._displayName);
            }

            if (this.IsPropDirty("FormattedResult"))
            {
                ser.AddStringProp("formattedResult", this._formattedResult);
            }

            if (this.IsPropDirty("FormattedText"))
            {
                ser.AddStringProp("formattedText", this._formattedText);
            }
        }
        /// <summary>
        /// Returns the properties of this class as a dictionary of values.
        /// </summary>
        /// <param name="control">The BaseRendererControl through which we are producing the event args.</param>
        protected internal override void ToEventJson(BaseRendererControl control, Dictionary<string, Object> args)
        {
            base.ToEventJson(control, args);

            // Only dirty properties are added, so a missing key means the value was not set.
            if (this.IsPropDirty("Field"))
            {
                args["field"] = this._field;
            }

            if (this.IsPropDirty("DisplayName"))
            {
                args["displayName"] = this._displayName;
            }

            if (this.IsPropDirty("SummaryResult"))
            {
                // The object goes through ObjectToParam, while the strings are stored as they are.
                args["summaryResult"] = ObjectToParam(this._summaryResult);
            }

            if (this.IsPropDirty("FormattedResult"))
            {
                args["formattedResult"] = this._formattedResult;
            }

            if (this.IsPropDirty("FormattedText"))
            {
                args["formattedText"] = this._formattedText;
            }
        }
        /// <summary>
        /// Fills the properties and events of this class from an evnet args hash.
        /// </summary>
        /// <param name="control">The BaseRendererControl through which we are firing the event.</param>
        protected internal override void FromEventJson(BaseRendererControl control, Dictionary<string, Object> args)
        {
            base.FromEventJson(control, args);

            // This stays true while the setters below run and is cleared at the end.
            SuppressParentNotify = true;

            // Only keys present in args are applied; absent keys leave current values alone. Each
            // assignment goes through its setter and marks the property dirty.
            if (args.ContainsKey("field")) {
                Field = ReturnToString(args["field"]);
            }

            if (args.ContainsKey("displayName")) {
                DisplayName = ReturnToString(args["displayName"]);
            }

            if (args.ContainsKey("summaryResult")) {
                // Converted with no type name and false, unlike the typed details elsewhere, which
                // pass true.
                SummaryResult = ConvertReturnValue(args["summaryResult"], null, false);
            }

            if (args.ContainsKey("formattedResult")) {
                FormattedResult = ReturnToString(args["formattedResult"]);
            }

            if (args.ContainsKey("formattedText")) {
                FormattedText = ReturnToString(args["formattedText"]);
            }

            this.SuppressParentNotify = false;
        }
    }

}
