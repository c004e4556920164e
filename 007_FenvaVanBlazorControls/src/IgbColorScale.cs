using System;
using FenvaVan.Blazor.Controls;
using Microsoft.AspNetCore.Components;
using System.Text.Json;

namespace FenvaVan.Blazor.Controls
{
	/// <summary>
	/// Represents a base class for web color scales.
	/// </summary>
	public class IgbColorScale : BaseRendererElement
	{ 
		/// <inheritdoc/>
		/// <summary>
		/// Gets the web component type for this control ("ColorScale").
		/// </summary>
		public override string Type => "ColorScale";

		/// <inheritdoc />
		/// <summary>
		/// Finds a child element or descendant within this instance by its name.
		/// </summary>
		/// <param name="name">The unique name of the element to find.</param>
		/// <returns>The element that has the specified name, or null if not found.</returns>
		public override object FindByName(string name)
		{
			// This element holds no named children of its own, so any match must come from the
			// base lookup. Otherwise the result is null.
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
		}
	}
}
