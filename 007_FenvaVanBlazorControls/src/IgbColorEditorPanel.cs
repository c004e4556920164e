using System.Threading.Tasks;
using System;
using FenvaVan.Blazor.Controls;
using Microsoft.AspNetCore.Components;
using System.Text.Json;
using System.Linq;
using System.ComponentModel.DataAnnotations;

namespace FenvaVan.Blazor.Controls
{
	/// <summary>
	/// Represents web color editor panel control.
	/// </summary>
	public class IgbColorEditorPanel : BaseRendererControl
	{
		/// <inheritdoc/>
		/// <summary>
		/// Gets the web component type for this control ("ColorEditorPanel").
		/// </summary>
		public override string Type => "ColorEditorPanel";

		/// <summary>
		/// Ensures the client-side Blazor modules required by the control are loaded.
		/// </summary>
		protected override void EnsureModulesLoaded()
		{
			// Registration is skipped once the module has been requested, whether by another
			// instance or by a host that loads the script itself through MarkIsLoadRequested, so
			// the loader script is requested only once.
			if (!IgbColorEditorPanelModule.IsLoadRequested(this.IgBlazor))
			{
				IgbColorEditorPanelModule.Register(this.IgBlazor);
			}
		}

		/// <inheritdoc />
		protected override ControlEventBehavior DefaultEventBehavior => ControlEventBehavior.Queued;

		private string _value;
		/// <param name="Value">The selected color value (CSS string).
		/// Retrieves current property value as string.
		/// </param>
		[Parameter]
		public string Value
		{
			get
			{
				return this._value;
			}
			set
			{
				// The value is marked dirty when it changes, and also on the first assignment even
				// if it equals the default. SerializeCore sends only dirty properties, so without
				// the mark the browser keeps its old value.
				if (this._value != value || !this.IsPropDirty("Value")) { this.MarkPropDirty("Value"); }
				this._value = value;
			}
		}

		/// <summary>
		/// Gets the Value property value from the underlying WebComponent.
		/// </summary>
		public async Task<string> GetCurrentValueAsync()
		{

			// The "p:" prefix reads the named property from the web component instead of calling a
			// method, and the reply is converted to a string.
			var promiseRetVal = await this.InvokeMethod("p:" + "Value", new object[] { }, new string[] { }, null);
			return this.StringToString(promiseRetVal);
		}

