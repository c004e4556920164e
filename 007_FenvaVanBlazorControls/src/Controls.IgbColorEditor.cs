using System;
using System.Collections.Generic;
using System.Text.Json;
using System.Dynamic;
using System.Linq;
using System.Linq.Expressions;
using System.Threading.Tasks;
using System.Runtime.CompilerServices;
using System.Diagnostics.CodeAnalysis;
using Microsoft.AspNetCore.Components;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.JSInterop;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// The Blazor ColorEditor is a component that allows the end-user to enter and select a color value.
    /// </summary>
    public class IgbColorEditor : BaseRendererControl
    {
        /// <summary>
        /// Type identifies this control to the renderer by the name "ColorEditor". Each event-args
        /// class below has its own Type string.
        /// </summary>
        public override string Type => "ColorEditor";
        protected override void EnsureModulesLoaded()
        {
            // The module is registered only once per IgBlazor runtime. Later instances find the
            // load already requested and skip Register.
            if (!IgbColorEditorModule.IsLoadRequested(this.IgBlazor))
            {
                IgbColorEditorModule.Register(this.IgBlazor);
            }
		}

        /// <summary>
        /// Gets the default event behavior.
        /// </summary>
        protected override ControlEventBehavior DefaultEventBehavior => ControlEventBehavior.Queued;


#pragma warning disable IDE1006 // Naming Styles
        string _value;
        string _label;
        string _labelTextColor;
        string _labelFontFamily;
        /// <summary>
        /// The default of 14 is only the local field value. Because SerializeCore sends a property
        /// only when it is dirty, 14 reaches the renderer only if LabelFontSize is assigned.
        /// </summary>
        double _labelFontSize = 14;
        string _labelFontStyle;
        string _labelFontWeight;
        ControlDisplayDensity _density;
        BaseControlTheme _baseTheme;
        string _textFontFamily;
        /// <summary>
        /// As with LabelFontSize, this 14 is not serialized until TextFontSize is assigned.
        /// </summary>
        double _textFontSize = 14;
        string _textFontStyle;
        string _textFontWeight;
        string _textColor;
        string _iconColor;
        bool _showClearButton;
        bool _allowTextInput;
        bool _openOnFocus;
        bool _isDisabled;
        bool _isFixed;
        bool _openAsChild;
        bool _useTopLayer;
        string _valueChangedRef;
        string _valueChangedScript;
        Action<IgbColorEditorPanelSelectedValueChangedEventArgs> _valueChanged;
        string _valueChangingRef;
        string _valueChangingScript;
        Action<IgbColorEditorPanelSelectedValueChangedEventArgs> _valueChanging;
        string _gotFocusRef;
        string _gotFocusScript;
        EventCallback<IgbColorEditorGotFocusEventArgs>? _gotFocus;
        string _lostFocusRef;
        string _lostFocusScript;
        EventCallback<IgbColorEditorLostFocusEventArgs>? _lostFocus;
#pragma warning restore IDE1006 // Naming Styles


		/// <summary>
		/// An accessor that sets or gets the Value attribute.
        /// Returns or sets the current value of the component.
        /// </summary>
        [Parameter]
		public string Value
        {
            get
            {
                return this._value;
            }
            set
            {
                // Value is marked dirty when it changes, or when it is not dirty yet. The only
                // skipped case is an unchanged value that is already dirty. So the first
                // assignment is always sent, even when it equals the current field. The field is
                // written after the dirty check, which compares the old value against the incoming
                // one.
                if (_value != value || !IsPropDirty(nameof(Value)))
                {
                    MarkPropDirty(nameof(Value));
                }
                this._value = value;
            }
        }
        /// <summary>
        /// Returns the current value of the component.
        /// </summary>
        public async Task<string> GetCurrentValueAsync()
        {
			// This reads the value from the browser-side renderer, not the _value field. The two
			// can differ after user input that has not yet come back through ValueChanged. The
			// result goes through StringToString before it is returned.
			var result = await InvokeMethod("p:Value");
            return StringToString(result);
        }
        /// <summary>
        /// Returns the current value of the component.
        /// </summary>
        public string GetCurrentValue()
        {
			// Synchronous form of GetCurrentValueAsync, with the same renderer read.
			var result = InvokeMethodSync("p:Value");
            return StringToString(result);
        }

        /// <summary>
		/// An accessor that sets or gets the Label attribute.
        /// Returns or sets the label shown above the editor text input element.
        /// </summary>
        [Parameter]
		public string Label
        {
            get
            {
                return this._label;
            }
            set
            {
                if (_label != value || !IsPropDirty(nameof(Label)))
                {
                    MarkPropDirty(nameof(Label));
                }
                this._label = value;
            }
        }

        /// <summary>
		/// An accessor that sets or gets the LabelTextColor attribute.
        /// Returns or sets the text color of the label.
        /// </summary>
        [Parameter]
		public string LabelTextColor
        {
            get
            {
                return this._labelTextColor;
            }
            set
            {
                if (_labelTextColor != value || !IsPropDirty(nameof(LabelTextColor)))
                {
                    MarkPropDirty(nameof(LabelTextColor));
                }
                this._labelTextColor = value;
            }
        }

        /// <summary>
		/// An accessor that sets or gets the LabelFontFamily attribute.
        /// Gets/Sets the font family used for the label of the color editor.
        /// </summary>
        [Parameter]
		public string LabelFontFamily
        {
            get
            {
                return this._labelFontFamily;
            }
            set
            {
				// Unlike the setters that compare first, the font setters mark the property dirty
				// on every assignment. Reassigning the same font value still sends it on the next
				// SerializeCore.
				this._labelFontFamily = value;
				MarkPropDirty(nameof(LabelFontFamily));
            }
        }

        /// <summary>
		/// An accessor that sets or gets the LabelFontSize attribute.
        /// Gets/Sets the font size used for the label of the color editor.
        /// </summary>
        [Parameter]
		public double LabelFontSize
        {
            get
            {
                return this._labelFontSize;
            }
            set
            {
				this._labelFontSize = value;
				MarkPropDirty(nameof(LabelFontSize));
            }
        }

        /// <summary>
		/// An accessor that sets or gets the LabelFontStyle attribute.
        /// Gets/Sets the font style used for the label of the color editor.
        /// </summary>
        [Parameter]
		public string LabelFontStyle
        {
            get
            {
                return this._labelFontStyle;
            }
            set
            {
				this._labelFontStyle = value;
				MarkPropDirty(nameof(LabelFontStyle));
            }
        }

        /// <summary>
		/// An accessor that sets or gets the LabelFontWeight attribute.
        /// Gets/Sets the font weight used for the label of the color editor.
        /// </summary>
        [Parameter]
		public string LabelFontWeight
        {
            get
            {
                return this._labelFontWeight;
            }
            set
            {
				this._labelFontWeight = value;
				MarkPropDirty(nameof(LabelFontWeight));
            }
        }

        /// <summary>
		/// An accessor that sets or gets the Density attribute.
        /// Returns or sets the selected theme display density of the component.
        /// </summary>
        [Parameter]
		public ControlDisplayDensity Density
        {
            get
            {
                return this._density;
            }
            set
            {
                if (_density != value || !IsPropDirty(nameof(Density)))
                {
                    MarkPropDirty(nameof(Density));
                }
                this._density = value;
            }
        }

        /// <summary>
		/// An accessor that sets or gets the BaseTheme attribute.
        /// Gets/Sets the base theme.
        /// </summary>
        [Parameter]
		public BaseControlTheme BaseTheme
        {
            get
            {
                return this._baseTheme;
            }
            set
            {
                if (_baseTheme != value || !IsPropDirty(nameof(BaseTheme)))
                {
                    MarkPropDirty(nameof(BaseTheme));
                }
                this._baseTheme = value;
            }
        }

        /// <summary>
		/// An accessor that sets or gets the TextFontFamily attribute.
        /// Returns or sets the font family used for the text value.
        /// </summary>
        [Parameter]
		public string TextFontFamily
        {
            get
            {
                return this._textFontFamily;
            }
            set
            {
				this._textFontFamily = value;
				MarkPropDirty(nameof(TextFontFamily));
            }
        }

        /// <summary>
		/// An accessor that sets or gets the TextFontSize attribute.
        /// Returns or sets the font size used for the text value.
        /// </summary>
        [Parameter]
		public double TextFontSize
        {
            get
            {
                return this._textFontSize;
            }
            set
            {
				this._textFontSize = value;
				MarkPropDirty(nameof(TextFontSize));
            }
        }

        /// <summary>
		/// An accessor that sets or gets the TextFontStyle attribute.
        /// Returns or sets the style of the font used for the text value.
        /// </summary>
        [Parameter]
		public string TextFontStyle
        {
            get
            {
                return this._textFontStyle;
            }
            set
            {
				this._textFontStyle = value;
				MarkPropDirty(nameof(TextFontStyle));
            }
        }

        /// <summary>
		/// An accessor that sets or gets the TextFontWeight attribute.
        /// Returns or sets the thickness of the font used for the text value.
        /// </summary>
        [Parameter]
		public string TextFontWeight
        {
            get
            {
                return this._textFontWeight;
            }
            set
            {
				this._textFontWeight = value;
				MarkPropDirty(nameof(TextFontWeight));
            }
        }

        /// <summary>
		/// An accessor that sets or gets the TextColor attribute.
        /// Returns or sets the color of the text value.
        /// </summary>
        [Parameter]
		public string TextColor
        {
            get
            {
                return this._textColor;
            }
            set
            {
                if (_textColor != value || !IsPropDirty(nameof(TextColor)))
                {
                    MarkPropDirty(nameof(TextColor));
                }
                this._textColor = value;
            }
        }

        /// <summary>
		/// An accessor that sets or gets the IconColor attribute.
        /// Returns or sets the icon color from the color editor's input adornment.
        /// </summary>
        [Parameter]
		public string IconColor
        {
            get
            {
                return this._iconColor;
            }
            set
            {
                if (_iconColor != value || !IsPropDirty(nameof(IconColor)))
                {
                    MarkPropDirty(nameof(IconColor));
                }
                this._iconColor = value;
            }
        }

        /// <summary>
		/// An accessor that sets or gets the ShowClearButton attribute.
        /// Returns or sets whether to show a clear button inside the editor.
        /// </summary>
        [Parameter]
		public bool ShowClearButton
        {
            get
            {
                return this._showClearButton;
            }
            set
            {
                if (_showClearButton != value || !IsPropDirty(nameof(ShowClearButton)))
                {
                    MarkPropDirty(nameof(ShowClearButton));
                }
                this._showClearButton = value;
            }
        }

        /// <summary>
		/// An accessor that sets or gets the AllowTextInput attribute.
        /// Returns or sets whether the user can edit the value directly in the editor.
        /// </summary>
        [Parameter]
		public bool AllowTextInput
        {
            get
            {
                return this._allowTextInput;
            }
            set
            {
                if (_allowTextInput != value || !IsPropDirty(nameof(AllowTextInput)))
                {
                    MarkPropDirty(nameof(AllowTextInput));
                }
                this._allowTextInput = value;
            }
        }

        /// <summary>
		/// An accessor that sets or gets the OpenOnFocus attribute.
        /// Returns or sets whether to open the color editor when it is focused.
        /// </summary>
        [Parameter]
		public bool OpenOnFocus
        {
            get
            {
                return this._openOnFocus;
            }
            set
            {
                if (_openOnFocus != value || !IsPropDirty(nameof(OpenOnFocus)))
                {
                    MarkPropDirty(nameof(OpenOnFocus));
                }
                this._openOnFocus = value;
            }
        }

        /// <summary>
		/// An accessor that sets or gets the IsDisabled attribute.
        /// Gets/Sets whether the color editor is disabled.
        /// </summary>
        [Parameter]
		public bool IsDisabled
        {
            get
            {
                return this._isDisabled;
            }
            set
            {
                if (_isDisabled != value || !IsPropDirty(nameof(IsDisabled)))
                {
                    MarkPropDirty(nameof(IsDisabled));
                }
                this._isDisabled = value;
            }
        }

        /// <summary>
		/// An accessor that sets or gets the IsFixed attribute.
        /// Returns or sets whether the color editor has its dialog in a fixed position.
        /// </summary>
        [Parameter]
		public bool IsFixed
        {
            get
            {
                return this._isFixed;
            }
            set
            {
                if (_isFixed != value || !IsPropDirty(nameof(IsFixed)))
                {
                    MarkPropDirty(nameof(IsFixed));
                }
                this._isFixed = value;
            }
        }

        /// <summary>
		/// An accessor that sets or gets the OpenAsChild attribute.
        /// Gets/Sets whether the dialog should be open as a child.
        /// </summary>
        [Parameter]
		public bool OpenAsChild
        {
            get
            {
                return this._openAsChild;
            }
            set
            {
                if (_openAsChild != value || !IsPropDirty(nameof(OpenAsChild)))
                {
                    MarkPropDirty(nameof(OpenAsChild));
                }
                this._openAsChild = value;
            }
        }

        /// <summary>
		/// An accessor that sets or gets the UseTopLayer attribute.
        /// Returns or sets if the toggle element should be rendered in the browser's top layer.
        /// </summary>
        [Parameter]
		public bool UseTopLayer
        {
            get
            {
                return this._useTopLayer;
            }
            set
            {
                if (_useTopLayer != value || !IsPropDirty(nameof(UseTopLayer)))
                {
                    MarkPropDirty(nameof(UseTopLayer));
                }
                this._useTopLayer = value;
            }
        }

		/// <summary>
		/// Find reference element by Name or Id
		/// </summary>
		/// <param name="name"></param>
		/// <returns>Element with the specified Name or Id</returns>
		public override object FindByName(string name)
        {
            // Only the base lookup is consulted, because this control holds no named child
            // elements of its own. Null means no match.
            if (base.FindByName(name) is object baseResult) { return baseResult; }
            return null;
        }
        /// <summary>
        /// Invoking the select method will directly select the value inside the input element.
        /// </summary>
        public async Task SelectAsync()
        {
			await InvokeMethod("select");
        }
        /// <summary>
        /// Invoking the select method will directly select the value inside the input element.
        /// </summary>
        public void Select()
        {
			InvokeMethodSync("select");
        }

        /// <summary>
        /// An accessor that sets or gets the ValueChanged script attribute.
        /// Returns or sets the event triggered after the value has been changed.
        /// </summary>
        [Parameter]
		public string ValueChangedScript
        {
            get
            {
                return this._valueChangedScript;
            }
            set
            {
				// The script text is passed to OnRefChanged, and the callback stores the resulting
				// ref name. Only the ref is marked dirty and serialized.
				OnRefChanged("ValueChanged", null, value, true, false, (refName, oldValue, newValue) => {
					this._valueChangedRef = refName;
					MarkPropDirty("ValueChangedRef");
				});
            }
        }

        /// <summary>
        /// An accessor that sets or gets the ValueChanged event handler.
        /// Returns or sets the event triggered after the value has been changed.
        /// </summary>
        [Parameter]
        public Action<IgbColorEditorPanelSelectedValueChangedEventArgs> ValueChanged
        {
            get
            {
                return this._valueChanged;
			}
			set
            {
				if (value != null)
				{
					// Assigning the same delegate again does nothing, so the handler is not
					// re-registered and the ref is not marked dirty again.
					if (value != this._valueChanged)
                    {
						this._valueChanged = value;
						this.SetActionHandler<IgbColorEditorPanelSelectedValueChangedEventArgs>(Name, "ValueChanged", value, args =>
						{
							// The event's NewValue is copied into the component before the user's
							// handler sees the change. The handler itself is registered with
							// SetActionHandler above.
							string __value_modified = null;
							__value_modified = args.NewValue;
							// In direct-render mode the new value goes through the Value setter,
							// so it is marked dirty and sent again on the next SerializeCore.
							// Otherwise only the field is written, Value is not marked dirty, and
							// the next serialization does not send back the value that just came
							// from the renderer.
							if (UseDirectRender)
							{
									Value = __value_modified;
							}
							else
							{
								_value = __value_modified;
							}

							// This runs on both branches, after the stored value has been updated,
							// so anything notified here reads the new Value.
							OnPropertyPropagatedOut(Name, "Value");
						});
                        // The handler ref is set to the fixed "event:::ValueChanged" marker and
                        // marked dirty under "ValueChangedRef". SerializeCore checks that same
                        // string, so the two must match.
                        OnRefChanged("ValueChanged", null, "event:::ValueChanged", true, false, (refName, oldValue, newValue) => {
							this._valueChangedRef = refName;
							MarkPropDirty("ValueChangedRef");
						});
					}
				}
				else
                {
					// Assigning null clears the stored delegate, unregisters the handler, and
					// nulls the ref. Marking "ValueChangedRef" dirty sends the null ref on the
					// next serialization.
					this._valueChanged = null;
					this.SetActionHandler<IgbColorEditorPanelSelectedValueChangedEventArgs>(Name, "ValueChanged", null, null);
                    OnRefChanged("ValueChanged", null, null, true, false, (refName, oldValue, newValue) => {
						this._valueChangedRef = null;
						MarkPropDirty("ValueChangedRef");
					});
				}
			}
        }


        /// <summary>
        /// An accessor that sets or gets the ValueChanging script attribute.
        /// Returns or sets an event that is emitted after value has been selected.
        /// </summary>
        [Parameter]
		public string ValueChangingScript
        {
            get
            {
                return this._valueChangingScript;
            }
            set
            {
				OnRefChanged("ValueChanging", null, value, true, false, (refName, oldValue, newValue) => {
					this._valueChangingRef = refName;
					MarkPropDirty("ValueChangingRef");
				});
            }
        }

        /// <summary>
        /// An accessor that sets or gets the ValueChanging event handler.
        /// Returns or sets an event that is emitted after value has been selected.
        /// </summary>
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
					if (value != this._valueChanging)
                    {
						this._valueChanging = value;
						// The ValueChanging handler is given an empty inner action. Unlike
						// ValueChanged, this event does not update Value.
						this.SetActionHandler<IgbColorEditorPanelSelectedValueChangedEventArgs>(Name, "ValueChanging", value, args => {});
                        OnRefChanged("ValueChanging", null, "event:::ValueChanging", true, false, (refName, oldValue, newValue) => {
							this._valueChangingRef = refName;
							MarkPropDirty("ValueChangingRef");
						});
					}
				}
				else
                {
					this._valueChanging = null;
					this.SetActionHandler<IgbColorEditorPanelSelectedValueChangedEventArgs>(Name, "ValueChanging", null, null);
                    OnRefChanged("ValueChanging", null, null, true, false, (refName, oldValue, newValue) => {
						this._valueChangingRef = null;
						MarkPropDirty("ValueChangingRef");
					});
				}
			}
        }


        /// <summary>
        /// An accessor that sets or gets the GotFocus script attribute.
        /// Returns or sets an event that is emitted when the input element is focused.
        /// </summary>
        [Parameter]
		public string GotFocusScript
        {
            get
            {
                return this._gotFocusScript;
            }
            set
            {
				OnRefChanged("GotFocus", null, value, true, false, (refName, oldValue, newValue) => {
					this._gotFocusRef = refName;
					MarkPropDirty("GotFocusRef");
				});
            }
        }

        /// <summary>
        /// An accessor that sets or gets the GotFocus event handler.
        /// Returns or sets an event that is emitted when the input element is focused.
        /// </summary>
        [Parameter]
        public EventCallback<IgbColorEditorGotFocusEventArgs> GotFocus
        {
            get
            {
                // A null backing field is reported as Empty, so callers never see a null callback.
                return this._gotFocus ?? EventCallback<IgbColorEditorGotFocusEventArgs>.Empty;
			}
			set
            {
				// EventCallback is a struct, so "no handler" is represented by Empty rather than
				// null. Assigning Empty takes the clearing branch below.
				if (!value.Equals(EventCallback<IgbColorEditorGotFocusEventArgs>.Empty))
				{
					// Blazor reassigns parameters on each parent render, so a new EventCallback
					// struct can wrap the same delegate. CompareEventCallbacks, using
					// eventCallbacksCache, decides whether this is really a different callback.
					// Only then is the handler re-registered and the ref marked dirty.
					if (!CompareEventCallbacks<EventCallback<IgbColorEditorGotFocusEventArgs>?>(value, this._gotFocus, ref this.eventCallbacksCache))
					{
						this._gotFocus = value;
						this.SetHandler<IgbColorEditorGotFocusEventArgs>(Name, "GotFocus", value, args => {});
                        OnRefChanged("GotFocus", null, "event:::GotFocus", true, false, (refName, oldValue, newValue) => {
							this._gotFocusRef = refName;
							MarkPropDirty("GotFocusRef");
						});
					}
				}
				else
                {
					this._gotFocus = null;
					this.SetHandler<IgbColorEditorGotFocusEventArgs>(Name, "GotFocus", null, null);
                    OnRefChanged("GotFocus", null, null, true, false, (refName, oldValue, newValue) => {
						this._gotFocusRef = null;
						MarkPropDirty("GotFocusRef");
					});
				}
			}
        }


        /// <summary>
        /// An accessor that sets or gets the LostFocus script attribute.
        /// Returns or sets an event that is emitted when the control loses focus.
        /// </summary>
        [Parameter]
		public string LostFocusScript
        {
            get
            {
                return this._lostFocusScript;
            }
            set
            {
				OnRefChanged("LostFocus", null, value, true, false, (refName, oldValue, newValue) => {
					this._lostFocusRef = refName;
					MarkPropDirty("LostFocusRef");
				});
            }
        }

        /// <summary>
        /// An accessor that sets or gets the LostFocus event handler.
        /// Returns or sets an event that is emitted when the control loses focus.
        /// </summary>
        [Parameter]
        public EventCallback<IgbColorEditorLostFocusEventArgs> LostFocus
        {
            get
            {
                // As with GotFocus, a null backing field is reported as Empty.
                return this._lostFocus ?? EventCallback<IgbColorEditorLostFocusEventArgs>.Empty;
			}
			set
            {
				// Assigning Empty clears the LostFocus handler and nulls its ref.
				if (!value.Equals(EventCallback<IgbColorEditorLostFocusEventArgs>.Empty))
				{
					// The handler is re-registered only when CompareEventCallbacks reports a
					// different callback, the same check used for GotFocus.
					if (!CompareEventCallbacks<EventCallback<IgbColorEditorLostFocusEventArgs>?>(value, this._lostFocus, ref this.eventCallbacksCache))
					{
						this._lostFocus = value;
						this.SetHandler<IgbColorEditorLostFocusEventArgs>(Name, "LostFocus", value, args => {});
                        OnRefChanged("LostFocus", null, "event:::LostFocus", true, false, (refName, oldValue, newValue) => {
							this._lostFocusRef = refName;
							MarkPropDirty("LostFocusRef");
						});
					}
				}
				else
                {
					this._lostFocus = null;
					this.SetHandler<IgbColorEditorLostFocusEventArgs>(Name, "LostFocus", null, null);
                    OnRefChanged("LostFocus", null, null, true, false, (refName, oldValue, newValue) => {
						this._lostFocusRef = null;
						MarkPropDirty("LostFocusRef");
					});
				}
			}
        }


		/// <summary>
		/// Base properties are written first. After that, each property is added only when it is
		/// dirty, so a property that was never assigned leaves the renderer's own default in place.
		/// The key names here are the renderer-side names and are separate from the C# property
		/// names.
		/// </summary>
		internal override void SerializeCore(RendererSerializer ser)
        {
            base.SerializeCore(ser);
            if (IsPropDirty(nameof(Value)))
            {
                // A null Value is still added when it is dirty, so clearing Value is sent to the
                // renderer.
                ser.AddStringProp("value", this._value);
            }
            if (IsPropDirty(nameof(Label)))
            {
                ser.AddStringProp("label", this._label);
            }
            if (IsPropDirty(nameof(LabelTextColor)))
            {
                ser.AddStringProp("labelTextColor", this._labelTextColor);
            }
            if (IsPropDirty(nameof(LabelFontFamily)))
            {
                ser.AddStringProp("labelFontFamily", this._labelFontFamily);
            }
            if (IsPropDirty(nameof(LabelFontSize)))
            {
                ser.AddNumberProp("labelFontSize", this._labelFontSize);
            }
            if (IsPropDirty(nameof(LabelFontStyle)))
            {
                ser.AddStringProp("labelFontStyle", this._labelFontStyle);
            }
            if (IsPropDirty(nameof(LabelFontWeight)))
            {
                ser.AddStringProp("labelFontWeight", this._labelFontWeight);
            }
            if (IsPropDirty(nameof(Density)))
            {
                // Density and BaseTheme are sent with AddEnumProp. The string and bool properties
                // use AddStringProp and AddBooleanProp.
                ser.AddEnumProp("density", this._density);
            }
            if (IsPropDirty(nameof(BaseTheme)))
            {
                ser.AddEnumProp("baseTheme", this._baseTheme);
            }
            if (IsPropDirty(nameof(TextFontFamily)))
            {
                ser.AddStringProp("textFontFamily", this._textFontFamily);
            }
            if (IsPropDirty(nameof(TextFontSize)))
            {
                ser.AddNumberProp("textFontSize", this._textFontSize);
            }
            if (IsPropDirty(nameof(TextFontStyle)))
            {
                ser.AddStringProp("textFontStyle", this._textFontStyle);
            }
            if (IsPropDirty(nameof(TextFontWeight)))
            {
                ser.AddStringProp("textFontWeight", this._textFontWeight);
            }
            if (IsPropDirty(nameof(TextColor)))
            {
                ser.AddStringProp("textColor", this._textColor);
            }
            if (IsPropDirty(nameof(IconColor)))
            {
                ser.AddStringProp("iconColor", this._iconColor);
            }
            if (IsPropDirty(nameof(ShowClearButton)))
            {
                ser.AddBooleanProp("showClearButton", this._showClearButton);
            }
            if (IsPropDirty(nameof(AllowTextInput)))
            {
                ser.AddBooleanProp("allowTextInput", this._allowTextInput);
            }
            if (IsPropDirty(nameof(OpenOnFocus)))
            {
                ser.AddBooleanProp("openOnFocus", this._openOnFocus);
            }
            if (IsPropDirty(nameof(IsDisabled)))
            {
                ser.AddBooleanProp("isDisabled", this._isDisabled);
            }
            if (IsPropDirty(nameof(IsFixed)))
            {
                ser.AddBooleanProp("isFixed", this._isFixed);
            }
            if (IsPropDirty(nameof(OpenAsChild)))
            {
                ser.AddBooleanProp("openAsChild", this._openAsChild);
            }
            if (IsPropDirty(nameof(UseTopLayer)))
            {
                ser.AddBooleanProp("useTopLayer", this._useTopLayer);
            }
			// The handler refs are tracked under the string keys used in MarkPropDirty, such as
			// "ValueChangedRef", not under nameof. Renaming one side without the other stops that
			// ref from being sent.
			if (IsPropDirty("ValueChangedRef"))
            {
                ser.AddStringProp("valueChangedRef", _valueChangedRef);
            }
			if (IsPropDirty("ValueChangingRef"))
            {
                ser.AddStringProp("valueChangingRef", _valueChangingRef);
            }
			if (IsPropDirty("GotFocusRef"))
            {
                ser.AddStringProp("gotFocusRef", _gotFocusRef);
            }
			if (IsPropDirty("LostFocusRef"))
            {
                ser.AddStringProp("lostFocusRef", _lostFocusRef);
            }
        }
    }


    /// <exclude />
    /// <summary>
    /// Event args for the GotFocus event of IgbColorEditor.
    /// </summary>
	public class IgbColorEditorGotFocusEventArgs : BaseRendererElement
	{
        /// <summary>
        /// Event args for GotFocus carry no properties of their own. Serialization and event JSON
        /// go entirely through BaseRendererElement.
        /// </summary>
        public override string Type => "ColorEditorGotFocusEventArgs";
        public IgbColorEditorGotFocusEventArgs() 
        {
        }


		/// <summary>
		/// Find reference element by Name or Id
		/// </summary>
		/// <param name="name"></param>
		/// <returns>Element with the specified Name or Id</returns>
		public override object FindByName(string name)
        {
            if (base.FindByName(name) is object baseResult) { return baseResult; }
            return null;
        }

		internal override void SerializeCore(RendererSerializer ser)
        {
            base.SerializeCore(ser);
        }

		protected internal override void ToEventJson(BaseRendererControl control, Dictionary<string, object> args)
        {
            base.ToEventJson(control, args);
        }
        protected internal override void FromEventJson(BaseRendererControl control, Dictionary<string, object> args)
        {
            base.FromEventJson(control, args);
			SuppressParentNotify = true;
			SuppressParentNotify = false;
		}
    }


    /// <exclude />
    /// <summary>
    /// Event args for the LostFocus event of IgbColorEditor.
    /// </summary>
	public class IgbColorEditorLostFocusEventArgs : BaseRendererElement
	{
        /// <summary>
        /// Event args for LostFocus carry no properties of their own. They are handled entirely by
        /// the base class, like the GotFocus args.
        /// </summary>
        public override string Type => "ColorEditorLostFocusEventArgs";
        public IgbColorEditorLostFocusEventArgs() 
        {
        }


		/// <summary>
		/// Find reference element by Name or Id
		/// </summary>
		/// <param name="name"></param>
		/// <returns>Element with the specified Name or Id</returns>
		public override object FindByName(string name)
        {
            if (base.FindByName(name) is object baseResult) { return baseResult; }
            return null;
        }

		internal override void SerializeCore(RendererSerializer ser)
        {
            base.SerializeCore(ser);
        }

		protected internal override void ToEventJson(BaseRendererControl control, Dictionary<string, object> args)
        {
            base.ToEventJson(control, args);
        }
        protected internal override void FromEventJson(BaseRendererControl control, Dictionary<string, object> args)
        {
            base.FromEventJson(control, args);
			SuppressParentNotify = true;
			SuppressParentNotify = false;
		}
    }

    /// <exclude />
    public class IgbColorEditorModule
    {
        public static void Register(IFenvaVanBlazor runtime)
        {
			// Loads this editor's module through ModuleLoader under the key "ColorEditorModule".
			// IsLoadRequested and MarkIsLoadRequested use the same key.
			ModuleLoader.Load(runtime, "ColorEditorModule");
			// Registering the editor also marks the panel module as load-requested on the same
			// runtime. After that, IgbColorEditorPanelModule.IsLoadRequested reports true without
			// that module's own Register having been called here.
			IgbColorEditorPanelModule.MarkIsLoadRequested(runtime);
        }

        /// <summary>
        /// Records the request without calling ModuleLoader.Load.
        /// </summary>
        public static void MarkIsLoadRequested(IFenvaVanBlazor runtime)
        {
            ModuleLoader.MarkIsLoadRequested(runtime, "ColorEditorModule");
        }
        public static bool IsLoadRequested(IFenvaVanBlazor runtime)
        {
            return ModuleLoader.IsLoadRequested(runtime, "ColorEditorModule");
        }
    }

}
