using System;
using System.Runtime.CompilerServices;
namespace FenvaVan.Blazor.Controls.Description
{
    /// <summary>
    /// Holds the button's settings as plain fields, each with a camelCase client key. Every
    /// property follows one pattern: the setter stores the value and then reports the C# property
    /// name to MarkDirty. No setter compares the new value with the old one, so assigning the same
    /// value again still marks it changed. No setter validates, clamps or converts its input. A
    /// null string, a negative elevation, or a NaN or negative width is stored exactly as given.
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public class ButtonDescription : Description
    {
        /// <summary>
        /// This property is read-only with an initializer, so it is never passed to MarkDirty. A
        /// subclass that overrides it changes the value without any change being recorded.
        /// </summary>
        public virtual string Type { get; } = "Button";
        /// <summary>
        /// The constructor sets nothing. Every string starts null, every number 0 and every bool
        /// false; TabIndex repeats its 0 explicitly. No property is marked dirty until its setter
        /// runs.
        /// </summary>
        public ButtonDescription() { }
        private double _minWidth;
        /// <summary>
        /// The ClientName string is the key this value travels under, and it is matched by text.
        /// Changing it or its casing changes the key the other side receives, while the C# side
        /// still compiles.
        /// </summary>
        [ClientName("minWidth")]
        public double MinWidth
        {
            get => _minWidth;
            set
            {
                // The field is written before MarkDirty is called, so anything MarkDirty reaches
                // that reads this property back gets the new value. Reversing the two lines would
                // expose the old value to that code. The same order holds in every setter below.
                _minWidth = value;
                // nameof yields the C# property name, "MinWidth", not the client key "minWidth"
                // from the attribute. Renaming the property therefore changes the string MarkDirty
                // receives, even though the client key stays the same.
                MarkDirty(nameof(MinWidth));
            }
        }

        private double _minHeight;
        [ClientName("minHeight")]
        public double MinHeight
        {
            get => _minHeight;
            set
            {
                _minHeight = value;
                MarkDirty(nameof(MinHeight));
            }
        }

        /// <summary>
        /// DisplayType, like the other style strings, accepts any text or null. An unrecognized
        /// value is stored and marked just like a valid one.
        /// </summary>
        private string _displayType;
        [ClientName("displayType")]
        public string DisplayType
        {
            get => _displayType;
            set
            {
                _displayType = value;
                MarkDirty(nameof(DisplayType));
            }
        }

        private string _density;
        [ClientName("density")]
        public string Density
        {
            get => _density;
            set
            {
                _density = value;
                MarkDirty(nameof(Density));
            }
        }

        private string _baseTheme;
        [ClientName("baseTheme")]
        public string BaseTheme
        {
            get => _baseTheme;
            set
            {
                _baseTheme = value;
                MarkDirty(nameof(BaseTheme));
            }
        }

        /// <summary>
        /// ActualDensity and Density are independent fields. Writing one leaves the other untouched
        /// and unmarked. The same holds for every Actual-prefixed property and its unprefixed
        /// counterpart below.
        /// </summary>
        private string _actualDensity;
        [ClientName("actualDensity")]
        public string ActualDensity
        {
            get => _actualDensity;
            set
            {
                _actualDensity = value;
                MarkDirty(nameof(ActualDensity));
            }
        }

        /// <summary>
        /// This begins the Actual-prefixed group, which has the same shape as each style group
        /// below. It has background, disabled, hover and focus colors, three elevations (resting,
        /// hover and focus) plus a disabled one, a border width, four corner radii and a ripple
        /// color. Colors are free-form strings.
        /// </summary>
        private string _actualBorderColor;
        [ClientName("actualBorderColor")]
        public string ActualBorderColor
        {
            get => _actualBorderColor;
            set
            {
                _actualBorderColor = value;
                MarkDirty(nameof(ActualBorderColor));
            }
        }

        private string _actualUmbraShadowColor;
        [ClientName("actualUmbraShadowColor")]
        public string ActualUmbraShadowColor
        {
            get => _actualUmbraShadowColor;
            set
            {
                _actualUmbraShadowColor = value;
                MarkDirty(nameof(ActualUmbraShadowColor));
            }
        }

        private string _actualPenumbraShadowColor;
        [ClientName("actualPenumbraShadowColor")]
        public string ActualPenumbraShadowColor
        {
            get => _actualPenumbraShadowColor;
            set
            {
                _actualPenumbraShadowColor = value;
                MarkDirty(nameof(ActualPenumbraShadowColor));
            }
        }

        private string _actualAmbientShadowColor;
        [ClientName("actualAmbientShadowColor")]
        public string ActualAmbientShadowColor
        {
            get => _actualAmbientShadowColor;
            set
            {
                _actualAmbientShadowColor = value;
                MarkDirty(nameof(ActualAmbientShadowColor));
            }
        }

        /// <summary>
        /// Elevations are ints with no range check. Negative numbers and very large values are
        /// stored as given. Every elevation in every style group starts at 0.
        /// </summary>
        private int _actualRestingElevation;
        [ClientName("actualRestingElevation")]
        public int ActualRestingElevation
        {
            get => _actualRestingElevation;
            set
            {
                _actualRestingElevation = value;
                MarkDirty(nameof(ActualRestingElevation));
            }
        }

        private int _actualFocusElevation;
        [ClientName("actualFocusElevation")]
        public int ActualFocusElevation
        {
            get => _actualFocusElevation;
            set
            {
                _actualFocusElevation = value;
                MarkDirty(nameof(ActualFocusElevation));
            }
        }

        private int _actualHoverElevation;
        [ClientName("actualHoverElevation")]
        public int ActualHoverElevation
        {
            get => _actualHoverElevation;
            set
            {
                _actualHoverElevation = value;
                MarkDirty(nameof(ActualHoverElevation));
            }
        }

        private string _actualRippleColor;
        [ClientName("actualRippleColor")]
        public string ActualRippleColor
        {
            get => _actualRippleColor;
            set
            {
                _actualRippleColor = value;
                MarkDirty(nameof(ActualRippleColor));
            }
        }

        /// <summary>
        /// The corner radii are declared in the order BottomRight, BottomLeft, TopLeft, TopRight.
        /// This is not the CSS border-radius order, which is top-left, top-right, bottom-right,
        /// bottom-left. To match the CSS shorthand "1px 2px 3px 4px", set TopLeft = 1, TopRight =
        /// 2, BottomRight = 3 and BottomLeft = 4. The same order repeats in every style group.
        /// </summary>
        private double _actualCornerRadiusBottomRight;
        [ClientName("actualCornerRadiusBottomRight")]
        public double ActualCornerRadiusBottomRight
        {
            get => _actualCornerRadiusBottomRight;
            set
            {
                _actualCornerRadiusBottomRight = value;
                MarkDirty(nameof(ActualCornerRadiusBottomRight));
            }
        }

        private double _actualCornerRadiusBottomLeft;
        [ClientName("actualCornerRadiusBottomLeft")]
        public double ActualCornerRadiusBottomLeft
        {
            get => _actualCornerRadiusBottomLeft;
            set
            {
                _actualCornerRadiusBottomLeft = value;
                MarkDirty(nameof(ActualCornerRadiusBottomLeft));
            }
        }

        private double _actualCornerRadiusTopLeft;
        [ClientName("actualCornerRadiusTopLeft")]
        public double ActualCornerRadiusTopLeft
        {
            get => _actualCornerRadiusTopLeft;
            set
            {
                _actualCornerRadiusTopLeft = value;
                MarkDirty(nameof(ActualCornerRadiusTopLeft));
            }
        }

        private double _actualCornerRadiusTopRight;
        [ClientName("actualCornerRadiusTopRight")]
        public double ActualCornerRadiusTopRight
        {
            get => _actualCornerRadiusTopRight;
            set
            {
                _actualCornerRadiusTopRight = value;
                MarkDirty(nameof(ActualCornerRadiusTopRight));
            }
        }

        private string _actualBackgroundColor;
        [ClientName("actualBackgroundColor")]
        public string ActualBackgroundColor
        {
            get => _actualBackgroundColor;
            set
            {
                _actualBackgroundColor = value;
                MarkDirty(nameof(ActualBackgroundColor));
            }
        }

        private string _actualDisabledBackgroundColor;
        [ClientName("actualDisabledBackgroundColor")]
        public string ActualDisabledBackgroundColor
        {
            get => _actualDisabledBackgroundColor;
            set
            {
                _actualDisabledBackgroundColor = value;
                MarkDirty(nameof(ActualDisabledBackgroundColor));
            }
        }

        private string _actualDisabledBorderColor;
        [ClientName("actualDisabledBorderColor")]
        public string ActualDisabledBorderColor
        {
            get => _actualDisabledBorderColor;
            set
            {
                _actualDisabledBorderColor = value;
                MarkDirty(nameof(ActualDisabledBorderColor));
            }
        }

        private string _actualDisabledTextColor;
        [ClientName("actualDisabledTextColor")]
        public string ActualDisabledTextColor
        {
            get => _actualDisabledTextColor;
            set
            {
                _actualDisabledTextColor = value;
                MarkDirty(nameof(ActualDisabledTextColor));
            }
        }

        private int _actualDisabledElevation;
        [ClientName("actualDisabledElevation")]
        public int ActualDisabledElevation
        {
            get => _actualDisabledElevation;
            set
            {
                _actualDisabledElevation = value;
                MarkDirty(nameof(ActualDisabledElevation));
            }
        }

        private string _actualElevationMode;
        [ClientName("actualElevationMode")]
        public string ActualElevationMode
        {
            get => _actualElevationMode;
            set
            {
                _actualElevationMode = value;
                MarkDirty(nameof(ActualElevationMode));
            }
        }

        private string _actualTextColor;
        [ClientName("actualTextColor")]
        public string ActualTextColor
        {
            get => _actualTextColor;
            set
            {
                _actualTextColor = value;
                MarkDirty(nameof(ActualTextColor));
            }
        }

        private string _actualHoverTextColor;
        [ClientName("actualHoverTextColor")]
        public string ActualHoverTextColor
        {
            get => _actualHoverTextColor;
            set
            {
                _actualHoverTextColor = value;
                MarkDirty(nameof(ActualHoverTextColor));
            }
        }

        private string _actualFocusBackgroundColor;
        [ClientName("actualFocusBackgroundColor")]
        public string ActualFocusBackgroundColor
        {
            get => _actualFocusBackgroundColor;
            set
            {
                _actualFocusBackgroundColor = value;
                MarkDirty(nameof(ActualFocusBackgroundColor));
            }
        }

        private string _actualFocusTextColor;
        [ClientName("actualFocusTextColor")]
        public string ActualFocusTextColor
        {
            get => _actualFocusTextColor;
            set
            {
                _actualFocusTextColor = value;
                MarkDirty(nameof(ActualFocusTextColor));
            }
        }

        private string _actualHoverBackgroundColor;
        [ClientName("actualHoverBackgroundColor")]
        public string ActualHoverBackgroundColor
        {
            get => _actualHoverBackgroundColor;
            set
            {
                _actualHoverBackgroundColor = value;
                MarkDirty(nameof(ActualHoverBackgroundColor));
            }
        }

        /// <summary>
        /// A border width of 0 is also the starting value. Nothing prevents a negative value, NaN
        /// or infinity from being stored and marked.
        /// </summary>
        private double _actualBorderWidth;
        [ClientName("actualBorderWidth")]
        public double ActualBorderWidth
        {
            get => _actualBorderWidth;
            set
            {
                _actualBorderWidth = value;
                MarkDirty(nameof(ActualBorderWidth));
            }
        }

        /// <summary>
        /// This begins the Raised group. Its text, hover-text and focus colors are declared further
        /// down, after the unprefixed group, not here. Searching by prefix finds them all; reading
        /// in declaration order does not.
        /// </summary>
        private string _raisedBackgroundColor;
        [ClientName("raisedBackgroundColor")]
        public string RaisedBackgroundColor
        {
            get => _raisedBackgroundColor;
            set
            {
                _raisedBackgroundColor = value;
                MarkDirty(nameof(RaisedBackgroundColor));
            }
        }

        private string _raisedDisabledBackgroundColor;
        [ClientName("raisedDisabledBackgroundColor")]
        public string RaisedDisabledBackgroundColor
        {
            get => _raisedDisabledBackgroundColor;
            set
            {
                _raisedDisabledBackgroundColor = value;
                MarkDirty(nameof(RaisedDisabledBackgroundColor));
            }
        }

        private string _raisedDisabledBorderColor;
        [ClientName("raisedDisabledBorderColor")]
        public string RaisedDisabledBorderColor
        {
            get => _raisedDisabledBorderColor;
            set
            {
                _raisedDisabledBorderColor = value;
                MarkDirty(nameof(RaisedDisabledBorderColor));
            }
        }

        private string _raisedDisabledTextColor;
        [ClientName("raisedDisabledTextColor")]
        public string RaisedDisabledTextColor
        {
            get => _raisedDisabledTextColor;
            set
            {
                _raisedDisabledTextColor = value;
                MarkDirty(nameof(RaisedDisabledTextColor));
            }
        }

        private int _raisedDisabledElevation;
        [ClientName("raisedDisabledElevation")]
        public int RaisedDisabledElevation
        {
            get => _raisedDisabledElevation;
            set
            {
                _raisedDisabledElevation = value;
                MarkDirty(nameof(RaisedDisabledElevation));
            }
        }

        private string _raisedHoverBackgroundColor;
        [ClientName("raisedHoverBackgroundColor")]
        public string RaisedHoverBackgroundColor
        {
            get => _raisedHoverBackgroundColor;
            set
            {
                _raisedHoverBackgroundColor = value;
                MarkDirty(nameof(RaisedHoverBackgroundColor));
            }
        }

        private string _raisedBorderColor;
        [ClientName("raisedBorderColor")]
        public string RaisedBorderColor
        {
            get => _raisedBorderColor;
            set
            {
                _raisedBorderColor = value;
                MarkDirty(nameof(RaisedBorderColor));
            }
        }

        private int _raisedRestingElevation;
        [ClientName("raisedRestingElevation")]
        public int RaisedRestingElevation
        {
            get => _raisedRestingElevation;
            set
            {
                _raisedRestingElevation = value;
                MarkDirty(nameof(RaisedRestingElevation));
            }
        }

        private int _raisedHoverElevation;
        [ClientName("raisedHoverElevation")]
        public int RaisedHoverElevation
        {
            get => _raisedHoverElevation;
            set
            {
                _raisedHoverElevation = value;
                MarkDirty(nameof(RaisedHoverElevation));
            }
        }

        private int _raisedFocusElevation;
        [ClientName("raisedFocusElevation")]
        public int RaisedFocusElevation
        {
            get => _raisedFocusElevation;
            set
            {
                _raisedFocusElevation = value;
                MarkDirty(nameof(RaisedFocusElevation));
            }
        }

        private double _raisedBorderWidth;
        [ClientName("raisedBorderWidth")]
        public double RaisedBorderWidth
        {
            get => _raisedBorderWidth;
            set
            {
                _raisedBorderWidth = value;
                MarkDirty(nameof(RaisedBorderWidth));
            }
        }

        private double _raisedCornerRadiusBottomRight;
        [ClientName("raisedCornerRadiusBottomRight")]
        public double RaisedCornerRadiusBottomRight
        {
            get => _raisedCornerRadiusBottomRight;
            set
            {
                _raisedCornerRadiusBottomRight = value;
                MarkDirty(nameof(RaisedCornerRadiusBottomRight));
            }
        }

        private double _raisedCornerRadiusBottomLeft;
        [ClientName("raisedCornerRadiusBottomLeft")]
        public double RaisedCornerRadiusBottomLeft
        {
            get => _raisedCornerRadiusBottomLeft;
            set
            {
                _raisedCornerRadiusBottomLeft = value;
                MarkDirty(nameof(RaisedCornerRadiusBottomLeft));
            }
        }

        private double _raisedCornerRadiusTopLeft;
        [ClientName("raisedCornerRadiusTopLeft")]
        public double RaisedCornerRadiusTopLeft
        {
            get => _raisedCornerRadiusTopLeft;
            set
            {
                _raisedCornerRadiusTopLeft = value;
                MarkDirty(nameof(RaisedCornerRadiusTopLeft));
            }
        }

        private double _raisedCornerRadiusTopRight;
        [ClientName("raisedCornerRadiusTopRight")]
        public double RaisedCornerRadiusTopRight
        {
            get => _raisedCornerRadiusTopRight;
            set
            {
                _raisedCornerRadiusTopRight = value;
                MarkDirty(nameof(RaisedCornerRadiusTopRight));
            }
        }

        private string _raisedRippleColor;
        [ClientName("raisedRippleColor")]
        public string RaisedRippleColor
        {
            get => _raisedRippleColor;
            set
            {
                _raisedRippleColor = value;
                MarkDirty(nameof(RaisedRippleColor));
            }
        }

        /// <summary>
        /// This begins the Flat group. It has the full set of members, including its own text,
        /// hover-text and focus colors, all declared together.
        /// </summary>
        private string _flatBackgroundColor;
        [ClientName("flatBackgroundColor")]
        public string FlatBackgroundColor
        {
            get => _flatBackgroundColor;
            set
            {
                _flatBackgroundColor = value;
                MarkDirty(nameof(FlatBackgroundColor));
            }
        }

        private string _flatDisabledBackgroundColor;
        [ClientName("flatDisabledBackgroundColor")]
        public string FlatDisabledBackgroundColor
        {
            get => _flatDisabledBackgroundColor;
            set
            {
                _flatDisabledBackgroundColor = value;
                MarkDirty(nameof(FlatDisabledBackgroundColor));
            }
        }

        private string _flatDisabledBorderColor;
        [ClientName("flatDisabledBorderColor")]
        public string FlatDisabledBorderColor
        {
            get => _flatDisabledBorderColor;
            set
            {
                _flatDisabledBorderColor = value;
                MarkDirty(nameof(FlatDisabledBorderColor));
            }
        }

        private string _flatDisabledTextColor;
        [ClientName("flatDisabledTextColor")]
        public string FlatDisabledTextColor
        {
            get => _flatDisabledTextColor;
            set
            {
                _flatDisabledTextColor = value;
                MarkDirty(nameof(FlatDisabledTextColor));
            }
        }

        private int _flatDisabledElevation;
        [ClientName("flatDisabledElevation")]
        public int FlatDisabledElevation
        {
            get => _flatDisabledElevation;
            set
            {
                _flatDisabledElevation = value;
                MarkDirty(nameof(FlatDisabledElevation));
            }
        }

        private string _flatHoverBackgroundColor;
        [ClientName("flatHoverBackgroundColor")]
        public string FlatHoverBackgroundColor
        {
            get => _flatHoverBackgroundColor;
            set
            {
                _flatHoverBackgroundColor = value;
                MarkDirty(nameof(FlatHoverBackgroundColor));
            }
        }

        private string _flatBorderColor;
        [ClientName("flatBorderColor")]
        public string FlatBorderColor
        {
            get => _flatBorderColor;
            set
            {
                _flatBorderColor = value;
                MarkDirty(nameof(FlatBorderColor));
            }
        }

        private int _flatRestingElevation;
        [ClientName("flatRestingElevation")]
        public int FlatRestingElevation
        {
            get => _flatRestingElevation;
            set
            {
                _flatRestingElevation = value;
                MarkDirty(nameof(FlatRestingElevation));
            }
        }

        private int _flatHoverElevation;
        [ClientName("flatHoverElevation")]
        public int FlatHoverElevation
        {
            get => _flatHoverElevation;
            set
            {
                _flatHoverElevation = value;
                MarkDirty(nameof(FlatHoverElevation));
            }
        }

        private int _flatFocusElevation;
        [ClientName("flatFocusElevation")]
        public int FlatFocusElevation
        {
            get => _flatFocusElevation;
            set
            {
                _flatFocusElevation = value;
                MarkDirty(nameof(FlatFocusElevation));
            }
        }

        private string _flatRippleColor;
        [ClientName("flatRippleColor")]
        public string FlatRippleColor
        {
            get => _flatRippleColor;
            set
            {
                _flatRippleColor = value;
                MarkDirty(nameof(FlatRippleColor));
            }
        }

        private string _flatTextColor;
        [ClientName("flatTextColor")]
        public string FlatTextColor
        {
            get => _flatTextColor;
            set
            {
                _flatTextColor = value;
                MarkDirty(nameof(FlatTextColor));
            }
        }

        private string _flatHoverTextColor;
        [ClientName("flatHoverTextColor")]
        public string FlatHoverTextColor
        {
            get => _flatHoverTextColor;
            set
            {
                _flatHoverTextColor = value;
                MarkDirty(nameof(FlatHoverTextColor));
            }
        }

        private string _flatFocusBackgroundColor;
        [ClientName("flatFocusBackgroundColor")]
        public string FlatFocusBackgroundColor
        {
            get => _flatFocusBackgroundColor;
            set
            {
                _flatFocusBackgroundColor = value;
                MarkDirty(nameof(FlatFocusBackgroundColor));
            }
        }

        private string _flatFocusTextColor;
        [ClientName("flatFocusTextColor")]
        public string FlatFocusTextColor
        {
            get => _flatFocusTextColor;
            set
            {
                _flatFocusTextColor = value;
                MarkDirty(nameof(FlatFocusTextColor));
            }
        }

        private double _flatBorderWidth;
        [ClientName("flatBorderWidth")]
        public double FlatBorderWidth
        {
            get => _flatBorderWidth;
            set
            {
                _flatBorderWidth = value;
                MarkDirty(nameof(FlatBorderWidth));
            }
        }

        private double _flatCornerRadiusBottomRight;
        [ClientName("flatCornerRadiusBottomRight")]
        public double FlatCornerRadiusBottomRight
        {
            get => _flatCornerRadiusBottomRight;
            set
            {
                _flatCornerRadiusBottomRight = value;
                MarkDirty(nameof(FlatCornerRadiusBottomRight));
            }
        }

        private double _flatCornerRadiusBottomLeft;
        [ClientName("flatCornerRadiusBottomLeft")]
        public double FlatCornerRadiusBottomLeft
        {
            get => _flatCornerRadiusBottomLeft;
            set
            {
                _flatCornerRadiusBottomLeft = value;
                MarkDirty(nameof(FlatCornerRadiusBottomLeft));
            }
        }

        private double _flatCornerRadiusTopLeft;
        [ClientName("flatCornerRadiusTopLeft")]
        public double FlatCornerRadiusTopLeft
        {
            get => _flatCornerRadiusTopLeft;
            set
            {
                _flatCornerRadiusTopLeft = value;
                MarkDirty(nameof(FlatCornerRadiusTopLeft));
            }
        }

        private double _flatCornerRadiusTopRight;
        [ClientName("flatCornerRadiusTopRight")]
        public double FlatCornerRadiusTopRight
        {
            get => _flatCornerRadiusTopRight;
            set
            {
                _flatCornerRadiusTopRight = value;
                MarkDirty(nameof(FlatCornerRadiusTopRight));
            }
        }

        /// <summary>
        /// This begins the unprefixed group. Font settings and the text, ripple and focus colors
        /// are mixed into it further down, followed by its border width and corner radii.
        /// </summary>
        private string _backgroundColor;
        [ClientName("backgroundColor")]
        public string BackgroundColor
        {
            get => _backgroundColor;
            set
            {
                _backgroundColor = value;
                MarkDirty(nameof(BackgroundColor));
            }
        }

        private string _disabledBackgroundColor;
        [ClientName("disabledBackgroundColor")]
        public string DisabledBackgroundColor
        {
            get => _disabledBackgroundColor;
            set
            {
                _disabledBackgroundColor = value;
                MarkDirty(nameof(DisabledBackgroundColor));
            }
        }

        private string _disabledBorderColor;
        [ClientName("disabledBorderColor")]
        public string DisabledBorderColor
        {
            get => _disabledBorderColor;
            set
            {
                _disabledBorderColor = value;
                MarkDirty(nameof(DisabledBorderColor));
            }
        }

        private string _disabledTextColor;
        [ClientName("disabledTextColor")]
        public string DisabledTextColor
        {
            get => _disabledTextColor;
            set
            {
                _disabledTextColor = value;
                MarkDirty(nameof(DisabledTextColor));
            }
        }

        private int _disabledElevation;
        [ClientName("disabledElevation")]
        public int DisabledElevation
        {
            get => _disabledElevation;
            set
            {
                _disabledElevation = value;
                MarkDirty(nameof(DisabledElevation));
            }
        }

        private string _elevationMode;
        [ClientName("elevationMode")]
        public string ElevationMode
        {
            get => _elevationMode;
            set
            {
                _elevationMode = value;
                MarkDirty(nameof(ElevationMode));
            }
        }

        private string _hoverBackgroundColor;
        [ClientName("hoverBackgroundColor")]
        public string HoverBackgroundColor
        {
            get => _hoverBackgroundColor;
            set
            {
                _hoverBackgroundColor = value;
                MarkDirty(nameof(HoverBackgroundColor));
            }
        }

        private string _borderColor;
        [ClientName("borderColor")]
        public string BorderColor
        {
            get => _borderColor;
            set
            {
                _borderColor = value;
                MarkDirty(nameof(BorderColor));
            }
        }

        private int _restingElevation;
        [ClientName("restingElevation")]
        public int RestingElevation
        {
            get => _restingElevation;
            set
            {
                _restingElevation = value;
                MarkDirty(nameof(RestingElevation));
            }
        }

        private int _hoverElevation;
        [ClientName("hoverElevation")]
        public int HoverElevation
        {
            get => _hoverElevation;
            set
            {
                _hoverElevation = value;
                MarkDirty(nameof(HoverElevation));
            }
        }

        private int _focusElevation;
        [ClientName("focusElevation")]
        public int FocusElevation
        {
            get => _focusElevation;
            set
            {
                _focusElevation = value;
                MarkDirty(nameof(FocusElevation));
            }
        }

        private string _fontFamily;
        /// <summary>
        /// The font settings carry NativeProperty. FontSize is a double starting at 0, while
        /// FontFamily, FontStyle and FontWeight are strings starting at null. FontWeight is a
        /// string, so numeric weights have to be passed as text such as "700".
        /// </summary>
        [NativeProperty]
        [ClientName("fontFamily")]
        public string FontFamily
        {
            get => _fontFamily;
            set
            {
                _fontFamily = value;
                MarkDirty(nameof(FontFamily));
            }
        }

        private double _fontSize;
        /// <summary>
        /// FontSize has no unit attached and no lower bound. A value of 0 is both the starting
        /// value and an accepted setting.
        /// </summary>
        [NativeProperty]
        [ClientName("fontSize")]
        public double FontSize
        {
            get => _fontSize;
            set
            {
                _fontSize = value;
                MarkDirty(nameof(FontSize));
            }
        }

        private string _fontStyle;
        [NativeProperty]
        [ClientName("fontStyle")]
        public string FontStyle
        {
            get => _fontStyle;
            set
            {
                _fontStyle = value;
                MarkDirty(nameof(FontStyle));
            }
        }

        private string _fontWeight;
        [NativeProperty]
        [ClientName("fontWeight")]
        public string FontWeight
        {
            get => _fontWeight;
            set
            {
                _fontWeight = value;
                MarkDirty(nameof(FontWeight));
            }
        }

        private string _textColor;
        [ClientName("textColor")]
        public string TextColor
        {
            get => _textColor;
            set
            {
                _textColor = value;
                MarkDirty(nameof(TextColor));
            }
        }

        private string _hoverTextColor;
        [ClientName("hoverTextColor")]
        public string HoverTextColor
        {
            get => _hoverTextColor;
            set
            {
                _hoverTextColor = value;
                MarkDirty(nameof(HoverTextColor));
            }
        }

        private string _rippleColor;
        [ClientName("rippleColor")]
        public string RippleColor
        {
            get => _rippleColor;
            set
            {
                _rippleColor = value;
                MarkDirty(nameof(RippleColor));
            }
        }

        /// <summary>
        /// These four Raised color properties belong with the Raised group above. They are tracked
        /// the same way, and their position in the file does not affect MarkDirty.
        /// </summary>
        private string _raisedTextColor;
        [ClientName("raisedTextColor")]
        public string RaisedTextColor
        {
            get => _raisedTextColor;
            set
            {
                _raisedTextColor = value;
                MarkDirty(nameof(RaisedTextColor));
            }
        }

        private string _raisedHoverTextColor;
        [ClientName("raisedHoverTextColor")]
        public string RaisedHoverTextColor
        {
            get => _raisedHoverTextColor;
            set
            {
                _raisedHoverTextColor = value;
                MarkDirty(nameof(RaisedHoverTextColor));
            }
        }

        private string _raisedFocusBackgroundColor;
        [ClientName("raisedFocusBackgroundColor")]
        public string RaisedFocusBackgroundColor
        {
            get => _raisedFocusBackgroundColor;
            set
            {
                _raisedFocusBackgroundColor = value;
                MarkDirty(nameof(RaisedFocusBackgroundColor));
            }
        }

        private string _raisedFocusTextColor;
        [ClientName("raisedFocusTextColor")]
        public string RaisedFocusTextColor
        {
            get => _raisedFocusTextColor;
            set
            {
                _raisedFocusTextColor = value;
                MarkDirty(nameof(RaisedFocusTextColor));
            }
        }

        private string _focusBackgroundColor;
        [ClientName("focusBackgroundColor")]
        public string FocusBackgroundColor
        {
            get => _focusBackgroundColor;
            set
            {
                _focusBackgroundColor = value;
                MarkDirty(nameof(FocusBackgroundColor));
            }
        }

        private string _focusTextColor;
        [ClientName("focusTextColor")]
        public string FocusTextColor
        {
            get => _focusTextColor;
            set
            {
                _focusTextColor = value;
                MarkDirty(nameof(FocusTextColor));
            }
        }

        private double _borderWidth;
        [ClientName("borderWidth")]
        public double BorderWidth
        {
            get => _borderWidth;
            set
            {
                _borderWidth = value;
                MarkDirty(nameof(BorderWidth));
            }
        }

        private double _cornerRadiusBottomRight;
        [ClientName("cornerRadiusBottomRight")]
        public double CornerRadiusBottomRight
        {
            get => _cornerRadiusBottomRight;
            set
            {
                _cornerRadiusBottomRight = value;
                MarkDirty(nameof(CornerRadiusBottomRight));
            }
        }

        private double _cornerRadiusBottomLeft;
        [ClientName("cornerRadiusBottomLeft")]
        public double CornerRadiusBottomLeft
        {
            get => _cornerRadiusBottomLeft;
            set
            {
                _cornerRadiusBottomLeft = value;
                MarkDirty(nameof(CornerRadiusBottomLeft));
            }
        }

        private double _cornerRadiusTopLeft;
        [ClientName("cornerRadiusTopLeft")]
        public double CornerRadiusTopLeft
        {
            get => _cornerRadiusTopLeft;
            set
            {
                _cornerRadiusTopLeft = value;
                MarkDirty(nameof(CornerRadiusTopLeft));
            }
        }

        private double _cornerRadiusTopRight;
        [ClientName("cornerRadiusTopRight")]
        public double CornerRadiusTopRight
        {
            get => _cornerRadiusTopRight;
            set
            {
                _cornerRadiusTopRight = value;
                MarkDirty(nameof(CornerRadiusTopRight));
            }
        }

        /// <summary>
        /// This begins the Outlined group, which has the same members and the same corner-radius
        /// order as the Flat group.
        /// </summary>
        private string _outlinedBackgroundColor;
        [ClientName("outlinedBackgroundColor")]
        public string OutlinedBackgroundColor
        {
            get => _outlinedBackgroundColor;
            set
            {
                _outlinedBackgroundColor = value;
                MarkDirty(nameof(OutlinedBackgroundColor));
            }
        }

        private string _outlinedDisabledBackgroundColor;
        [ClientName("outlinedDisabledBackgroundColor")]
        public string OutlinedDisabledBackgroundColor
        {
            get => _outlinedDisabledBackgroundColor;
            set
            {
                _outlinedDisabledBackgroundColor = value;
                MarkDirty(nameof(OutlinedDisabledBackgroundColor));
            }
        }

        private string _outlinedDisabledBorderColor;
        [ClientName("outlinedDisabledBorderColor")]
        public string OutlinedDisabledBorderColor
        {
            get => _outlinedDisabledBorderColor;
            set
            {
                _outlinedDisabledBorderColor = value;
                MarkDirty(nameof(OutlinedDisabledBorderColor));
            }
        }

        private string _outlinedDisabledTextColor;
        [ClientName("outlinedDisabledTextColor")]
        public string OutlinedDisabledTextColor
        {
            get => _outlinedDisabledTextColor;
            set
            {
                _outlinedDisabledTextColor = value;
                MarkDirty(nameof(OutlinedDisabledTextColor));
            }
        }

        private int _outlinedDisabledElevation;
        [ClientName("outlinedDisabledElevation")]
        public int OutlinedDisabledElevation
        {
            get => _outlinedDisabledElevation;
            set
            {
                _outlinedDisabledElevation = value;
                MarkDirty(nameof(OutlinedDisabledElevation));
            }
        }

        private string _outlinedHoverBackgroundColor;
        [ClientName("outlinedHoverBackgroundColor")]
        public string OutlinedHoverBackgroundColor
        {
            get => _outlinedHoverBackgroundColor;
            set
            {
                _outlinedHoverBackgroundColor = value;
                MarkDirty(nameof(OutlinedHoverBackgroundColor));
            }
        }

        private string _outlinedBorderColor;
        [ClientName("outlinedBorderColor")]
        public string OutlinedBorderColor
        {
            get => _outlinedBorderColor;
            set
            {
                _outlinedBorderColor = value;
                MarkDirty(nameof(OutlinedBorderColor));
            }
        }

        private int _outlinedRestingElevation;
        [ClientName("outlinedRestingElevation")]
        public int OutlinedRestingElevation
        {
            get => _outlinedRestingElevation;
            set
            {
                _outlinedRestingElevation = value;
                MarkDirty(nameof(OutlinedRestingElevation));
            }
        }

        private int _outlinedHoverElevation;
        [ClientName("outlinedHoverElevation")]
        public int OutlinedHoverElevation
        {
            get => _outlinedHoverElevation;
            set
            {
                _outlinedHoverElevation = value;
                MarkDirty(nameof(OutlinedHoverElevation));
            }
        }

        private int _outlinedFocusElevation;
        [ClientName("outlinedFocusElevation")]
        public int OutlinedFocusElevation
        {
            get => _outlinedFocusElevation;
            set
            {
                _outlinedFocusElevation = value;
                MarkDirty(nameof(OutlinedFocusElevation));
            }
        }

        private double _outlinedBorderWidth;
        [ClientName("outlinedBorderWidth")]
        public double OutlinedBorderWidth
        {
            get => _outlinedBorderWidth;
            set
            {
                _outlinedBorderWidth = value;
                MarkDirty(nameof(OutlinedBorderWidth));
            }
        }

        private double _outlinedCornerRadiusBottomRight;
        [ClientName("outlinedCornerRadiusBottomRight")]
        public double OutlinedCornerRadiusBottomRight
        {
            get => _outlinedCornerRadiusBottomRight;
            set
            {
                _outlinedCornerRadiusBottomRight = value;
                MarkDirty(nameof(OutlinedCornerRadiusBottomRight));
            }
        }

        private double _outlinedCornerRadiusBottomLeft;
        [ClientName("outlinedCornerRadiusBottomLeft")]
        public double OutlinedCornerRadiusBottomLeft
        {
            get => _outlinedCornerRadiusBottomLeft;
            set
            {
                _outlinedCornerRadiusBottomLeft = value;
                MarkDirty(nameof(OutlinedCornerRadiusBottomLeft));
            }
        }

        private double _outlinedCornerRadiusTopLeft;
        [ClientName("outlinedCornerRadiusTopLeft")]
        public double OutlinedCornerRadiusTopLeft
        {
            get => _outlinedCornerRadiusTopLeft;
            set
            {
                _outlinedCornerRadiusTopLeft = value;
                MarkDirty(nameof(OutlinedCornerRadiusTopLeft));
            }
        }

        private double _outlinedCornerRadiusTopRight;
        [ClientName("outlinedCornerRadiusTopRight")]
        public double OutlinedCornerRadiusTopRight
        {
            get => _outlinedCornerRadiusTopRight;
            set
            {
                _outlinedCornerRadiusTopRight = value;
                MarkDirty(nameof(OutlinedCornerRadiusTopRight));
            }
        }

        private string _outlinedRippleColor;
        [ClientName("outlinedRippleColor")]
        public string OutlinedRippleColor
        {
            get => _outlinedRippleColor;
            set
            {
                _outlinedRippleColor = value;
                MarkDirty(nameof(OutlinedRippleColor));
            }
        }

        private string _outlinedTextColor;
        [ClientName("outlinedTextColor")]
        public string OutlinedTextColor
        {
            get => _outlinedTextColor;
            set
            {
                _outlinedTextColor = value;
                MarkDirty(nameof(OutlinedTextColor));
            }
        }

        private string _outlinedHoverTextColor;
        [ClientName("outlinedHoverTextColor")]
        public string OutlinedHoverTextColor
        {
            get => _outlinedHoverTextColor;
            set
            {
                _outlinedHoverTextColor = value;
                MarkDirty(nameof(OutlinedHoverTextColor));
            }
        }

        private string _outlinedFocusBackgroundColor;
        [ClientName("outlinedFocusBackgroundColor")]
        public string OutlinedFocusBackgroundColor
        {
            get => _outlinedFocusBackgroundColor;
            set
            {
                _outlinedFocusBackgroundColor = value;
                MarkDirty(nameof(OutlinedFocusBackgroundColor));
            }
        }

        private string _outlinedFocusTextColor;
        [ClientName("outlinedFocusTextColor")]
        public string OutlinedFocusTextColor
        {
            get => _outlinedFocusTextColor;
            set
            {
                _outlinedFocusTextColor = value;
                MarkDirty(nameof(OutlinedFocusTextColor));
            }
        }

        /// <summary>
        /// This begins the Fab group, which has the same members as the Outlined group.
        /// </summary>
        private string _fabBackgroundColor;
        [ClientName("fabBackgroundColor")]
        public string FabBackgroundColor
        {
            get => _fabBackgroundColor;
            set
            {
                _fabBackgroundColor = value;
                MarkDirty(nameof(FabBackgroundColor));
            }
        }

        private string _fabDisabledBackgroundColor;
        [ClientName("fabDisabledBackgroundColor")]
        public string FabDisabledBackgroundColor
        {
            get => _fabDisabledBackgroundColor;
            set
            {
                _fabDisabledBackgroundColor = value;
                MarkDirty(nameof(FabDisabledBackgroundColor));
            }
        }

        private string _fabDisabledBorderColor;
        [ClientName("fabDisabledBorderColor")]
        public string FabDisabledBorderColor
        {
            get => _fabDisabledBorderColor;
            set
            {
                _fabDisabledBorderColor = value;
                MarkDirty(nameof(FabDisabledBorderColor));
            }
        }

        private string _fabDisabledTextColor;
        [ClientName("fabDisabledTextColor")]
        public string FabDisabledTextColor
        {
            get => _fabDisabledTextColor;
            set
            {
                _fabDisabledTextColor = value;
                MarkDirty(nameof(FabDisabledTextColor));
            }
        }

        private int _fabDisabledElevation;
        [ClientName("fabDisabledElevation")]
        public int FabDisabledElevation
        {
            get => _fabDisabledElevation;
            set
            {
                _fabDisabledElevation = value;
                MarkDirty(nameof(FabDisabledElevation));
            }
        }

        private string _fabHoverBackgroundColor;
        [ClientName("fabHoverBackgroundColor")]
        public string FabHoverBackgroundColor
        {
            get => _fabHoverBackgroundColor;
            set
            {
                _fabHoverBackgroundColor = value;
                MarkDirty(nameof(FabHoverBackgroundColor));
            }
        }

        private string _fabBorderColor;
        [ClientName("fabBorderColor")]
        public string FabBorderColor
        {
            get => _fabBorderColor;
            set
            {
                _fabBorderColor = value;
                MarkDirty(nameof(FabBorderColor));
            }
        }

        private int _fabRestingElevation;
        [ClientName("fabRestingElevation")]
        public int FabRestingElevation
        {
            get => _fabRestingElevation;
            set
            {
                _fabRestingElevation = value;
                MarkDirty(nameof(FabRestingElevation));
            }
        }

        private int _fabHoverElevation;
        [ClientName("fabHoverElevation")]
        public int FabHoverElevation
        {
            get => _fabHoverElevation;
            set
            {
                _fabHoverElevation = value;
                MarkDirty(nameof(FabHoverElevation));
            }
        }

        private int _fabFocusElevation;
        [ClientName("fabFocusElevation")]
        public int FabFocusElevation
        {
            get => _fabFocusElevation;
            set
            {
                _fabFocusElevation = value;
                MarkDirty(nameof(FabFocusElevation));
            }
        }

        private double _fabBorderWidth;
        [ClientName("fabBorderWidth")]
        public double FabBorderWidth
        {
            get => _fabBorderWidth;
            set
            {
                _fabBorderWidth = value;
                MarkDirty(nameof(FabBorderWidth));
            }
        }

        private double _fabCornerRadiusBottomRight;
        [ClientName("fabCornerRadiusBottomRight")]
        public double FabCornerRadiusBottomRight
        {
            get => _fabCornerRadiusBottomRight;
            set
            {
                _fabCornerRadiusBottomRight = value;
                MarkDirty(nameof(FabCornerRadiusBottomRight));
            }
        }

        private double _fabCornerRadiusBottomLeft;
        [ClientName("fabCornerRadiusBottomLeft")]
        public double FabCornerRadiusBottomLeft
        {
            get => _fabCornerRadiusBottomLeft;
            set
            {
                _fabCornerRadiusBottomLeft = value;
                MarkDirty(nameof(FabCornerRadiusBottomLeft));
            }
        }

        private double _fabCornerRadiusTopLeft;
        [ClientName("fabCornerRadiusTopLeft")]
        public double FabCornerRadiusTopLeft
        {
            get => _fabCornerRadiusTopLeft;
            set
            {
                _fabCornerRadiusTopLeft = value;
                MarkDirty(nameof(FabCornerRadiusTopLeft));
            }
        }

        private double _fabCornerRadiusTopRight;
        [ClientName("fabCornerRadiusTopRight")]
        public double FabCornerRadiusTopRight
        {
            get => _fabCornerRadiusTopRight;
            set
            {
                _fabCornerRadiusTopRight = value;
                MarkDirty(nameof(FabCornerRadiusTopRight));
            }
        }

        private string _fabRippleColor;
        [ClientName("fabRippleColor")]
        public string FabRippleColor
        {
            get => _fabRippleColor;
            set
            {
                _fabRippleColor = value;
                MarkDirty(nameof(FabRippleColor));
            }
        }

        private string _fabTextColor;
        [ClientName("fabTextColor")]
        public string FabTextColor
        {
            get => _fabTextColor;
            set
            {
                _fabTextColor = value;
                MarkDirty(nameof(FabTextColor));
            }
        }

        private string _fabHoverTextColor;
        [ClientName("fabHoverTextColor")]
        public string FabHoverTextColor
        {
            get => _fabHoverTextColor;
            set
            {
                _fabHoverTextColor = value;
                MarkDirty(nameof(FabHoverTextColor));
            }
        }

        private string _fabFocusBackgroundColor;
        [ClientName("fabFocusBackgroundColor")]
        public string FabFocusBackgroundColor
        {
            get => _fabFocusBackgroundColor;
            set
            {
                _fabFocusBackgroundColor = value;
                MarkDirty(nameof(FabFocusBackgroundColor));
            }
        }

        private string _fabFocusTextColor;
        [ClientName("fabFocusTextColor")]
        public string FabFocusTextColor
        {
            get => _fabFocusTextColor;
            set
            {
                _fabFocusTextColor = value;
                MarkDirty(nameof(FabFocusTextColor));
            }
        }

        /// <summary>
        /// This begins the Icon group, the last style group. Its TextColor-style members are
        /// ordinary color strings, as in the other groups.
        /// </summary>
        private string _iconBackgroundColor;
        [ClientName("iconBackgroundColor")]
        public string IconBackgroundColor
        {
            get => _iconBackgroundColor;
            set
            {
                _iconBackgroundColor = value;
                MarkDirty(nameof(IconBackgroundColor));
            }
        }

        private string _iconDisabledBackgroundColor;
        [ClientName("iconDisabledBackgroundColor")]
        public string IconDisabledBackgroundColor
        {
            get => _iconDisabledBackgroundColor;
            set
            {
                _iconDisabledBackgroundColor = value;
                MarkDirty(nameof(IconDisabledBackgroundColor));
            }
        }

        private string _iconDisabledBorderColor;
        [ClientName("iconDisabledBorderColor")]
        public string IconDisabledBorderColor
        {
            get => _iconDisabledBorderColor;
            set
            {
                _iconDisabledBorderColor = value;
                MarkDirty(nameof(IconDisabledBorderColor));
            }
        }

        private string _iconDisabledTextColor;
        [ClientName("iconDisabledTextColor")]
        public string IconDisabledTextColor
        {
            get => _iconDisabledTextColor;
            set
            {
                _iconDisabledTextColor = value;
                MarkDirty(nameof(IconDisabledTextColor));
            }
        }

        private int _iconDisabledElevation;
        [ClientName("iconDisabledElevation")]
        public int IconDisabledElevation
        {
            get => _iconDisabledElevation;
            set
            {
                _iconDisabledElevation = value;
                MarkDirty(nameof(IconDisabledElevation));
            }
        }

        private string _iconHoverBackgroundColor;
        [ClientName("iconHoverBackgroundColor")]
        public string IconHoverBackgroundColor
        {
            get => _iconHoverBackgroundColor;
            set
            {
                _iconHoverBackgroundColor = value;
                MarkDirty(nameof(IconHoverBackgroundColor));
            }
        }

        private string _iconBorderColor;
        [ClientName("iconBorderColor")]
        public string IconBorderColor
        {
            get => _iconBorderColor;
            set
            {
                _iconBorderColor = value;
                MarkDirty(nameof(IconBorderColor));
            }
        }

        private int _iconRestingElevation;
        [ClientName("iconRestingElevation")]
        public int IconRestingElevation
        {
            get => _iconRestingElevation;
            set
            {
                _iconRestingElevation = value;
                MarkDirty(nameof(IconRestingElevation));
            }
        }

        private int _iconHoverElevation;
        [ClientName("iconHoverElevation")]
        public int IconHoverElevation
        {
            get => _iconHoverElevation;
            set
            {
                _iconHoverElevation = value;
                MarkDirty(nameof(IconHoverElevation));
            }
        }

        private int _iconFocusElevation;
        [ClientName("iconFocusElevation")]
        public int IconFocusElevation
        {
            get => _iconFocusElevation;
            set
            {
                _iconFocusElevation = value;
                MarkDirty(nameof(IconFocusElevation));
            }
        }

        private double _iconBorderWidth;
        [ClientName("iconBorderWidth")]
        public double IconBorderWidth
        {
            get => _iconBorderWidth;
            set
            {
                _iconBorderWidth = value;
                MarkDirty(nameof(IconBorderWidth));
            }
        }

        private double _iconCornerRadiusBottomRight;
        [ClientName("iconCornerRadiusBottomRight")]
        public double IconCornerRadiusBottomRight
        {
            get => _iconCornerRadiusBottomRight;
            set
            {
                _iconCornerRadiusBottomRight = value;
                MarkDirty(nameof(IconCornerRadiusBottomRight));
            }
        }

        private double _iconCornerRadiusBottomLeft;
        [ClientName("iconCornerRadiusBottomLeft")]
        public double IconCornerRadiusBottomLeft
        {
            get => _iconCornerRadiusBottomLeft;
            set
            {
                _iconCornerRadiusBottomLeft = value;
                MarkDirty(nameof(IconCornerRadiusBottomLeft));
            }
        }

        private double _iconCornerRadiusTopLeft;
        [ClientName("iconCornerRadiusTopLeft")]
        public double IconCornerRadiusTopLeft
        {
            get => _iconCornerRadiusTopLeft;
            set
            {
                _iconCornerRadiusTopLeft = value;
                MarkDirty(nameof(IconCornerRadiusTopLeft));
            }
        }

        private double _iconCornerRadiusTopRight;
        [ClientName("iconCornerRadiusTopRight")]
        public double IconCornerRadiusTopRight
        {
            get => _iconCornerRadiusTopRight;
            set
            {
                _iconCornerRadiusTopRight = value;
                MarkDirty(nameof(IconCornerRadiusTopRight));
            }
        }

        private string _iconRippleColor;
        [ClientName("iconRippleColor")]
        public string IconRippleColor
        {
            get => _iconRippleColor;
            set
            {
                _iconRippleColor = value;
                MarkDirty(nameof(IconRippleColor));
            }
        }

        private string _iconTextColor;
        [ClientName("iconTextColor")]
        public string IconTextColor
        {
            get => _iconTextColor;
            set
            {
                _iconTextColor = value;
                MarkDirty(nameof(IconTextColor));
            }
        }

        private string _iconHoverTextColor;
        [ClientName("iconHoverTextColor")]
        public string IconHoverTextColor
        {
            get => _iconHoverTextColor;
            set
            {
                _iconHoverTextColor = value;
                MarkDirty(nameof(IconHoverTextColor));
            }
        }

        private string _iconFocusBackgroundColor;
        [ClientName("iconFocusBackgroundColor")]
        public string IconFocusBackgroundColor
        {
            get => _iconFocusBackgroundColor;
            set
            {
                _iconFocusBackgroundColor = value;
                MarkDirty(nameof(IconFocusBackgroundColor));
            }
        }

        private string _iconFocusTextColor;
        [ClientName("iconFocusTextColor")]
        public string IconFocusTextColor
        {
            get => _iconFocusTextColor;
            set
            {
                _iconFocusTextColor = value;
                MarkDirty(nameof(IconFocusTextColor));
            }
        }

        /// <summary>
        /// InputId and Id are separate fields with separate keys. Setting one does not fill in or
        /// mark the other, and both start null.
        /// </summary>
        private string _inputId;
        [ClientName("inputId")]
        public string InputId
        {
            get => _inputId;
            set
            {
                _inputId = value;
                MarkDirty(nameof(InputId));
            }
        }

        private string _id;
        [ClientName("id")]
        public string Id
        {
            get => _id;
            set
            {
                _id = value;
                MarkDirty(nameof(Id));
            }
        }

        /// <summary>
        /// Display, FlexDirection and AlignItems are stored as plain strings with no check against
        /// any fixed set of values.
        /// </summary>
        private string _display;
        [ClientName("display")]
        public string Display
        {
            get => _display;
            set
            {
                _display = value;
                MarkDirty(nameof(Display));
            }
        }

        private string _flexDirection;
        [ClientName("flexDirection")]
        public string FlexDirection
        {
            get => _flexDirection;
            set
            {
                _flexDirection = value;
                MarkDirty(nameof(FlexDirection));
            }
        }

        /// <summary>
        /// FlexGrow is a string, not a number, so "1" and "1.0" are different values here. Whatever
        /// text is assigned is stored unparsed.
        /// </summary>
        private string _flexGrow;
        [ClientName("flexGrow")]
        public string FlexGrow
        {
            get => _flexGrow;
            set
            {
                _flexGrow = value;
                MarkDirty(nameof(FlexGrow));
            }
        }

        private string _alignItems;
        [ClientName("alignItems")]
        public string AlignItems
        {
            get => _alignItems;
            set
            {
                _alignItems = value;
                MarkDirty(nameof(AlignItems));
            }
        }

        /// <summary>
        /// ValueRef is held as an opaque string, and nothing here resolves or checks it.
        /// </summary>
        private string _valueRef;
        [ClientName("valueRef")]
        public string ValueRef
        {
            get => _valueRef;
            set
            {
                _valueRef = value;
                MarkDirty(nameof(ValueRef));
            }
        }

        private string _name;
        [ClientName("name")]
        public string Name
        {
            get => _name;
            set
            {
                _name = value;
                MarkDirty(nameof(Name));
            }
        }

        /// <summary>
        /// The explicit 0 is the same as the default int value, so removing the initializer would
        /// change nothing. Assigning 0 through the setter still marks the property dirty.
        /// </summary>
        private int _tabIndex = 0;
        [ClientName("tabIndex")]
        public int TabIndex
        {
            get => _tabIndex;
            set
            {
                _tabIndex = value;
                MarkDirty(nameof(TabIndex));
            }
        }

        private string _ariaLabel;
        [ClientName("ariaLabel")]
        public string AriaLabel
        {
            get => _ariaLabel;
            set
            {
                _ariaLabel = value;
                MarkDirty(nameof(AriaLabel));
            }
        }

        /// <summary>
        /// FillAvailableSpace starts false. Turning it on marks only this property; MinWidth,
        /// MinHeight and the flex strings are left as they were.
        /// </summary>
        private bool _fillAvailableSpace;
        [ClientName("fillAvailableSpace")]
        public bool FillAvailableSpace
        {
            get => _fillAvailableSpace;
            set
            {
                _fillAvailableSpace = value;
                MarkDirty(nameof(FillAvailableSpace));
            }
        }

        /// <summary>
        /// Focused is stored like any other flag. Setting it to true while it is already true still
        /// marks it dirty, with nothing here moving focus.
        /// </summary>
        private bool _focused;
        [ClientName("focused")]
        public bool Focused
        {
            get => _focused;
            set
            {
                _focused = value;
                MarkDirty(nameof(Focused));
            }
        }

        private bool _isFocusStyleEnabled;
        [ClientName("isFocusStyleEnabled")]
        public bool IsFocusStyleEnabled
        {
            get => _isFocusStyleEnabled;
            set
            {
                _isFocusStyleEnabled = value;
                MarkDirty(nameof(IsFocusStyleEnabled));
            }
        }

        private bool _disableRipple;
        [ClientName("disableRipple")]
        public bool DisableRipple
        {
            get => _disableRipple;
            set
            {
                _disableRipple = value;
                MarkDirty(nameof(DisableRipple));
            }
        }

        /// <summary>
        /// This flag is stored and tracked separately from DisableRipple. Setting one never changes
        /// or marks the other, so code that relies on both agreeing has to set both.
        /// </summary>
        private bool _actualDisableRipple;
        [ClientName("actualDisableRipple")]
        public bool ActualDisableRipple
        {
            get => _actualDisableRipple;
            set
            {
                _actualDisableRipple = value;
                MarkDirty(nameof(ActualDisableRipple));
            }
        }

        private bool _disableHover;
        [ClientName("disableHover")]
        public bool DisableHover
        {
            get => _disableHover;
            set
            {
                _disableHover = value;
                MarkDirty(nameof(DisableHover));
            }
        }

        /// <summary>
        /// IsHover is an ordinary tracked bool. Nothing in this class sets it in response to
        /// pointer events.
        /// </summary>
        private bool _isHover;
        [ClientName("isHover")]
        public bool IsHover
        {
            get => _isHover;
            set
            {
                _isHover = value;
                MarkDirty(nameof(IsHover));
            }
        }

        /// <summary>
        /// Disabled is independent of DisablePointer, DisableHover and DisableRipple. Each is its
        /// own field, and setting one leaves the others unchanged and unmarked.
        /// </summary>
        private bool _disabled;
        [ClientName("disabled")]
        public bool Disabled
        {
            get => _disabled;
            set
            {
                _disabled = value;
                MarkDirty(nameof(Disabled));
            }
        }

        private bool _disableTransitions;
        [ClientName("disableTransitions")]
        public bool DisableTransitions
        {
            get => _disableTransitions;
            set
            {
                _disableTransitions = value;
                MarkDirty(nameof(DisableTransitions));
            }
        }

        private bool _disablePointer;
        [ClientName("disablePointer")]
        public bool DisablePointer
        {
            get => _disablePointer;
            set
            {
                _disablePointer = value;
                MarkDirty(nameof(DisablePointer));
            }
        }

        /// <summary>
        /// The padding sides are declared Left, Top, Right, Bottom. CSS shorthand uses top, right,
        /// bottom, left instead. For "4px 8px 12px 16px", set Top = 4, Right = 8, Bottom = 12 and
        /// Left = 16. All four start at 0 until set.
        /// </summary>
        private double _contentPaddingLeft;
        [ClientName("contentPaddingLeft")]
        public double ContentPaddingLeft
        {
            get => _contentPaddingLeft;
            set
            {
                _contentPaddingLeft = value;
                MarkDirty(nameof(ContentPaddingLeft));
            }
        }

        private double _contentPaddingTop;
        [ClientName("contentPaddingTop")]
        public double ContentPaddingTop
        {
            get => _contentPaddingTop;
            set
            {
                _contentPaddingTop = value;
                MarkDirty(nameof(ContentPaddingTop));
            }
        }

        private double _contentPaddingRight;
        [ClientName("contentPaddingRight")]
        public double ContentPaddingRight
        {
            get => _contentPaddingRight;
            set
            {
                _contentPaddingRight = value;
                MarkDirty(nameof(ContentPaddingRight));
            }
        }

        private double _contentPaddingBottom;
        [ClientName("contentPaddingBottom")]
        public double ContentPaddingBottom
        {
            get => _contentPaddingBottom;
            set
            {
                _contentPaddingBottom = value;
                MarkDirty(nameof(ContentPaddingBottom));
            }
        }

        /// <summary>
        /// The content alignments are free-form strings that start null. Nothing here checks them
        /// against the flex settings above.
        /// </summary>
        private string _horizontalContentAlignment;
        [ClientName("horizontalContentAlignment")]
        public string HorizontalContentAlignment
        {
            get => _horizontalContentAlignment;
            set
            {
                _horizontalContentAlignment = value;
                MarkDirty(nameof(HorizontalContentAlignment));
            }
        }

        private string _verticalContentAlignment;
        [ClientName("verticalContentAlignment")]
        public string VerticalContentAlignment
        {
            get => _verticalContentAlignment;
            set
            {
                _verticalContentAlignment = value;
                MarkDirty(nameof(VerticalContentAlignment));
            }
        }

        /// <summary>
        /// ClickTunneling and StopPropagation are independent bools. Both start false, and setting
        /// one does not affect the other.
        /// </summary>
        private bool _clickTunneling;
        [ClientName("clickTunneling")]
        public bool ClickTunneling
        {
            get => _clickTunneling;
            set
            {
                _clickTunneling = value;
                MarkDirty(nameof(ClickTunneling));
            }
        }

        private bool _stopPropagation;
        [ClientName("stopPropagation")]
        public bool StopPropagation
        {
            get => _stopPropagation;
            set
            {
                _stopPropagation = value;
                MarkDirty(nameof(StopPropagation));
            }
        }

        /// <summary>
        /// The backing field is named _clicked but the property is ClickedRef. MarkDirty receives
        /// "ClickedRef" and the client key is "clickedRef". Only the property name and the
        /// attribute matter to tracking, so the field can be renamed freely. GotFocusRef and
        /// LostFocusRef below follow the same split.
        /// </summary>
        private string _clicked;
        /// <summary>
        /// Only the three event references and the four font settings carry NativeProperty; every
        /// other property has ClientName alone. The value is still a string, and nothing here
        /// checks that it refers to anything.
        /// </summary>
        [NativeProperty]
        [ClientName("clickedRef")]
        public string ClickedRef
        {
            get => _clicked;
            set
            {
                _clicked = value;
                MarkDirty(nameof(ClickedRef));
            }
        }

        private string _gotFocus;
        [NativeProperty]
        [ClientName("gotFocusRef")]
        public string GotFocusRef
        {
            get => _gotFocus;
            set
            {
                _gotFocus = value;
                MarkDirty(nameof(GotFocusRef));
            }
        }

        private string _lostFocus;
        [NativeProperty]
        [ClientName("lostFocusRef")]
        public string LostFocusRef
        {
            get => _lostFocus;
            set
            {
                _lostFocus = value;
                MarkDirty(nameof(LostFocusRef));
            }
        }
    }
}
