using System;
using Microsoft.AspNetCore.Components;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.JSInterop;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Wraps a browser-side paged data source. Every query below is a JS interop call made by
    /// method name.
    /// </summary>
    public class IgbPagedDataSource : IgbLocalDataSource
    {
        /// <inheritdoc />
        public override string Type => "PagedDataSource";

        /// <summary>
        /// Initializes a new instance of <see cref="IgbPagedDataSource"/>.
        /// </summary>
        public IgbPagedDataSource()
        {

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

		/// <summary>
		/// Returns a value indicting whether the item at the given index is a placeholder while awaiting further data population.
		/// </summary>
		/// <param name="index">index</param>
		public override async Task<bool> IsPlaceholderItemAsync(int index)
		{			
			// The type tag array matches the argument array one to one, here "Number" for the
			// index.
			var result = await this.InvokeMethod("isPlaceholderItem", new object[] { index }, new string[] { "Number" }, null);
			return ReturnToBoolean(result);
		}

        /// <summary>
		/// Returns a value indicting whether the item at the given index is a placeholder while awaiting further data population.
		/// </summary>
		/// <param name="index">index</param>
        public override bool IsPlaceholderItem(int index)
        {			
			// This is the synchronous counterpart. It blocks on the interop call and uses the same
			// method name and arguments as the async version.
			var result = this.InvokeMethodSync("isPlaceholderItem", new object[] { index }, new string[] { "Number" }, null);
			return ReturnToBoolean(result);
        }

		/// <summary>
		/// Returns the value of the data contained at the provided index for the provided value name.
		/// </summary>
		/// <param name="index">index</param>
		/// <param name="valueName">valueName</param>
		public override async Task<object> GetItemPropertyAtIndexAsync(int index, string valueName)
		{			
			// Tags are "Number" for the index and "String" for the value name. A null result
			// returns null before any conversion.
			var result = await this.InvokeMethod("getItemPropertyAtIndex", new object[] { index, this.StringToString(valueName) }, new string[] { "Number", "String" }, null);
			if (result == null) return null;
			var retval = this.ReturnToObject<object>(result);
			if (retval == null) return null;
			return retval;
		}

        /// <summary>
		/// Returns the value of the data contained at the provided index for the provided value name.
		/// </summary>
		/// <param name="index">index</param>
		/// <param name="valueName">valueName</param>
        public override object GetItemPropertyAtIndex(int index, string valueName)
        {			
			var result = this.InvokeMethodSync("getItemPropertyAtIndex", new object[] { index, this.StringToString(valueName) }, new string[] { "Number", "String" }, null);
			if (result == null) return null;
			var retval = this.ReturnToObject<object>(result);
			if (retval == null) return null;
			return retval;
        }

		/// <summary>
		/// Returns the value of the property for the current data at the provided index.
		/// </summary>
		/// <param name="item">item</param>
		/// <param name="propertyName">propertyName</param>
		public override async Task<object> GetItemPropertyAsync(object item, string propertyName)
		{			
			// The item is tagged "Json", so it goes through ObjectToParam rather than as a raw
			// object. The property name is tagged "String".
			var result = await this.InvokeMethod("getItemProperty", new object[] { this.ObjectToParam(item), this.StringToString(propertyName) }, new string[] { "Json", "String" }, null);
			if (result == null) return null;
			var retval = this.ReturnToObject<object>(result);
			if (retval == null) return null;
			return retval;
		}

        /// <summary>
		/// Returns the value of the property for the current data at the provided index.
		/// </summary>
		/// <param name="item">item</param>
		/// <param name="propertyName">propertyName</param>
        public override object GetItemProperty(object item, string propertyName)
        {			
			var result = this.InvokeMethodSync("getItemProperty", new object[] { this.ObjectToParam(item), this.StringToString(propertyName) }, new string[] { "Json", "String" }, null);
			if (result == null) return null;
			var retval = this.ReturnToObject<object>(result);
			if (retval == null) return null;
			return retval;
        }

		/// <summary>
		/// Sets the schema manually. This is useful for remote data that doesn't contain any metadata and the schema isn't provided via the WebPageRequestedEventArgs isSchemaRequest field.
		/// </summary>
		/// <param name="schema">schema</param>
		public async Task SetSchemaAsync(DataSourceSchema schema)
		{			
			// Use this when remote data carries no metadata and no schema arrives through a
			// request whose IsSchemaRequest is true.
			await this.InvokeMethod("setSchema", new object[] { this.ObjectToParam(schema) }, new string[] { "Json" }, null);
		}

        /// <summary>
		/// Sets the schema manually. This is useful for remote data that doesn't contain any metadata and the schema isn't provided via the WebPageRequestedEventArgs isSchemaRequest field.
		/// </summary>
		/// <param name="schema">schema</param>
        public void SetSchema(DataSourceSchema schema)
        {			
			// This makes the same call as SetSchemaAsync but waits synchronously and returns
			// nothing.
			this.InvokeMethodSync("setSchema", new object[] { this.ObjectToParam(schema) }, new string[] { "Json" }, null);
        }

        /// <summary>
        /// The class has no properties of its own, so serialization is left entirely to the base.
        /// </summary>
        internal override void SerializeCore(RendererSerializer ser)
        {
            base.SerializeCore(ser);
        }
    }
}
