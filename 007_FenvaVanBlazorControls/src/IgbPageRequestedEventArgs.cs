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
    /// Raised when remote data asks for a page or for the schema. RequestId ties the eventual
    /// answer to this request.
    /// </summary>
    public class IgbPageRequestedEventArgs : BaseRendererElement
    {
        private bool _isSchemaRequest;
		private int _requestId;
		private int _dataSourceId;
		private int _pageIndex;
		private int _pageSize;

        /// <inheritdoc />
        public override string Type => "PageRequestedEventArgs";

        /// <summary>
        /// Initializes a new instance of <see cref="IgbPageRequestedEventArgs"/>.
        /// </summary>
        public IgbPageRequestedEventArgs()
        {

        }

        /// <summary>
        /// Gets whether or not the request concerns the schema, which could be either IgbDataSourceSchema instance or a description serialized as a JSON.
        ///
        /// </summary>
        [Parameter]
        public bool IsSchemaRequest
        {
            get
            {
                return this._isSchemaRequest;
            }
            set
            {
                // The first assignment marks the flag dirty even for false, so an explicit false
                // is still sent. Later equal values change nothing.
                if (this._isSchemaRequest != value || !this.IsPropDirty("IsSchemaRequest"))
                {
                    this.MarkPropDirty("IsSchemaRequest");
                }
                this._isSchemaRequest = value;
            }
       	}

        /// <summary>
        /// Gets the ID of the request, this value should be preseved by the person supplying the schema or data as this allows for asynchronous population of those respective requests.
        /// </summary>
        [Parameter]
        public int RequestId
        {
            get
            {
                return this._requestId;
            }
            set
            {
                // The supplier of data or schema must keep this ID unchanged, because it is what
                // matches an asynchronous answer to its request.
                if (this._requestId != value || !this.IsPropDirty("RequestId"))
                {
                    this.MarkPropDirty("RequestId");
                }
                this._requestId = value;
            }
       	}

        /// <summary>
        /// Gets the data source on which the event is raised.
        /// </summary>
        [Parameter]
        public int DataSourceId
        {
            get
            {
                return this._dataSourceId;
            }
            set
            {
                if (this._dataSourceId != value || !this.IsPropDirty("DataSourceId"))
                {
                    this.MarkPropDirty("DataSourceId");
                }
                this._dataSourceId = value;
            }
       	}

        /// <summary>
        /// Gets the current page.
        ///
        /// </summary>
        [Parameter]
        public int PageIndex
        {
            get
            {
                return this._pageIndex;
            }
            set
            {
                if (this._pageIndex != value || !this.IsPropDirty("PageIndex"))
                {
                    this.MarkPropDirty("PageIndex");
                }
                this._pageIndex = value;
            }
       	}

        /// <summary>
        /// Gets the current page size.
        /// </summary>
        [Parameter]
        public int PageSize
        {
            get
            {
                return this._pageSize;
            }
            set
            {
                if (this._pageSize != value || !this.IsPropDirty("PageSize"))
                {
                    this.MarkPropDirty("PageSize");
                }
                this._pageSize = value;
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
            // Each field is written only when dirty. A false IsSchemaRequest or a page index of 0
            // is sent only if it was assigned.
            if (this.IsPropDirty("IsSchemaRequest"))
            {
                ser.AddBooleanProp("isSchemaRequest", this._isSchemaRequest);
            }
			if (this.IsPropDirty("RequestId"))
			{
				ser.AddNumberProp("requestId", this._requestId);
			}
			if (this.IsPropDirty("DataSourceId"))
			{
				ser.AddNumberProp("dataSourceId", this._dataSourceId);
			}
			if (this.IsPropDirty("PageIndex"))
			{
				ser.AddNumberProp("pageIndex", this._pageIndex);
			}
			if (this.IsPropDirty("PageSize"))
			{
				ser.AddNumberProp("pageSize", this._pageSize);
			}
        }

        protected internal override void ToEventJson(BaseRendererControl control, Dictionary<string, object> args)
        {
            base.ToEventJson(control, args);
            if (this.IsPropDirty("IsSchemaRequest"))
            {
                // bool.ToString gives "True" or "False". Lowercasing yields "true" or "false", the
                // JSON literal form that ReturnToBoolean reads back.
                args["isSchemaRequest"] = this._isSchemaRequest.ToString().ToLower();
            }
			if (this.IsPropDirty("RequestId"))
			{
				// Integer fields are passed as strings and parsed back with ReturnToInt.
				args["requestId"] = this._requestId.ToString();
			}
			if (this.IsPropDirty("DataSourceId"))
			{
				args["dataSourceId"] = this._dataSourceId.ToString();
			}
			if (this.IsPropDirty("PageIndex"))
			{
				args["pageIndex"] = this._pageIndex.ToString();
			}
			if (this.IsPropDirty("PageSize"))
			{
				args["pageSize"] = this._pageSize.ToString();
			}
        }

        protected internal override void FromEventJson(BaseRendererControl control, Dictionary<string, object> args)
        {
            base.FromEventJson(control, args);
            // Incoming values go through the setters with parent notification suppressed, which
            // marks each supplied field dirty. Keys that are absent leave their fields unchanged.
            this.SuppressParentNotify = true;
            if (args.ContainsKey("isSchemaRequest"))
            {
                this.IsSchemaRequest = ReturnToBoolean(args["isSchemaRequest"]);
            }
			if (args.ContainsKey("requestId"))
			{
				this.RequestId = ReturnToInt(args["requestId"]);
			}
			if (args.ContainsKey("dataSourceId"))
			{
				this.DataSourceId = ReturnToInt(args["dataSourceId"]);
			}
			if (args.ContainsKey("pageIndex"))
			{
				this.PageIndex = ReturnToInt(args["pageIndex"]);
			}
			if (args.ContainsKey("pageSize"))
			{
				this.PageSize = ReturnToInt(args["pageSize"]);
			}
            this.SuppressParentNotify = false;
        }
    }
}