		/// <summary>
		/// Gets the Value property value synchronously from the underlying WebComponent.
		/// </summary>
		public string GetCurrentValue()
		{

			var promiseRetVal = this.InvokeMethodSync("p:" + "Value", new object[] { }, new string[] { }, null);
			return this.StringToString(promiseRetVal);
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

		private string _backgroundColor;
		/// <param name="BackgroundColor">Gets or sets the background color property that overrides the theme.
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

		private string _selectedColorBorderColor;
		/// <param name="SelectedColorBorderColor">Gets or sets the selected color border color.
		/// </param>
		[Parameter]
		public string SelectedColorBorderColor
		{
			get
			{
				return this._selectedColorBorderColor;
			}
			set
			{
				if (this._selectedColorBorderColor != value || !this.IsPropDirty("SelectedColorBorderColor")) { this.MarkPropDirty("SelectedColorBorderColor"); }
				this._selectedColorBorderColor = value;
			}
		}

		private string _selectedFocusDateBackgroundColor;
		/// <param name="SelectedFocusDateBackgroundColor">Gets or sets the selected focus date background color.
		/// </param>
		[Parameter]
		public string SelectedFocusDateBackgroundColor
		{
			get
			{
				return this._selectedFocusDateBackgroundColor;
			}
			set
			{
				if (this._selectedFocusDateBackgroundColor != value || !this.IsPropDirty("SelectedFocusDateBackgroundColor")) { this.MarkPropDirty("SelectedFocusDateBackgroundColor"); }
				this._selectedFocusDateBackgroundColor = value;
			}
		}

		private string _focusColorBorderColor;
		/// <param name="FocusColorBorderColor">Gets or sets the focus color border color.
		/// </param>
		[Parameter]
		public string FocusColorBorderColor
		{
			get
			{
				return this._focusColorBorderColor;
			}
			set
			{
				if (this._focusColorBorderColor != value || !this.IsPropDirty("FocusColorBorderColor")) { this.MarkPropDirty("FocusColorBorderColor"); }
				this._focusColorBorderColor = value;
			}
		}

		private string _hoverBackgroundColor;
		/// <param name="HoverBackgroundColor">Gets or sets the hover background color.
		/// </param>
		[Parameter]
		public string HoverBackgroundColor
		{
			get
			{
				return this._hoverBackgroundColor;
			}
			set
			{
				if (this._hoverBackgroundColor != value || !this.IsPropDirty("HoverBackgroundColor")) { this.MarkPropDirty("HoverBackgroundColor"); }
				this._hoverBackgroundColor = value;
			}
		}

		private string _textColor;
		/// <param name="TextColor">Gets or sets the text color.
		/// </param>
		[Parameter]
		public string TextColor
		{
			get
			{
				return this._textColor;
			}
			set
			{
				if (this._textColor != value || !this.IsPropDirty("TextColor")) { this.MarkPropDirty("TextColor"); }
				this._textColor = value;
			}
		}

		private string _fontFamily;
		/// <param name="FontFamily">Gets or sets the font family to use for all texts in the color editor panel.
		/// </param>
		[Parameter]
		public string FontFamily
		{
			get
			{
				return this._fontFamily;
			}
			set
			{
				// Unlike the color setters, the font setters mark dirty on every assignment, so
				// setting the same value again still resends it.
				this._fontFamily = value;
				this.MarkPropDirty("FontFamily");
			}
		}

		/// <summary>
		/// This stays 14 on the server until it is assigned, and it is only sent after an
		/// assignment because SerializeCore writes dirty properties only.
		/// </summary>
		private double _fontSize = 14;
		/// <param name="FontSize">Gets or sets the font size to use for all texts in the color editor panel.
		/// </param>
		[Parameter]
		public double FontSize
		{
			get
			{
				return this._fontSize;
			}
			set
			{
				this._fontSize = value;
				this.MarkPropDirty("FontSize");
			}
		}

		private string _fontStyle;
		/// <param name="FontStyle">Gets or sets the font style to use for all texts in the color editor panel.
		/// </param>
		[Parameter]
		public string FontStyle
		{
			get
			{
				return this._fontStyle;
			}
			set
			{
				this._fontStyle = value;
				this.MarkPropDirty("FontStyle");
			}
		}

		private string _fontWeight;
		/// <param name="FontWeight">Gets or sets the font weight to use for all texts in the color editor panel.
		/// </param>
		[Parameter]
		public string FontWeight
		{
			get
			{
				return this._fontWeight;
			}
			set
			{
				this._fontWeight = value;
				this.MarkPropDirty("FontWeight");
			}
		}

		/// <summary>
		/// This defaults to 0 and follows the same dirty rule, so it is only sent once it has been
		/// assigned.
		/// </summary>
		private double _pixelScalingRatio;
		/// <param name="PixelScalingRatio">Gets or sets the pixel scaling ratio for the displayed multi slider and preview part. By default, its value is automatically calculated from the underlying scene and is &gt; 0.
		/// </param>
		[Parameter]
		public double PixelScalingRatio
		{
			get
			{
				return this._pixelScalingRatio;
			}
			set
			{
				if (this._pixelScalingRatio != value || !this.IsPropDirty("PixelScalingRatio")) { this.MarkPropDirty("PixelScalingRatio"); }
				this._pixelScalingRatio = value;
			}
		}

		private double _actualPixelScalingRatio;
		/// <param name="ActualPixelScalingRatio">Gets or sets the exact pixel scaling ratio of the current device.
		/// By default, its value is automatically calculated from the browser and is &gt; 0.
		/// If the automatically calculated value is not exact because of a font not being loaded in time, this value can be set from the hosting application.
		/// </param>
		[Parameter]
		public double ActualPixelScalingRatio
		{
			get
			{
				return this._actualPixelScalingRatio;
			}
			set
			{
				if (this._actualPixelScalingRatio != value || !this.IsPropDirty("ActualPixelScalingRatio")) { this.MarkPropDirty("ActualPixelScalingRatio"); }
				this._actualPixelScalingRatio = value;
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

		private string _valueChangedRef;
		private string _valueChangedScript;
		/// <param name="ValueChangedScript">Sets the event handler(s) to run for the ValueChanged event as a JavaScript string that evaluates to a function or names a predefined function.
		/// </param>
		[Parameter]
		public string ValueChangedScript
		{
			get
			{
				return this._valueChangedScript;
			}
			set
			{
				// The script is registered as the ValueChanged handler reference. The callback
				// stores the resulting reference name and marks ValueChangedRef dirty so
				// SerializeCore passes it to the browser.
				this.OnRefChanged("ValueChanged", null, value, true, false, (refName, oldValue, newValue) =>
				{
					this._valueChangedRef = refName;
					this.MarkPropDirty("ValueChangedRef");
				});
			}
		}

		private EventCallback<IgbColorEditorPanelSelectedValueChangedEventArgs>? _valueChanged;

		/// <param name="ValueChanged">Register for the ValueChanged event to be called every time an editor's value has changed.
		/// </param>
		[Parameter]
		public EventCallback<IgbColorEditorPanelSelectedValueChangedEventArgs> ValueChanged
		{
			get
			{
				if (!this._valueChanged.HasValue) {
					return EventCallback<IgbColorEditorPanelSelectedValueChangedEventArgs>.Empty;
				}
				return this._valueChanged.Value;
			}
			set
			{
				// An empty callback means unsubscribe: the else branch clears the stored callback,
				// removes the handler and nulls the reference.
				if (!value.Equals(EventCallback<IgbColorEditorPanelSelectedValueChangedEventArgs>.Empty))
				{
					// Comparing against the cached callback avoids registering the handler again
					// each time Blazor reassigns the same parameter on a parent render.
					if (!BaseRendererControl.CompareEventCallbacks(new EventCallback<IgbColorEditorPanelSelectedValueChangedEventArgs>?(value), this._valueChanged, ref this.eventCallbacksCache))
					{
						this._valueChanged = new EventCallback<IgbColorEditorPanelSelectedValueChangedEventArgs>?(value);
						// The inner action keeps Value in step with the new color reported by the
						// browser.
						this.SetHandler<IgbColorEditorPanelSelectedValueChangedEventArgs>(this.Name, "ValueChanged", new EventCallback<IgbColorEditorPanelSelectedValueChangedEventArgs>?(value), args =>
						{
							var tempValue = args.NewValue;
							// With direct rendering the property setter is used, which marks Value
							// dirty. Otherwise only the field is written, so a value that just
							// came from the browser is not marked to be sent back.
							if (UseDirectRender)
							{
								this.Value = tempValue;
							}
							else
							{
								this._value = tempValue;
							}
							// This runs in both branches, so listeners learn of every Value change
							// that came from the browser.
							this.OnPropertyPropagatedOut(this.Name, nameof(IgbColorEditorPanel.Value));
						});
						// The "event:::" prefix marks a server-side handler reference, as opposed
						// to a script set through ValueChangedScript.
						this.OnRefChanged("ValueChanged", null, "event:::ValueChanged", true, false, (refName, oldValue, newValue) =>
						{
							this._valueChangedRef = refName;
							this.MarkPropDirty("ValueChangedRef");
						});
					}
				}
				else
				{
					this._valueChanged = null;
					this.SetHandler<IgbColorEditorPanelSelectedValueChangedEventArgs>(this.Name, "ValueChanged", null, null);
					this.OnRefChanged("ValueChanged", null, null, true, false, (refName, oldValue, newValue) =>
					{
						this._valueChangedRef = null;
						this.MarkPropDirty("ValueChangedRef");
					});
				}
			}
		}

		private string _valueChangingRef;
		private string _valueChangingScript;
		/// <param name="ValueChangingScript">Sets the event handler(s) to run for the ValueChanging event as a JavaScript string that evaluates to a function or names a predefined function.
		/// </param>
		[Parameter]
		public string ValueChangingScript
		{
			get
			{
				return this._valueChangingScript;
			}
			set
			{
				this.OnRefChanged("ValueChanging", null, value, true, false, (refName, oldValue, newValue) =>
				{
					this._valueChangingRef = refName;
					this.MarkPropDirty("ValueChangingRef");
				});
			}
		}

		private Action<IgbColorEditorPanelSelectedValueChangedEventArgs> _valueChanging;
		/// <param name="ValueChanging">Register for the ValueChanging event to be called every time before an editor's value has been changed.
		/// </param>
		[Parameter]
		public Action<IgbColorEditorPanelSelectedValueChangedEventArgs> ValueChanging
		{
			get
			{
				return this._valueChanging;
			}
			set
			{
				if (value != null)
				{
					// Delegate inequality compares targets and methods, so assigning an equal
					// delegate again does not register the handler a second time.
					if (value != this._valueChanging)
					{
						this._valueChanging = value;
						// The inner action is empty: unlike ValueChanged, this event updates no
						// server-side state.
						this.SetActionHandler<IgbColorEditorPanelSelectedValueChangedEventArgs>(this.Name, "ValueChanging", value, args =>
						{
						});
						this.OnRefChanged("ValueChanging", null, "event:::ValueChanging", true, false, (refName, oldValue, newValue) =>
						{
							this._valueChangingRef = refName;
							this.MarkPropDirty("ValueChangingRef");
						});
					}
				}
				else
				{
					this._valueChanging = null;
					this.SetActionHandler<IgbColorEditorPanelSelectedValueChangedEventArgs>(this.Name, "ValueChanging", null, null);
					this.OnRefChanged("ValueChanging", null, null, true, false, (refName, oldValue, newValue) =>
					{
						this._valueChangingRef = null;
						this.MarkPropDirty("ValueChangingRef");
					});
				}
			}
		}

		/// <inheritdoc />
		internal override void SerializeCore(RendererSerializer ser)
		{
			base.SerializeCore(ser);
			// Only dirty properties are written, so an unchanged property adds nothing to the
			// update sent to the browser.
			if (this.IsPropDirty("Value")) ser.AddStringProp("value", this._value);
			if (this.IsPropDirty("Density")) ser.AddEnumProp("density", this._density);
			if (this.IsPropDirty("BaseTheme")) ser.AddEnumProp("baseTheme", this._baseTheme);
			if (this.IsPropDirty("BackgroundColor")) ser.AddStringProp("backgroundColor", this._backgroundColor);
			if (this.IsPropDirty("SelectedColorBorderColor")) ser.AddStringProp("selectedColorBorderColor", this._selectedColorBorderColor);
			if (this.IsPropDirty("SelectedFocusDateBackgroundColor")) ser.AddStringProp("selectedFocusDateBackgroundColor", this._selectedFocusDateBackgroundColor);
			if (this.IsPropDirty("FocusColorBorderColor")) ser.AddStringProp("focusColorBorderColor", this._focusColorBorderColor);
			if (this.IsPropDirty("HoverBackgroundColor")) ser.AddStringProp("hoverBackgroundColor", this._hoverBackgroundColor);
			if (this.IsPropDirty("TextColor")) ser.AddStringProp("textColor", this._textColor);
			if (this.IsPropDirty("FontFamily")) ser.AddStringProp("fontFamily", this._fontFamily);
			if (this.IsPropDirty("FontSize")) ser.AddNumberProp("fontSize", this._fontSize);
			if (this.IsPropDirty("FontStyle")) ser.AddStringProp("fontStyle", this._fontStyle);
			if (this.IsPropDirty("FontWeight")) ser.AddStringProp("fontWeight", this._fontWeight);
			if (this.IsPropDirty("PixelScalingRatio")) ser.AddNumberProp("pixelScalingRatio", this._pixelScalingRatio);
			if (this.IsPropDirty("ActualPixelScalingRatio")) ser.AddNumberProp("actualPixelScalingRatio", this._actualPixelScalingRatio);
			if (this.IsPropDirty("ValueChangedRef")) ser.AddStringProp("valueChangedRef", this._valueChangedRef);
			if (this.IsPropDirty("ValueChangingRef")) ser.AddStringProp("valueChangingRef", this._valueChangingRef);
		}
	}
}
