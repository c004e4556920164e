using System;

using System.Runtime.CompilerServices;


using FenvaVan.Blazor.Controls.Description;


namespace FenvaVan.Blazor.Controls.Description
{
    /// <summary>
    /// Popup description. It derives from Description directly, not from the series chain, so none
    /// of the polar members apply.
    /// </summary>
    [DontObfuscate]
    [DontHide]
    public class PopupDescription : Description
    {
        /// <summary>
        /// Fields keep their C# defaults until set: flags are false, numbers 0, strings null. For
        /// example, AnimationEnabled, IsHitTestVisible and IsFocusable all start false.
        /// </summary>
        private bool _isFocusable;
        private int _animationDuration;
        private bool _animationEnabled;
        private string _animationType;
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
        private string _pointerPosition;
        private string _pointerBackground;
        private double _pointerSize;
        private bool _isShowing;
        private bool _isClosing;
        private bool _isFixed;
        private bool _useTopLayer;

        private string _onClosed;
        private string _onPopup;
        private string _popupGotFocus;
        private string _popupLostFocus;
        private string _measuringContentSize;

        /// <summary>
        /// Virtual so that a subclass can report its own type key in place of "Popup".
        /// </summary>
        public virtual string Type 
        {
            get
            {
                return "Popup";
            }
        }

        public PopupDescription()
        {
            
        }


		/// <summary>
		/// Same pattern as the series descriptions: each setter stores the value and marks the C#
		/// property name dirty. There is no equality check, so reassigning an unchanged value still
		/// marks it.
		/// </summary>
		[ClientName("isFocusable")]
        public bool IsFocusable
        {
            get
            {
                return this._isFocusable;
            }
            set
            {
                this._isFocusable = value;
                MarkDirty("IsFocusable");
            }
        }

		/// <summary>
		/// Plain int with no range check; 0 and negative values are stored as given.
		/// </summary>
		[ClientName("animationDuration")]
        public int AnimationDuration
        {
            get
            {
                return this._animationDuration;
            }
            set
            {
                this._animationDuration = value;
                MarkDirty("AnimationDuration");
            }
        }

		[ClientName("animationEnabled")]
        public bool AnimationEnabled
        {
            get
            {
                return this._animationEnabled;
            }
            set
            {
                this._animationEnabled = value;
                MarkDirty("AnimationEnabled");
            }
        }

		/// <summary>
		/// Free string with no list of accepted names in this class; it is stored unchecked.
		/// </summary>
		[ClientName("animationType")]
        public string AnimationType
        {
            get
            {
                return this._animationType;
            }
            set
            {
                this._animationType = value;
                MarkDirty("AnimationType");
            }
        }

		[ClientName("elevation")]
        public int Elevation
        {
            get
            {
                return this._elevation;
            }
            set
            {
                this._elevation = value;
                MarkDirty("Elevation");
            }
        }

		/// <summary>
		/// Actual properties are settable like the requested ones and are marked dirty under their
		/// own names. Setting Elevation does not change ActualElevation here.
		/// </summary>
		[ClientName("actualElevation")]
        public int ActualElevation
        {
            get
            {
                return this._actualElevation;
            }
            set
            {
                this._actualElevation = value;
                MarkDirty("ActualElevation");
            }
        }

		/// <summary>
		/// Colors are kept as strings and are not parsed or validated on assignment.
		/// </summary>
		[ClientName("actualUmbraShadowColor")]
        public string ActualUmbraShadowColor
        {
            get
            {
                return this._actualUmbraShadowColor;
            }
            set
            {
                this._actualUmbraShadowColor = value;
                MarkDirty("ActualUmbraShadowColor");
            }
        }

		[ClientName("actualPenumbraShadowColor")]
        public string ActualPenumbraShadowColor
        {
            get
            {
                return this._actualPenumbraShadowColor;
            }
            set
            {
                this._actualPenumbraShadowColor = value;
                MarkDirty("ActualPenumbraShadowColor");
            }
        }

		[ClientName("actualAmbientShadowColor")]
        public string ActualAmbientShadowColor
        {
            get
            {
                return this._actualAmbientShadowColor;
            }
            set
            {
                this._actualAmbientShadowColor = value;
                MarkDirty("ActualAmbientShadowColor");
            }
        }

		[ClientName("background")]
        public string Background
        {
            get
            {
                return this._background;
            }
            set
            {
                this._background = value;
                MarkDirty("Background");
            }
        }

