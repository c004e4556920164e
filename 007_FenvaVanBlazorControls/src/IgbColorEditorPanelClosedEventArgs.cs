using System;
using System.Collections.Generic;
using FenvaVan.Blazor.Controls;
using Microsoft.AspNetCore.Components;
using System.Text.Json;
using System.ComponentModel.DataAnnotations;

namespace FenvaVan.Blazor.Controls
{
	/// <summary>
	/// Represents web color editor panel closed event args.
	/// </summary>
	public class IgbColorEditorPanelClosedEventArgs : BaseRendererElement
	{
		/// <inheritdoc/>
		/// <summary>
		/// Gets the web component type for this control ("ColorEditorPanelClosedEventArgs").
		/// </summary>
		public override string Type => "ColorEditorPanelClosedEventArgs";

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
			// This class adds no properties, so the closed event carries only what the base
			// element serializes.
			base.SerializeCore(ser);
		}

		/// <inheritdoc />
		protected internal override void ToEventJson(BaseRendererControl control, Dictionary<string, object> args)
		{
			base.ToEventJson(control, args);
		}

		/// <inheritdoc />
		protected internal override void FromEventJson(BaseRendererControl control, Dictionary<string, object> args)
		{
			// No event data is read beyond what the base class handles, so no setter runs while
			// parent notification is suppressed.
			base.FromEventJson(control, args);
			this.SuppressParentNotify = true;
			this.SuppressParentNotify = false;
		}
	}
}
