using System;
using System.Collections.Generic;
using FenvaVan.Blazor.Controls;
using Microsoft.AspNetCore.Components;
using System.Text.Json;
using System.ComponentModel.DataAnnotations;

namespace FenvaVan.Blazor.Controls
{
	/// <summary>
	/// Represents web color editor panel selected value changed event args.
	/// </summary>
	public class IgbColorEditorPanelSelectedValueChangedEventArgs : BaseRendererElement
	{
		/// <inheritdoc/>
		/// <summary>
		/// Gets the web component type for this control ("ColorEditorPanelSelectedValueChangedEventArgs").
		/// </summary>
		public override string Type => "ColorEditorPanelSelectedValueChangedEventArgs";

		private string _oldValue;
		/// <param name="OldValue">Gets the old color. Return string always.
		/// </param>
		[Parameter]
		public string OldValue
		{
			get
			{
				return this._oldValue;
			}
			set
			{
				// As with control properties, the first assignment always counts as a change, even
				// when it equals the default.
				if (this._oldValue != value || !this.IsPropDirty("OldValue")) { this.MarkPropDirty("OldValue"); }
				this._oldValue = value;
			}
		}

		private string _newValue;
		/// <param name="NewValue">Gets the new color. Always string.
		/// </param>
		[Parameter]
		public string NewValue
		{
			get
			{
				return this._newValue;
			}
			set
			{
				if (this._newValue != value || !this.IsPropDirty("NewValue")) { this.MarkPropDirty("NewValue"); }
				this._newValue = value;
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
			// Only dirty values are serialized, so a side that was never assigned is left out.
			if (this.IsPropDirty("OldValue")) ser.AddStringProp("oldValue", this._oldValue);
			if (this.IsPropDirty("NewValue")) ser.AddStringProp("newValue", this._newValue);
		}

		/// <inheritdoc />
		protected internal override void ToEventJson(BaseRendererControl control, Dictionary<string, object> args)
		{
			base.ToEventJson(control, args);
			// Both strings are cast to Brush and converted back, so the color text sent to the
			// browser takes the Brush string form rather than passing through unchanged.
			if (this.IsPropDirty("OldValue")) args["oldValue"] = this.BrushToString((Brush)this._oldValue);
			if (this.IsPropDirty("NewValue")) args["newValue"] = this.BrushToString((Brush)this._newValue);
		}

		/// <inheritdoc />
		protected internal override void FromEventJson(BaseRendererControl control, Dictionary<string, object> args)
		{
			base.FromEventJson(control, args);
			// Suppression keeps the setter calls below from notifying the parent element.
			this.SuppressParentNotify = true;
			// A missing key leaves the previous value in place, so a reused instance can keep a
			// color from an earlier event.
			if (args.ContainsKey("oldValue")) this.OldValue = this.ReturnToString((object)args["oldValue"]);
			if (args.ContainsKey("newValue")) this.NewValue = this.ReturnToString((object)args["newValue"]);
			this.SuppressParentNotify = false;
		}
	}
}