		/// <summary>
		/// Taken as any double, negatives included.
		/// </summary>
		[ClientName("cornerRadius")]
        public double CornerRadius
        {
            get
            {
                return this._cornerRadius;
            }
            set
            {
                this._cornerRadius = value;
                MarkDirty("CornerRadius");
            }
        }

		[ClientName("isHitTestVisible")]
        public bool IsHitTestVisible
        {
            get
            {
                return this._isHitTestVisible;
            }
            set
            {
                this._isHitTestVisible = value;
                MarkDirty("IsHitTestVisible");
            }
        }

		/// <summary>
		/// Stored independently of IsHitTestVisible, so any combination of the two flags can be
		/// set.
		/// </summary>
		[ClientName("disableHitTestDuringAnimation")]
        public bool DisableHitTestDuringAnimation
        {
            get
            {
                return this._disableHitTestDuringAnimation;
            }
            set
            {
                this._disableHitTestDuringAnimation = value;
                MarkDirty("DisableHitTestDuringAnimation");
            }
        }

		/// <summary>
		/// The pointer position, background and size are stored whatever this flag holds.
		/// </summary>
		[ClientName("isPointerEnabled")]
        public bool IsPointerEnabled
        {
            get
            {
                return this._isPointerEnabled;
            }
            set
            {
                this._isPointerEnabled = value;
                MarkDirty("IsPointerEnabled");
            }
        }

		[ClientName("pointerPosition")]
        public string PointerPosition
        {
            get
            {
                return this._pointerPosition;
            }
            set
            {
                this._pointerPosition = value;
                MarkDirty("PointerPosition");
            }
        }

		[ClientName("pointerBackground")]
        public string PointerBackground
        {
            get
            {
                return this._pointerBackground;
            }
            set
            {
                this._pointerBackground = value;
                MarkDirty("PointerBackground");
            }
        }

		[ClientName("pointerSize")]
        public double PointerSize
        {
            get
            {
                return this._pointerSize;
            }
            set
            {
                this._pointerSize = value;
                MarkDirty("PointerSize");
            }
        }

		/// <summary>
		/// IsShowing and IsClosing are independent flags; nothing in this class keeps them from
		/// both being true.
		/// </summary>
		[ClientName("isShowing")]
        public bool IsShowing
        {
            get
            {
                return this._isShowing;
            }
            set
            {
                this._isShowing = value;
                MarkDirty("IsShowing");
            }
        }

		[ClientName("isClosing")]
        public bool IsClosing
        {
            get
            {
                return this._isClosing;
            }
            set
            {
                this._isClosing = value;
                MarkDirty("IsClosing");
            }
        }

		[ClientName("isFixed")]
        public bool IsFixed
        {
            get
            {
                return this._isFixed;
            }
            set
            {
                this._isFixed = value;
                MarkDirty("IsFixed");
            }
        }

		[ClientName("useTopLayer")]
        public bool UseTopLayer
        {
            get
            {
                return this._useTopLayer;
            }
            set
            {
                this._useTopLayer = value;
                MarkDirty("UseTopLayer");
            }
        }

        /// <summary>
        /// Event references are held as strings. The backing fields drop the "Ref" suffix, but the
        /// dirty key keeps it to match the property name.
        /// </summary>
        [ClientName("onClosedRef")]
        [NativeProperty]
        public string OnClosedRef
        {
            get { return _onClosed; }
            set
            {
                _onClosed = value;
                MarkDirty("OnClosedRef");
            }
        }

        [ClientName("onPopupRef")]
        [NativeProperty]
        public string OnPopupRef
        {
            get { return _onPopup; }
            set
            {
                _onPopup = value;
                MarkDirty("OnPopupRef");
            }
        }

        [ClientName("popupGotFocusRef")]
        [NativeProperty]
        public string PopupGotFocusRef
        {
            get { return _popupGotFocus; }
            set
            {
                _popupGotFocus = value;
                MarkDirty("PopupGotFocusRef");
            }
        }

        [ClientName("popupLostFocusRef")]
        [NativeProperty]
        public string PopupLostFocusRef
        {
            get { return _popupLostFocus; }
            set
            {
                _popupLostFocus = value;
                MarkDirty("PopupLostFocusRef");
            }
        }

        [ClientName("measuringContentSizeRef")]
        [NativeProperty]
        public string MeasuringContentSizeRef
        {
            get { return _measuringContentSize; }
            set
            {
                _measuringContentSize = value;
                MarkDirty("MeasuringContentSizeRef");
            }
        }
    }
}
