using System;
using System.Threading.Tasks;
using System.Collections.Generic;
using Microsoft.AspNetCore.Components;
using Microsoft.JSInterop;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Same members as IgbForOfState, but it is a plain BaseRendererElement used as the Detail of
    /// IgbForOfStateEventArgs.
    /// </summary>
    public class IgbForOfStateDetail : BaseRendererElement
    {
        private double _startIndex;

        private double _chunkSize;

        public override string Type { get { return "WebForOfStateDetail"; } }

        
        /// <summary>
        /// Inits a new instance of the <see cref="IgbForOfStateDetail"/> class.
        /// </summary>        
        public IgbForOfStateDetail()
        {
            
        }

        [Parameter]
        public double StartIndex
        {
            get
            {
                return this._startIndex;
            }
            set
            {
                // Marks dirty on the first assignment or on a change; a repeat assignment of an
                // equal value after that is not re-marked.
                if ((this._startIndex != value || !this.IsPropDirty("StartIndex")))
                {
                    this.MarkPropDirty("StartIndex");
                }

                this._startIndex = value;
            }
        }

        [Parameter]
        public double ChunkSize
        {
            get
            {
                return this._chunkSize;
            }
            set
            {
                // Same dirty rule as StartIndex. The field is stored on every assignment.
                if ((this._chunkSize != value || !this.IsPropDirty("ChunkSize")))
                {
                    this.MarkPropDirty("ChunkSize");
                }

                this._chunkSize = value;
            }
        }

        /// <summary>
        /// Overrides base method to set on any properties/events/collections that we have defined.
        /// </summary>
        /// <returns>Returns the first object that it finds with the corresponding id.</returns>
        public override object FindByName(string name)
        {
            object obj = base.FindByName(name);
            if (obj != null)
            {
                return obj;
            }

            return null;
        }

        /// <summary>
        /// The argument is wrapped by ObjectToParam and tagged "Json". Keep the tag array the same
        /// length as the argument array.
        /// </summary>
        public async Task SetNativeElementAsync(object element)
        {
            await this.InvokeMethod("setNativeElement", new object[] { ObjectToParam(element) }, new string[] { "Json" });
        }

        public void SetNativeElement(object element)
        {
            // The blocking counterpart of SetNativeElementAsync, issuing the same
            // "setNativeElement" call.
            this.InvokeMethodSync("setNativeElement", new object[] { ObjectToParam(element) }, new string[] { "Json" });
        }

        /// <summary>
        /// Serializes all the properties of this instance into a host serialization operation.
        /// </summary>
        internal override void SerializeCore(RendererSerializer ser)
        {
            base.SerializeCore(ser);

            if (this.IsPropDirty("StartIndex"))
            {
                // Numbers are written only when dirty, so an untouched detail serializes only what
                // the base adds.
                ser.AddNumberProp("startIndex", this._startIndex);
            }

            if (this.IsPropDirty("ChunkSize"))
            {
                ser.AddNumberProp("chunkSize", this._chunkSize);
            }
        }
        /// <summary>
        /// Returns the properties of this class as a dictionary of values.
        /// </summary>
        /// <param name="control">The BaseRendererControl through which we are producing the event args.</param>
        protected internal override void ToEventJson(BaseRendererControl control, Dictionary<string, Object> args)
        {
            base.ToEventJson(control, args);

            if (this.IsPropDirty("StartIndex"))
            {
                // Stringified for event JSON, e.g. 40 becomes "40", while SerializeCore sends a
                // real number.
                args["startIndex"] = this._startIndex.ToString(); // number
            }

            if (this.IsPropDirty("ChunkSize"))
            {
                args["chunkSize"] = this._chunkSize.ToString(); // number
            }
        }
        /// <summary>
        /// Fills the properties and events of this class from an evnet args hash.
        /// </summary>
        /// <param name="control">The BaseRendererControl through which we are firing the event.</param>
        protected internal override void FromEventJson(BaseRendererControl control, Dictionary<string, Object> args)
        {
            base.FromEventJson(control, args);

            SuppressParentNotify = true;

            if (args.ContainsKey("startIndex")) {
                // Read back with ReturnToDouble, matching the string form written by ToEventJson.
                StartIndex = ReturnToDouble(args["startIndex"]);
            }

            if (args.ContainsKey("chunkSize")) {
                ChunkSize = ReturnToDouble(args["chunkSize"]);
            }

            this.SuppressParentNotify = false;
        }

        private static bool _marshalByValue = true;
    }

}
