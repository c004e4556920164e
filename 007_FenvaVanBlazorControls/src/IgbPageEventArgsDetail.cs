using System;
using Microsoft.AspNetCore.Components;
using System.Collections.Generic;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.JSInterop;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Holds the previous and current page indexes of a page event, stored as doubles.
    /// </summary>
    public class IgbPageEventArgsDetail : IgbBaseEventArgsDetail
    {
        private double _previous;
		private double _current;

        /// <inheritdoc />
        public override string Type => "WebPageEventArgsDetail";

        /// <summary>
        /// Initializes a new instance of <see cref="IgbPageEventArgsDetail"/>.
        /// </summary>
        public IgbPageEventArgsDetail()
        {

        }

        /// <summary>
        /// Gets the previous page index.
        ///
        /// </summary>
        [Parameter]
        public double Previous
        {
            get
            {
                return this._previous;
            }
            set
            {
                // The first assignment marks Previous dirty even if the value equals the default
                // 0, so it is still sent.
                if (this._previous != value || !this.IsPropDirty("Previous"))
                {
                    this.MarkPropDirty("Previous");
                }
                this._previous = value;
            }
       	}

        /// <summary>
        /// Gets the next page index.
        /// </summary>
        [Parameter]
        public double Current
        {
            get
            {
                return this._current;
            }
            set
            {
                if (this._current != value || !this.IsPropDirty("Current"))
                {
                    this.MarkPropDirty("Current");
                }
                this._current = value;
            }
       	}

        public override object FindByName(string name)
        {
            var item = base.FindByName(name);
            if (item != null)
            {
                return item;
            }

			return null;
        }

        internal override void SerializeCore(RendererSerializer ser)
        {
            base.SerializeCore(ser);
            if (this.IsPropDirty("Previous"))
            {
                // Dirty values are written here as numbers but passed as strings in ToEventJson.
                ser.AddNumberProp("previous", this._previous);
            }
			if (this.IsPropDirty("Current"))
			{
				ser.AddNumberProp("current", this._current);
			}
        }

        protected internal override void ToEventJson(BaseRendererControl control, Dictionary<string, object> args)
        {
            base.ToEventJson(control, args);
            if (this.IsPropDirty("Previous"))
            {
                // ReturnToDouble in FromEventJson reads these strings back.
                args["previous"] = this._previous.ToString();
            }
			if (this.IsPropDirty("Current"))
			{
				args["current"] = this._current.ToString();
			}
        }

        protected internal override void FromEventJson(BaseRendererControl control, Dictionary<string, object> args)
        {
            base.FromEventJson(control, args);
            // Setters run with parent notification suppressed. A missing "previous" or "current"
            // key keeps the existing value.
            this.SuppressParentNotify = true;
            if (args.ContainsKey("previous"))
            {
                this.Previous = ReturnToDouble(args["previous"]);
            }
			if (args.ContainsKey("current"))
			{
				this.Current = ReturnToDouble(args["current"]);
			}
            this.SuppressParentNotify = false;
        }

        private static bool _marshalByValue = true;
    }
}
