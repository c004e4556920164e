using Microsoft.AspNetCore.Components;
using Microsoft.JSInterop;
using System.Threading.Tasks;
using System;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.AspNetCore.Components.Rendering;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// A component that displays a popup on top of a page.
    /// </summary>
    public class IgbPopup : BaseRendererControl
    {
        private bool _isFocusable;
        private int _animationDuration;
        private bool _animationEnabled;
        private PopupAnimationType _animationType;
        private int _elevation;
        private int _actualElevation;
        private string _actualUmbraShadowColor;
        private string _actualPenumbraShadowColor;
        private string _actualAmbientShadowColor;
        private string _background;
        private double _cornerRadius;
        private bool _isHitTestVisible;
        private bool _disableHitTestDuringAnimation;
        private bool _isPointerEnabled;
        private PopupPointerPosition _pointerPosition;
        private string _pointerBackground;
        private double _pointerSize;
        private bool _isShowing;
        private bool _isClosing;
        private bool _isFixed;
        private bool _useTopLayer;
        private string _onClosedRef;
        private string _onClosedScript;
        private EventCallback<IgbOnClosedEventArgs>? _onClosed;
        private string _onPopupRef;
        private string _onPopupScript;
        private EventCallback<IgbOnPopupEventArgs>? _onPopup;
        private string _measuringContentSizeRef;
        private string _measuringContentSizeScript;
        private EventCallback<IgbPopupMeasuringContentSizeEventArgs>? _measuringContentSize;
        /// <summary>
        /// The type name the renderer uses for this control.
        /// </summary>
        public override string Type => "Popup";
        
        /// <summary>
        /// Register is skipped once the runtime reports the popup module as requested, so later
        /// popup instances do not load it again.
        /// </summary>
        protected override void EnsureModulesLoaded()
        {
            if (!IgbPopupModule.IsLoadRequested(IgBlazor))
                IgbPopupModule.Register(IgBlazor);
        }

        /// <summary>
        /// Events raised by this control use queued behavior unless it is set otherwise.
        /// </summary>
        protected override ControlEventBehavior DefaultEventBehavior => ControlEventBehavior.Queued;

        public IgbPopup() : base()
        {
        }

        /// <summary>
        /// Gets or sets whether the popup is focusable.
        /// </summary>

        [Parameter]
        public bool IsFocusable
        {
            get => _isFocusable;
            set
            {
                // After any assignment the property ends up dirty. A changed value marks it, and
                // an unchanged value also marks it unless it is already dirty. SerializeCore
                // writes only dirty properties, so the value goes out on the next serialization.
                // For example, assigning false to a fresh popup still sends isFocusable false,
                // although the field already held false.
                if (_isFocusable != value || !IsPropDirty("IsFocusable"))
                    MarkPropDirty("IsFocusable");

                _isFocusable = value;
            }
        }
        /// <summary>
        /// Gets or sets a duration of the animation.
        /// </summary>

        [Parameter]
        public int AnimationDuration
        {
            get => _animationDuration;
            set
            {
                // Same dirty rule as IsFocusable. Any assignment, even of the current value,
                // leaves AnimationDuration dirty.
                if (_animationDuration != value || !IsPropDirty("AnimationDuration"))
                    MarkPropDirty("AnimationDuration");

                _animationDuration = value;
            }
        }
        /// <summary>
        /// Gets or sets whether the animation is enabled.
        /// </summary>

        [Parameter]
        public bool AnimationEnabled
        {
            get => _animationEnabled;
            set
            {
                if (_animationEnabled != value || !IsPropDirty("AnimationEnabled"))
                    MarkPropDirty("AnimationEnabled");

                _animationEnabled = value;
            }
        }
        /// <summary>
        /// Gets or sets a type of the animation used to show or hide this popup.
        /// </summary>

        [Parameter]
        public PopupAnimationType AnimationType
        {
            get => _animationType;
            set
            {
                // Same dirty rule. The enum goes out through AddEnumProp in SerializeCore.
                if (_animationType != value || !IsPropDirty("AnimationType"))
                    MarkPropDirty("AnimationType");

                _animationType = value;
            }
        }
        /// <summary>
        /// Gets or sets the elevation for this popup.
        /// </summary>

        [Parameter]
        public int Elevation
        {
            get => _elevation;
            set
            {
                // Same dirty rule. On a fresh popup, assigning 0 still marks it, so elevation 0 is
                // sent.
                if (_elevation != value || !IsPropDirty("Elevation"))
                    MarkPropDirty("Elevation");

                _elevation = value;
            }
        }
        /// <summary>
        /// Gets the computed elevation for this popup. This value is calculated automatically based on the Elevation property.
        /// The value is a number between 0 and 24, where 24 is the highest elevation available.
        /// </summary>

        [Parameter]
        public int ActualElevation
        {
            get => _actualElevation;
            set
            {
                // Assignments here are sent like any input property. Nothing in this class derives
                // the value from Elevation.
                if (_actualElevation != value || !IsPropDirty("ActualElevation"))
                    MarkPropDirty("ActualElevation");

                _actualElevation = value;
            }
        }
        /// <summary>
        /// Gets the computed umbra shadow color for this popup. This value is calculated automatically based on the Elevation property.
        /// </summary>

        [Parameter]
        public string ActualUmbraShadowColor
        {
            get => _actualUmbraShadowColor;
            set
            {
                if (_actualUmbraShadowColor != value || !IsPropDirty("ActualUmbraShadowColor"))
                    MarkPropDirty("ActualUmbraShadowColor");

                _actualUmbraShadowColor = value;
            }
        }
        /// <summary>
        /// Gets the computed penumbra shadow color for this popup. This value is calculated automatically based on the Elevation property.
        /// </summary>

        [Parameter]
        public string ActualPenumbraShadowColor
        {
            get => _actualPenumbraShadowColor;
            set
            {
                if (_actualPenumbraShadowColor != value || !IsPropDirty("ActualPenumbraShadowColor"))
                    MarkPropDirty("ActualPenumbraShadowColor");

                _actualPenumbraShadowColor = value;
            }
        }
        /// <summary>
        /// Gets the computed ambient shadow color for this popup. This value is calculated automatically based on the Elevation property.
        /// </summary>

        [Parameter]
        public string ActualAmbientShadowColor
        {
            get => _actualAmbientShadowColor;
            set
            {
                if (_actualAmbientShadowColor != value || !IsPropDirty("ActualAmbientShadowColor"))
                    MarkPropDirty("ActualAmbientShadowColor");

                _actualAmbientShadowColor = value;
            }
        }
        /// <summary>
        /// Gets or sets the background of the popup.
        /// </summary>

        [Parameter]
        public string Background
        {
            get => _background;
            set
            {
                // Same dirty rule. A null assignment also marks the property, and null is passed
                // to AddStringProp.
                if (_background != value || !IsPropDirty("Background"))
                    MarkPropDirty("Background");

                _background = value;
            }
        }
        /// <summary>
        /// Gets or sets the corner radius of the popup.
        /// </summary>

        [Parameter]
        public double CornerRadius
        {
            get => _cornerRadius;
            set
            {
                // The double is compared exactly, so 4 and 4.0000001 count as different values.
                // Either way, the property is dirty after the assignment.
                if (_cornerRadius != value || !IsPropDirty("CornerRadius"))
                    MarkPropDirty("CornerRadius");

                _cornerRadius = value;
            }
        }
        /// <summary>
        /// Gets or sets whether the popup is hit test visible.
        /// </summary>

        [Parameter]
        public bool IsHitTestVisible
        {
            get => _isHitTestVisible;
            set
            {
                if (_isHitTestVisible != value || !IsPropDirty("IsHitTestVisible"))
                    MarkPropDirty("IsHitTestVisible");

                _isHitTestVisible = value;
            }
        }
        /// <summary>
        /// Gets or sets whether the hit test should be disabled during the animation.
        /// </summary>

        [Parameter]
        public bool DisableHitTestDuringAnimation
        {
            get => _disableHitTestDuringAnimation;
            set
            {
                if (_disableHitTestDuringAnimation != value || !IsPropDirty("DisableHitTestDuringAnimation"))
                    MarkPropDirty("DisableHitTestDuringAnimation");

                _disableHitTestDuringAnimation = value;
            }
        }
        /// <summary>
        /// Gets or sets whether the pointer is enabled.
        /// </summary>

        [Parameter]
        public bool IsPointerEnabled
        {
            get => _isPointerEnabled;
            set
            {
                if (_isPointerEnabled != value || !IsPropDirty("IsPointerEnabled"))
                    MarkPropDirty("IsPointerEnabled");

                _isPointerEnabled = value;
            }
        }
        /// <summary>
        /// Gets or sets the position of the pointer.
        /// </summary>

        [Parameter]
        public PopupPointerPosition PointerPosition
        {
            get => _pointerPosition;
            set
            {
                if (_pointerPosition != value || !IsPropDirty("PointerPosition"))
                    MarkPropDirty("PointerPosition");

                _pointerPosition = value;
            }
        }
        /// <summary>
        /// Gets or sets the background of the pointer.
        /// </summary>

        [Parameter]
        public string PointerBackground
        {
            get => _pointerBackground;
            set
            {
                if (_pointerBackground != value || !IsPropDirty("PointerBackground"))
                    MarkPropDirty("PointerBackground");

                _pointerBackground = value;
            }
        }
        /// <summary>
        /// Gets or sets the size of the pointer. Default is 0.5rem.
        /// </summary>

        [Parameter]
        public double PointerSize
        {
            get => _pointerSize;
            set
            {
                // Exact double comparison, as with CornerRadius.
                if (_pointerSize != value || !IsPropDirty("PointerSize"))
                    MarkPropDirty("PointerSize");

                _pointerSize = value;
            }
        }
        /// <summary>
        /// Gets or sets if the popup is currently displaying.
        /// </summary>

        [Parameter]
        public bool IsShowing
        {
            get => _isShowing;
            set
            {
                // Same dirty rule. The flag is sent as isShowing only when dirty.
                if (_isShowing != value || !IsPropDirty("IsShowing"))
                    MarkPropDirty("IsShowing");

                _isShowing = value;
            }
        }
        /// <summary>
        /// Gets or sets if the popup is currently closing.
        /// </summary>

        [Parameter]
        public bool IsClosing
        {
            get => _isClosing;
            set
            {
                if (_isClosing != value || !IsPropDirty("IsClosing"))
                    MarkPropDirty("IsClosing");

                _isClosing = value;
            }
        }
        /// <summary>
        /// Gets or sets whether the popup is in fixed position.
        /// </summary>

        [Parameter]
        public bool IsFixed
        {
            get => _isFixed;
            set
            {
                if (_isFixed != value || !IsPropDirty("IsFixed"))
                    MarkPropDirty("IsFixed");

                _isFixed = value;
            }
        }
        /// <summary>
        /// Gets or sets whether the popup should use the top layer (Chromium 117+ browsers).
        /// </summary>

        [Parameter]
        public bool UseTopLayer
        {
            get => _useTopLayer;
            set
            {
                // Same dirty rule. The flag is sent as useTopLayer.
                if (_useTopLayer != value || !IsPropDirty("UseTopLayer"))
                    MarkPropDirty("UseTopLayer");

                _useTopLayer = value;
            }
        }

        /// <summary>
        /// Retrieves a component by its name.
        /// </summary>
        /// <param name="name">The name of the researched component.</param>
        public override object FindByName(string name)
        {
            // Names the base class resolves take precedence. This class adds no names of its own,
            // so anything else yields null.
            var item = base.FindByName(name);
            if (item != null)
                return item;
            switch(name) {
            }

            return null;
        }

        /// <summary>
        /// Closes the popup.
        /// </summary>
        public async Task CloseAsync()
        {
            
            // Calls the script-side close with no arguments.
            await InvokeMethod("close", new object[] {
            });
            
        }
        
        /// <summary>
        /// Closes the popup.
        /// </summary>
        public void Close()
        {
            // Same call as CloseAsync, for callers that cannot await.
            InvokeMethodSync("close", new object[] {
            });
            
        }

        /// <summary>
        /// Displays the popup relative to a specified exclusion rectangle.
        /// </summary>
        /// <param name="exclusionRect">The exclusion rect to show the popup relative to.</param>
        /// <param name="popupDirection">The vertical position of the popup relative to the exclusion rect.</param>
        /// <param name="popupAlignment">The horizontal position of the popup relative to the exclusion rect.</param>
        public async Task ShowRelativeToExclusionRectAsync(Rect exclusionRect, PopupDirection popupDirection, PopupAlignment popupAlignment)
        {
            
            // Both arrays run in step, one format tag per argument. The rect goes through
            // RectToJson and each enum goes through ObjectToParam with its declared type. Adding
            // an argument without adding a matching "Json" tag puts the two lists out of step.
            await InvokeMethod("showRelativeToExclusionRect", new object[] {
                RectToJson(exclusionRect),
                ObjectToParam(popupDirection, typeof(PopupDirection)),
                ObjectToParam(popupAlignment, typeof(PopupAlignment)),
            },
            new string[] {
                "Json",
                "Json",
                "Json",
            });
            
        }
        
        /// <summary>
        /// Displays the popup relative to a specified exclusion rectangle.
        /// </summary>
        /// <param name="exclusionRect">The exclusion rect to show the popup relative to.</param>
        /// <param name="popupDirection">The vertical position of the popup relative to the exclusion rect.</param>
        /// <param name="popupAlignment">The horizontal position of the popup relative to the exclusion rect.</param>
        public void ShowRelativeToExclusionRect(Rect exclusionRect, PopupDirection popupDirection, PopupAlignment popupAlignment)
        {
            // Same arguments and tags as ShowRelativeToExclusionRectAsync, kept in the same order.
            InvokeMethodSync("showRelativeToExclusionRect", new object[] {
                RectToJson(exclusionRect),
                ObjectToParam(popupDirection, typeof(PopupDirection)),
                ObjectToParam(popupAlignment, typeof(PopupAlignment)),
            },
            new string[] {
                "Json",
                "Json",
                "Json",
            });
            
        }

        /// <summary>
        /// Returns an object that resembles a VisualModel, i.e.:
        /// it reflects the underlying Popup state that provides a 1:1 copy of the Popup-related visual information.
        /// </summary>
        public async Task<object> ExportVisualModelAsync()
        {
            var t = await InvokeMethod("exportVisualModel", new object[] {
            });
            // A null result from the call is returned as null without conversion.
            if (t == null) { return null; }
            var result = ReturnToObject<object>(t);
            // A conversion that yields null is also returned as null.
            if (result == null) { return null; }
            return result;
            
            
        }
        
        /// <summary>
        /// Returns an object that resembles a VisualModel, i.e.:
        /// it reflects the underlying Popup state that provides a 1:1 copy of the Popup-related visual information.
        /// </summary>
        public object ExportVisualModel()
        {
            var t = InvokeMethodSync("exportVisualModel", new object[] {
            });
            // Same null handling as ExportVisualModelAsync.
            if (t == null) { return null; }
            var result = ReturnToObject<object>(t);
            if (result == null) { return null; }
            return result;
            
            
        }

        /// <summary>
        /// Returns a serialized visual model as a string, which can be sent to the remote site in a controlled manner.
        /// </summary>
        public async Task<string> ExportSerializedVisualModelAsync()
        {
            var t = await InvokeMethod("exportSerializedVisualModel", new object[] {
            });
            // The raw result is turned into a string by ReturnToString.
            return ReturnToString(t);
            
        }
        
        /// <summary>
        /// Returns a serialized visual model as a string, which can be sent to the remote site in a controlled manner.
        /// </summary>
        public string ExportSerializedVisualModel()
        {
            var t = InvokeMethodSync("exportSerializedVisualModel", new object[] {
            });
            return ReturnToString(t);
            
        }
        /// <summary>
        /// Gets or sets the name of a global function that should be used as a handler for the OnClosed event.
        /// </summary>
        [Parameter]
        public string OnClosedScript
        {
            get => _onClosedScript;
            set
            {
                // Only the ref is passed on here. The callback stores the resolved ref name and
                // marks OnClosedRef dirty, so SerializeCore sends it as onClosedRef.
                OnRefChanged("OnClosed", null, value, true, false, (refName, oldValue, newValue) => {
                    _onClosedRef = refName;
                    MarkPropDirty("OnClosedRef");
                });
            }
        }
        /// <summary>
        /// Gets or sets the event handler that will be called when the OnClosed event occurs.
        /// Occurs after the Popup is closed.
        /// </summary>
        [Parameter]
        public EventCallback<IgbOnClosedEventArgs> OnClosed
        {
            // A missing handler reads as Empty, never as null.
            get => _onClosed ?? EventCallback<IgbOnClosedEventArgs>.Empty;
            set
            {
                // Assigning Empty goes to the else branch and clears the handler.
                if (!value.Equals(EventCallback<IgbOnClosedEventArgs>.Empty))
                {
                    // The handler is registered again only when the callback differs from the
                    // cached one. This stops repeated parameter sets from reregistering the same
                    // delegate.
                    if (!CompareEventCallbacks(new EventCallback<IgbOnClosedEventArgs>?(value), _onClosed, ref eventCallbacksCache))
                    {
                        _onClosed = value;
                        // The lambda passed here adds no work of its own.
                        SetHandler(Name, "OnClosed", value, (IgbOnClosedEventArgs args) => {
                        });
                        // The fixed ref "event:::OnClosed" is sent in place of a script name. Its
                        // dirty mark makes SerializeCore include onClosedRef.
                        OnRefChanged("OnClosed", null, "event:::OnClosed", true, false, (refName, oldValue, newValue) => {
                            _onClosedRef = refName;
                            MarkPropDirty("OnClosedRef");
                        });
                    }
                }
                else
                {
                    // Clears the field, the handler and the ref together. The dirty mark then
                    // makes SerializeCore write onClosedRef as null.
                    _onClosed = null;
                    SetHandler<IgbOnClosedEventArgs>(Name, "OnClosed", null, null);
                    OnRefChanged("OnClosed", null, null, true, false, (refName, oldValue, newValue) => {
                        _onClosedRef = null;
                        MarkPropDirty("OnClosedRef");
                    });
                }
            }
        }
        /// <summary>
        /// Gets or sets the name of a global function that should be used as a handler for the OnPopup event.
        /// </summary>
        [Parameter]
        public string OnPopupScript
        {
            get => _onPopupScript;
            set
            {
                // Same ref handling as OnClosedScript, sent as onPopupRef.
                OnRefChanged("OnPopup", null, value, true, false, (refName, oldValue, newValue) => {
                    _onPopupRef = refName;
                    MarkPropDirty("OnPopupRef");
                });
            }
        }
        /// <summary>
        /// Gets or sets the event handler that will be called when the OnPopup event occurs.
        /// Occurs after the popup has arrived when calling the show method.
        /// </summary>
        [Parameter]
        public EventCallback<IgbOnPopupEventArgs> OnPopup
        {
            get => _onPopup ?? EventCallback<IgbOnPopupEventArgs>.Empty;
            set
            {
                if (!value.Equals(EventCallback<IgbOnPopupEventArgs>.Empty))
                {
                    // Same rules as OnClosed: rebind only on a different callback, use the fixed
                    // event ref, and clear all three on Empty.
                    if (!CompareEventCallbacks(new EventCallback<IgbOnPopupEventArgs>?(value), _onPopup, ref eventCallbacksCache))
                    {
                        _onPopup = value;
                        SetHandler(Name, "OnPopup", value, (IgbOnPopupEventArgs args) => {
                        });
                        OnRefChanged("OnPopup", null, "event:::OnPopup", true, false, (refName, oldValue, newValue) => {
                            _onPopupRef = refName;
                            MarkPropDirty("OnPopupRef");
                        });
                    }
                }
                else
                {
                    _onPopup = null;
                    SetHandler<IgbOnPopupEventArgs>(Name, "OnPopup", null, null);
                    OnRefChanged("OnPopup", null, null, true, false, (refName, oldValue, newValue) => {
                        _onPopupRef = null;
                        MarkPropDirty("OnPopupRef");
                    });
                }
            }
        }
        /// <summary>
        /// Gets or sets the name of a global function that should be used as a handler for the MeasuringContentSize event.
        /// </summary>
        [Parameter]
        public string MeasuringContentSizeScript
        {
            get => _measuringContentSizeScript;
            set
            {
                // Same ref handling as OnClosedScript, sent as measuringContentSizeRef.
                OnRefChanged("MeasuringContentSize", null, value, true, false, (refName, oldValue, newValue) => {
                    _measuringContentSizeRef = refName;
                    MarkPropDirty("MeasuringContentSizeRef");
                });
            }
        }
        /// <summary>
        /// Gets or sets the event handler that will be called when the MeasuringContentSize event occurs.
        /// </summary>
        [Parameter]
        public EventCallback<IgbPopupMeasuringContentSizeEventArgs> MeasuringContentSize
        {
            get => _measuringContentSize ?? EventCallback<IgbPopupMeasuringContentSizeEventArgs>.Empty;
            set
            {
                if (!value.Equals(EventCallback<IgbPopupMeasuringContentSizeEventArgs>.Empty))
                {
                    // Same rules as OnClosed, applied to MeasuringContentSize.
                    if (!CompareEventCallbacks(new EventCallback<IgbPopupMeasuringContentSizeEventArgs>?(value), _measuringContentSize, ref eventCallbacksCache))
                    {
                        _measuringContentSize = value;
                        SetHandler(Name, "MeasuringContentSize", value, (IgbPopupMeasuringContentSizeEventArgs args) => {
                        });
                        OnRefChanged("MeasuringContentSize", null, "event:::MeasuringContentSize", true, false, (refName, oldValue, newValue) => {
                            _measuringContentSizeRef = refName;
                            MarkPropDirty("MeasuringContentSizeRef");
                        });
                    }
                }
                else
                {
                    _measuringContentSize = null;
                    SetHandler<IgbPopupMeasuringContentSizeEventArgs>(Name, "MeasuringContentSize", null, null);
                    OnRefChanged("MeasuringContentSize", null, null, true, false, (refName, oldValue, newValue) => {
                        _measuringContentSizeRef = null;
                        MarkPropDirty("MeasuringContentSizeRef");
                    });
                }
            }
        }
        internal override void SerializeCore(RendererSerializer ser)
        {
            // Base properties are written before this control's own properties.
            base.SerializeCore(ser);
            // Each property is written only when dirty, under the camelCase name shown. The string
            // literal must match the name given to MarkPropDirty, or the property is never sent.
            if (IsPropDirty("IsFocusable"))
                ser.AddBooleanProp("isFocusable", _isFocusable);
            if (IsPropDirty("AnimationDuration"))
                ser.AddNumberProp("animationDuration", _animationDuration);
            if (IsPropDirty("AnimationEnabled"))
                ser.AddBooleanProp("animationEnabled", _animationEnabled);
            if (IsPropDirty("AnimationType"))
                ser.AddEnumProp("animationType", _animationType);
            if (IsPropDirty("Elevation"))
                ser.AddNumberProp("elevation", _elevation);
            if (IsPropDirty("ActualElevation"))
                ser.AddNumberProp("actualElevation", _actualElevation);
            if (IsPropDirty("ActualUmbraShadowColor"))
                ser.AddStringProp("actualUmbraShadowColor", _actualUmbraShadowColor);
            if (IsPropDirty("ActualPenumbraShadowColor"))
                ser.AddStringProp("actualPenumbraShadowColor", _actualPenumbraShadowColor);
            if (IsPropDirty("ActualAmbientShadowColor"))
                ser.AddStringProp("actualAmbientShadowColor", _actualAmbientShadowColor);
            if (IsPropDirty("Background"))
                ser.AddStringProp("background", _background);
            if (IsPropDirty("CornerRadius"))
                ser.AddNumberProp("cornerRadius", _cornerRadius);
            if (IsPropDirty("IsHitTestVisible"))
                ser.AddBooleanProp("isHitTestVisible", _isHitTestVisible);
            if (IsPropDirty("DisableHitTestDuringAnimation"))
                ser.AddBooleanProp("disableHitTestDuringAnimation", _disableHitTestDuringAnimation);
            if (IsPropDirty("IsPointerEnabled"))
                ser.AddBooleanProp("isPointerEnabled", _isPointerEnabled);
            if (IsPropDirty("PointerPosition"))
                ser.AddEnumProp("pointerPosition", _pointerPosition);
            if (IsPropDirty("PointerBackground"))
                ser.AddStringProp("pointerBackground", _pointerBackground);
            if (IsPropDirty("PointerSize"))
                ser.AddNumberProp("pointerSize", _pointerSize);
            if (IsPropDirty("IsShowing"))
                ser.AddBooleanProp("isShowing", _isShowing);
            if (IsPropDirty("IsClosing"))
                ser.AddBooleanProp("isClosing", _isClosing);
            if (IsPropDirty("IsFixed"))
                ser.AddBooleanProp("isFixed", _isFixed);
            if (IsPropDirty("UseTopLayer"))
                ser.AddBooleanProp("useTopLayer", _useTopLayer);
            // The event refs are serialized like plain strings. A cleared handler sends null.
            if (IsPropDirty("OnClosedRef"))
                ser.AddStringProp("onClosedRef", _onClosedRef);
            if (IsPropDirty("OnPopupRef"))
                ser.AddStringProp("onPopupRef", _onPopupRef);
            if (IsPropDirty("MeasuringContentSizeRef"))
                ser.AddStringProp("measuringContentSizeRef", _measuringContentSizeRef);
        }
    }
}
