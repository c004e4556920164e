using System;
using FenvaVan.Blazor.Controls;
using Microsoft.AspNetCore.Components;
using System.Text.Json;
using System.ComponentModel.DataAnnotations;

namespace FenvaVan.Blazor.Controls
{
	/// <summary>
	/// Represents web column chooser control.
	/// </summary>
	public class IgbColumnChooser : BaseRendererControl
	{
		/// <inheritdoc/>
		/// <summary>
		/// Gets the web component type for this control ("ColumnChooser").
		/// </summary>
		public override string Type => "ColumnChooser";

		/// <summary>
		/// Ensures the client-side Blazor modules required by the control are loaded.
		/// </summary>
		protected override void EnsureModulesLoaded()
		{
			// Registration is skipped once the module has been requested, including when the host
			// marked the script as loaded by other means.
			if (!IgbColumnChooserModule.IsLoadRequested(this.IgBlazor))
			{
				IgbColumnChooserModule.Register(this.IgBlazor);
			}
		}

		/// <inheritdoc />
		protected override ControlEventBehavior DefaultEventBehavior => ControlEventBehavior.Queued;


		private string _targetGridRef;
		private IgbDataGrid _targetGrid;
		private string _targetGridScript;
		/// <param name="TargetGrid">Gets or sets the associated data grid that this control can modify.
		/// </param>
		[Parameter]
		public IgbDataGrid TargetGrid
		{
			get
			{
				return this._targetGrid;
			}
			set
			{
				var oldValue = this._targetGrid;
				// The object casts force a reference comparison, so a grid that overrides equality
				// still counts as changed unless it is the same instance.
				if ((object)oldValue != (object)value || !this.IsPropDirty("TargetGrid"))
				{
					this.MarkPropDirty("TargetGrid");
					this._targetGrid = value;
					// The grid itself is never serialized. Only the reference name produced here
					// reaches the browser, through targetGridRef.
					this.OnRefChanged("TargetGrid", oldValue, value, false, true, (refName, old, newValue) =>
					{
						this._targetGridRef = refName;
						this.MarkPropDirty("TargetGridRef");
					});
				}
			}
		}

		/// <param name="TargetGridScript">Sets the TargetGrid property using a JavaScript expression that evaluates to an object that is received by the client.
		/// </param>
		[Parameter]
		public string TargetGridScript
		{
			get
			{
				return this._targetGridScript;
			}
			set
			{
				var oldValue = this._targetGridScript;
				// This shares the "TargetGrid" dirty key and the _targetGridRef field with
				// TargetGrid, so whichever of the two was set last decides the grid reference that
				// is sent.
				if (oldValue != value || !this.IsPropDirty("TargetGrid"))
				{
					this.MarkPropDirty("TargetGrid");
					this.OnRefChanged("TargetGrid", oldValue, value, true, true, (refName, old, newValue) =>
					{
						this._targetGridRef = refName;
						this.MarkPropDirty("TargetGridRef");
					});
				}
			}
		}

		private string _title;
		/// <param name="Title">Gets or sets the title displayed in the group header area.
		/// </param>
		[Parameter]
		public string Title
		{
			get
			{
				return this._title;
			}
			set
			{
				// The first assignment always marks dirty, so even a null title is sent once set.
				if (this._title != value || !this.IsPropDirty("Title")) { this.MarkPropDirty("Title"); }
				this._title = value;
			}
		}

		private string _titleFontFamily;
		/// <param name="TitleFontFamily">Gets or sets the font family to use for title.
		/// </param>
		[Parameter]
		public string TitleFontFamily
		{
			get
			{
				return this._titleFontFamily;
			}
			set
			{
				// The title font setters mark dirty on every assignment, even when the value is
				// unchanged.
				this._titleFontFamily = value;
				this.MarkPropDirty("TitleFontFamily");
			}
		}

		/// <summary>
		/// This stays 14 on the server until it is assigned, and it is only sent after an
		/// assignment.
		/// </summary>
		private double _titleFontSize = 14;
		/// <param name="TitleFontSize">Gets or sets the font size to use for title.
		/// </param>
		[Parameter]
		public double TitleFontSize
		{
			get
			{
				return this._titleFontSize;
			}
			set
			{
				this._titleFontSize = value;
				this.MarkPropDirty("TitleFontSize");
			}
		}

