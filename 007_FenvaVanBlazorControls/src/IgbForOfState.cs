using System;
using System.Threading.Tasks;
using System.Collections.Generic;
using Microsoft.AspNetCore.Components;
using Microsoft.JSInterop;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Start index and chunk size of a virtual list window. It derives from IgbBaseEventArgs, while
    /// IgbForOfStateDetail derives from BaseRendererElement.
    /// </summary>
    public class IgbForOfState : IgbBaseEventArgs
    {
        private double _startIndex;

        private double _chunkSize;

        public override string Type { get { return "WebForOfState"; } }

        
        /// <summary>
        /// Inits a new instance of the <see cref="IgbForOfState"/> class.
        /// </summary>        
        public IgbForOfState()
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
                // Marks dirty on the first assignment or on a change, so an explicit 0 is still
                // sent.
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
                // Same rule as StartIndex. Both are doubles, so fractional values pass through as
                // they are.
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
        /// The single argument goes through ObjectToParam. Its "Json" type hint must stay aligned
        /// with the argument array.
        /// </summary>
        public async Task SetNativeElementAsync(object element)
        {
            await this.InvokeMethod("setNativeElement", new object[] { ObjectToParam(element) }, new string[] { "Json" });
        }

        /// <summary>
        /// The same call as SetNativeElementAsync, but it goes through InvokeMethodSync and is not
        /// awaited.
        /// </summary>
        public void SetNativeElement(object element)
        {
            this.InvokeMethodSync("setNativeElement", new object[] { ObjectToParam(element) }, new string[] { "Json" });
        }

        /// <summary>
        /// Serializes all the properties of this instance into a host serialization operation.
        /// </summary>
        internal override void SerializeCore(RendererSerializer ser)
        {
            base.SerializeCore(ser);

            // Written as numbers only when dirty; unset values are omitted, not sent as 0.
            if (this.IsPropDirty("StartIndex"))
            {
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
                // Sent as text, e.g. 20 becomes "20". FromEventJson parses it back with
                // ReturnToDouble.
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
                // Assigning through the setter marks StartIndex dirty, so an echoed value is sent
                // again on the next serialization.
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
