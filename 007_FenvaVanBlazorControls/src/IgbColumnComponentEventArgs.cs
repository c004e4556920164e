using System;
using System.Collections.Generic;
using FenvaVan.Blazor.Controls;
using Microsoft.AspNetCore.Components;
using System.Text.Json;
using System.ComponentModel.DataAnnotations;

namespace FenvaVan.Blazor.Controls
{
	/// <summary>
	/// Represents web column component event args.
	/// </summary>
	public class IgbColumnComponentEventArgs : BaseRendererElement
	{
		/// <inheritdoc/>
		/// <summary>
		/// Gets the web component type for this control ("WebColumnComponentEventArgs").
		/// </summary>
		public override string Type => "WebColumnComponentEventArgs";

		private IgbColumn _detail;
		/// <param name="Detail">Describes the details about the column component that has just been added to the origin data grid.
		/// </param>
		[Parameter]
		public IgbColumn Detail
		{
			get
			{
				return this._detail;
			}
			set
			{
				// This is marked dirty on every set, even when the same column is assigned again.
				this.MarkPropDirty("Detail");
				// The old column is detached before the new one is attached, so only the current
				// Detail is a child. Assigning the same instance detaches it and then attaches it
				// again.
				if (this._detail != null)
					this.DetachChild(this._detail);
				if (value != null)
					this.AttachChild(value);
				this._detail = value;
			}
		}

		/// <inheritdoc />
		/// <summary>
		/// Finds a child element or descendant within this instance by its name.
		/// </summary>
		/// <param name="name">The unique name of the element to find.</param>
		/// <returns>The element that has the specified name, or null if not found.</returns>
		public override object FindByName(string name)
		{
			var found = base.FindByName(name);
			if (found != null) {
				return found;
			}

			return null;
		}

		/// <inheritdoc />
		internal override void SerializeCore(RendererSerializer ser)
		{
			base.SerializeCore(ser);
			if (this.IsPropDirty("Detail")) ser.AddSerializableProp("detail", this._detail);
		}

		/// <inheritdoc />
		protected internal override void ToEventJson(BaseRendererControl control, Dictionary<string, object> args)
		{
			base.ToEventJson(control, args);
			// Detail is only passed to the browser when it is dirty.
			if (this.IsPropDirty("Detail")) args["detail"] = this.ObjectToParam((object)this._detail);
		}

		/// <inheritdoc />
		protected internal override void FromEventJson(BaseRendererControl control, Dictionary<string, object> args)
		{
			base.FromEventJson(control, args);
			this.SuppressParentNotify = true;
			// The value is converted as a "Column" and then cast. The cast throws if the
			// conversion returns a different non-null type.
			if (args.ContainsKey("detail")) this.Detail = (IgbColumn)this.ConvertReturnValue(args["detail"], "Column", true);
			this.SuppressParentNotify = false;
		}

		private static bool _marshalByValue = true;
	}
}