		private string _titleFontStyle;
		/// <param name="TitleFontStyle">Gets or sets the font style to use for title.
		/// </param>
		[Parameter]
		public string TitleFontStyle
		{
			get
			{
				return this._titleFontStyle;
			}
			set
			{
				this._titleFontStyle = value;
				this.MarkPropDirty("TitleFontStyle");
			}
		}

		private string _titleFontWeight;
		/// <param name="TitleFontWeight">Gets or sets the font weight to use for title.
		/// </param>
		[Parameter]
		public string TitleFontWeight
		{
			get
			{
				return this._titleFontWeight;
			}
			set
			{
				this._titleFontWeight = value;
				this.MarkPropDirty("TitleFontWeight");
			}
		}

		private string _titleColor;
		/// <param name="TitleColor">Gets or sets the title color.
		/// </param>
		[Parameter]
		public string TitleColor
		{
			get
			{
				return this._titleColor;
			}
			set
			{
				if (this._titleColor != value || !this.IsPropDirty("TitleColor")) { this.MarkPropDirty("TitleColor"); }
				this._titleColor = value;
			}
		}

		private string _filterPlaceholderText;
		/// <param name="FilterPlaceholderText">Gets or sets the filter input placeholder text.
		/// </param>
		[Parameter]
		public string FilterPlaceholderText
		{
			get
			{
				return this._filterPlaceholderText;
			}
			set
			{
				if (this._filterPlaceholderText != value || !this.IsPropDirty("FilterPlaceholderText")) { this.MarkPropDirty("FilterPlaceholderText"); }
				this._filterPlaceholderText = value;
			}
		}

		private BaseControlTheme _baseTheme;
		/// <param name="BaseTheme">Gets or sets the base theme for the control.
		/// </param>
		[Parameter]
		public BaseControlTheme BaseTheme
		{
			get
			{
				return this._baseTheme;
			}
			set
			{
				if (this._baseTheme != value || !this.IsPropDirty("BaseTheme")) { this.MarkPropDirty("BaseTheme"); }
				this._baseTheme = value;
			}
		}

		private ControlDisplayDensity _density;
		/// <param name="Density">The display density of the control.
		/// </param>
		[Parameter]
		public ControlDisplayDensity Density
		{
			get
			{
				return this._density;
			}
			set
			{
				if (this._density != value || !this.IsPropDirty("Density")) { this.MarkPropDirty("Density"); }
				this._density = value;
			}
		}

		private string _backgroundColor;
		/// <param name="BackgroundColor">Gets or sets the background color to use for the control.
		/// </param>
		[Parameter]
		public string BackgroundColor
		{
			get
			{
				return this._backgroundColor;
			}
			set
			{
				if (this._backgroundColor != value || !this.IsPropDirty("BackgroundColor")) { this.MarkPropDirty("BackgroundColor"); }
				this._backgroundColor = value;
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
			// TargetGrid and TargetGridScript reach the browser only as this reference name. The
			// "TargetGrid" dirty flag itself is never written.
			if (this.IsPropDirty("TargetGridRef")) ser.AddStringProp("targetGridRef", this._targetGridRef);
			if (this.IsPropDirty("Title")) ser.AddStringProp("title", this._title);
			if (this.IsPropDirty("TitleFontFamily")) ser.AddStringProp("titleFontFamily", this._titleFontFamily);
			if (this.IsPropDirty("TitleFontSize")) ser.AddNumberProp("titleFontSize", this._titleFontSize);
			if (this.IsPropDirty("TitleFontStyle")) ser.AddStringProp("titleFontStyle", this._titleFontStyle);
			if (this.IsPropDirty("TitleFontWeight")) ser.AddStringProp("titleFontWeight", this._titleFontWeight);
			if (this.IsPropDirty("TitleColor")) ser.AddStringProp("titleColor", this._titleColor);
			if (this.IsPropDirty("FilterPlaceholderText")) ser.AddStringProp("filterPlaceholderText", this._filterPlaceholderText);
			if (this.IsPropDirty("BaseTheme")) ser.AddEnumProp("baseTheme", this._baseTheme);
			if (this.IsPropDirty("Density")) ser.AddEnumProp("density", this._density);
			if (this.IsPropDirty("BackgroundColor")) ser.AddStringProp("backgroundColor", this._backgroundColor);
		}
	}
}
