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
    /// Event arguments for a page change. They carry the new page index and, optionally, that
    /// page's data.
    /// </summary>
    public class IgbPageChangedEventArgs : BaseRendererElement
    {
        private int _page;
		private string _dataRef;
		private object[] _data;
		private string _dataScript;

        /// <inheritdoc />
        public override string Type => "PageChangedEventArgs";

        /// <summary>
        /// Initializes a new instance of <see cref="IgbPageChangedEventArgs"/>.
        /// </summary>
        public IgbPageChangedEventArgs()
        {

        }

        /// <summary>
        /// Gets the current page index.
        ///
        /// </summary>
        [Parameter]
        public int Page
        {
            get
            {
                return this._page;
            }
            set
            {
                // The first assignment marks Page dirty even when it equals the current value, so
                // an explicit 0 is still sent. Later assignments of an equal value leave the dirty
                // state as it is.
                if (this._page != value || !this.IsPropDirty("Page"))
                {
                    this.MarkPropDirty("Page");
                }
                this._page = value;
            }
       	}

        /// <summary>
        /// Gets the page data.
        /// </summary>
        [Parameter]
        public object[] Data
        {
            get
            {
                return this._data;
            }
            set
			{
				var prev = this._data;
                if (this._data != value || !this.IsPropDirty("Data"))
                {
                    this.MarkPropDirty("Data");
					this._data = value;
					// When the ref changes, the callback stores the new ref name and flags DataRef
					// so the reference is sent again.
					this.OnRefChanged("Data", prev, value, false, false, (refName, old, newValue) =>
								{
									this._dataRef = refName;
									this.MarkPropDirty("DataRef");
								});
                }
            }
       	}

		[Parameter]
		public string DataScript
		{
			get
			{
				return this._dataScript;
			}
			set
			{
				var prev = this._dataScript;
				// DataScript shares the "Data" dirty flag and ref name with the Data property.
				if (this._dataScript != value || !this.IsPropDirty("Data"))
				{
					this.MarkPropDirty("Data");
					this._dataScript = value;
					this.OnRefChanged("Data", prev, value, true, false, (refName, old, newValue) =>
								{
									this._dataRef = refName;
									this.MarkPropDirty("DataRef");
								});
				}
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
            // Only dirty properties are written, so fields never assigned are left out of the
            // output.
            if (this.IsPropDirty("Page"))
            {
                ser.AddNumberProp("page", this._page);
            }
			if (this.IsPropDirty("Data"))
			{
				ser.AddArrayProp("data", this._data);
			}
        }

        protected internal override void ToEventJson(BaseRendererControl control, Dictionary<string, object> args)
        {
            base.ToEventJson(control, args);
            if (this.IsPropDirty("Page"))
            {
                // Event arguments travel as strings, and ReturnToInt in FromEventJson reads them
                // back.
                args["page"] = this._page.ToString();
            }
			if (this.IsPropDirty("Data"))
			{
				args["data"] = ObjectArrayToParam(this._data);
			}
        }

        protected internal override void FromEventJson(BaseRendererControl control, Dictionary<string, object> args)
        {
            base.FromEventJson(control, args);
            // Parent notification is suppressed while incoming values go through the setters. Keys
            // that are absent leave the current values unchanged.
            this.SuppressParentNotify = true;
            if (args.ContainsKey("page"))
            {
                this.Page = ReturnToInt(args["page"]);
            }
			if (args.ContainsKey("data"))
			{
				this.Data = ReturnToObjectArray(args["data"]);
			}
            this.SuppressParentNotify = false;
        }
    }
}
