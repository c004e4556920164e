using Microsoft.AspNetCore.Components;
using System;
using System.Drawing;
using System.Threading.Tasks;
using System.Linq;
using System.Linq.Expressions;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.JSInterop;
using System.Text.Json;
using FenvaVan.Blazor;
namespace FenvaVan.Blazor.Controls
{

    public partial class IgbDataAnnotationShapeLayer : IgbDataAnnotationAxisLayer
    {
        /// <summary>
        /// The fields start at the C# defaults: false, 0, null, or the enum value 0. Only the font
        /// size starts elsewhere. None of these defaults reach the renderer until the matching
        /// property has been assigned.
        /// </summary>
        private bool _annotationShapeVisible;
        private bool _itemsUseWorldCoordinates;
        private OverlayTextLocation _overlayTextLocation;
        private double _overlayTextHorizontalMargin;
        private double _overlayTextVerticalMargin;
        private double _overlayTextHorizontalPadding;
        private double _overlayTextVerticalPadding;
        private double _overlayTextAngle;
        private string _overlayTextColor;
        private string _overlayTextBackground;
        private string _overlayTextBorderColor;
        private double _overlayTextBorderRadius;
        private double _overlayTextBorderThickness;
        private bool _overlayTextVisible;
        private string _overlayTextMemberPath;
        private string _overlayText;
        private double _overlayTextColorShift;
        private AnnotationAppearanceMode _overlayTextColorMode;
        private bool _overlayTextColorMatchLayer;
        private double _overlayTextBackgroundShift;
        private AnnotationAppearanceMode _overlayTextBackgroundMode;
        private bool _overlayTextBackgroundMatchLayer;
        private double _overlayTextBorderShift;
        private AnnotationAppearanceMode _overlayTextBorderMode;
        private bool _overlayTextBorderMatchLayer;
        /// <summary>
        /// The getter reports 14 until the property is assigned. SerializeCore writes only dirty
        /// properties, so this starting value is never sent by itself.
        /// </summary>
        private double _overlayTextFontSize = 14;
        private string _overlayTextFontFamily;
        private string _overlayTextFontStyle;
        private string _overlayTextFontWeight;
        private bool _isTargetingHorizontalAxis;
        public override string Type
        {
            get
            {
                // This fixed string is returned for every instance and is not derived from the
                // class name. Renaming the class leaves it unchanged.
                return "DataAnnotationShapeLayer";
            }
        }
        public IgbDataAnnotationShapeLayer()
        {
        }

        /// <summary>
        /// Gets or sets whether the annotation shape layer is part of the data area
        /// and thus should clipped when it extends beyond the axis layers.
        /// </summary>
        [Parameter]
        public bool AnnotationShapeVisible
        {
            get
            {
               return _annotationShapeVisible;
            }
            set
            {
                // Any assignment leaves the property dirty, including one equal to the current
                // value, so it is written on the next SerializeCore. The condition only skips the
                // call when the value is unchanged and the property is already dirty.
                if (_annotationShapeVisible != value || !IsPropDirty(nameof(AnnotationShapeVisible)))
                {
                    MarkPropDirty(nameof(AnnotationShapeVisible));
                }
                // The field is stored after the dirty check because the check compares the
                // incoming value against the old one.
                _annotationShapeVisible = value;
                
            }
        }

        /// <summary>
        /// Gets or sets whether the shape annotation data values are given in world coordinates,
        /// which does not depend on the currently visible axis ranges. The opposite option is the values are given
        /// in data values and thus depend on the values visible on the axes.
        /// </summary>
        [Parameter]
        public bool ItemsUseWorldCoordinates
        {
            get
            {
               return _itemsUseWorldCoordinates;
            }
            set
            {
                // This uses the same dirty rule as AnnotationShapeVisible. Assigning false the
                // first time still marks the property dirty, so false is sent explicitly rather
                // than left to the renderer.
                if (_itemsUseWorldCoordinates != value || !IsPropDirty(nameof(ItemsUseWorldCoordinates)))
                {
                    MarkPropDirty(nameof(ItemsUseWorldCoordinates));
                }
                _itemsUseWorldCoordinates = value;
                
            }
        }

        /// <summary>
        /// Gets or sets how the overlay text for the shape annotation is placed.
        /// </summary>
        [Parameter]
        public OverlayTextLocation OverlayTextLocation
        {
            get
            {
               return _overlayTextLocation;
            }
            set
            {
                if (_overlayTextLocation != value || !IsPropDirty(nameof(OverlayTextLocation)))
                {
                    MarkPropDirty(nameof(OverlayTextLocation));
                }
                _overlayTextLocation = value;
                
            }
        }

        /// <summary>
        /// Gets or sets the amount of horizontal margin each overlay will have.
        /// </summary>
        [Parameter]
        public double OverlayTextHorizontalMargin
        {
            get
            {
               return _overlayTextHorizontalMargin;
            }
            set
            {
                if (_overlayTextHorizontalMargin != value || !IsPropDirty(nameof(OverlayTextHorizontalMargin)))
                {
                    MarkPropDirty(nameof(OverlayTextHorizontalMargin));
                }
                _overlayTextHorizontalMargin = value;
                
            }
        }

        /// <summary>
        /// Gets or sets the amount of vertical margin each overlay will have.
        /// </summary>
        [Parameter]
        public double OverlayTextVerticalMargin
        {
            get
            {
               return _overlayTextVerticalMargin;
            }
            set
            {
                if (_overlayTextVerticalMargin != value || !IsPropDirty(nameof(OverlayTextVerticalMargin)))
                {
                    MarkPropDirty(nameof(OverlayTextVerticalMargin));
                }
                _overlayTextVerticalMargin = value;
                
            }
        }

        /// <summary>
        /// Gets or sets the amount of horizontal padding each overlay will have.
        /// </summary>
        [Parameter]
        public double OverlayTextHorizontalPadding
        {
            get
            {
               return _overlayTextHorizontalPadding;
            }
            set
            {
                if (_overlayTextHorizontalPadding != value || !IsPropDirty(nameof(OverlayTextHorizontalPadding)))
                {
                    MarkPropDirty(nameof(OverlayTextHorizontalPadding));
                }
                _overlayTextHorizontalPadding = value;
                
            }
        }

        /// <summary>
        /// Gets or sets the amount of vertical padding each overlay will have.
        /// </summary>
        [Parameter]
        public double OverlayTextVerticalPadding
        {
            get
            {
               return _overlayTextVerticalPadding;
            }
            set
            {
                if (_overlayTextVerticalPadding != value || !IsPropDirty(nameof(OverlayTextVerticalPadding)))
                {
                    MarkPropDirty(nameof(OverlayTextVerticalPadding));
                }
                _overlayTextVerticalPadding = value;
                
            }
        }

        /// <summary>
        /// Gets or sets the angle of the overlay text in degrees, 
        /// allowing the annotation text to be rotated as a whole.
        /// </summary>
        [Parameter]
        public double OverlayTextAngle
        {
            get
            {
               return _overlayTextAngle;
            }
            set
            {
                if (_overlayTextAngle != value || !IsPropDirty(nameof(OverlayTextAngle)))
                {
                    MarkPropDirty(nameof(OverlayTextAngle));
                }
                _overlayTextAngle = value;
                
            }
        }

        /// <summary>
        /// Gets or sets the primary text color of the overlay, it's noted that this overlay color
        /// can be overridden by other color settings which apply to all text annotations, such as <swa ref="AnnotationColorMode"/>.
        /// </summary>
        [Parameter]
        public string OverlayTextColor
        {
            get
            {
               return _overlayTextColor;
            }
            set
            {
                if (_overlayTextColor != value || !IsPropDirty(nameof(OverlayTextColor)))
                {
                    MarkPropDirty(nameof(OverlayTextColor));
                }
                _overlayTextColor = value;
                
            }
        }

        /// <summary>
        /// Gets or sets the background fill of the overlay text.
        /// </summary>
        [Parameter]
        public string OverlayTextBackground
        {
            get
            {
               return _overlayTextBackground;
            }
            set
            {
                if (_overlayTextBackground != value || !IsPropDirty(nameof(OverlayTextBackground)))
                {
                    MarkPropDirty(nameof(OverlayTextBackground));
                }
                _overlayTextBackground = value;
                
            }
        }

        /// <summary>
        /// Gets or sets the border color of the overlay text.
        /// </summary>
        [Parameter]
        public string OverlayTextBorderColor
        {
            get
            {
               return _overlayTextBorderColor;
            }
            set
            {
                if (_overlayTextBorderColor != value || !IsPropDirty(nameof(OverlayTextBorderColor)))
                {
                    MarkPropDirty(nameof(OverlayTextBorderColor));
                }
                _overlayTextBorderColor = value;
                
            }
        }

        /// <summary>
        /// Gets or sets the border radius of the overlay text.
        /// </summary>
        [Parameter]
        public double OverlayTextBorderRadius
        {
            get
            {
               return _overlayTextBorderRadius;
            }
            set
            {
                if (_overlayTextBorderRadius != value || !IsPropDirty(nameof(OverlayTextBorderRadius)))
                {
                    MarkPropDirty(nameof(OverlayTextBorderRadius));
                }
                _overlayTextBorderRadius = value;
                
            }
        }

        /// <summary>
        /// Gets or sets the border thickness of the overlay text.
        /// </summary>
        [Parameter]
        public double OverlayTextBorderThickness
        {
            get
            {
               return _overlayTextBorderThickness;
            }
            set
            {
                if (_overlayTextBorderThickness != value || !IsPropDirty(nameof(OverlayTextBorderThickness)))
                {
                    MarkPropDirty(nameof(OverlayTextBorderThickness));
                }
                _overlayTextBorderThickness = value;
                
            }
        }

        /// <summary>
        /// Gets or sets whether the overlay text is visible.
        /// </summary>
        [Parameter]
        public bool OverlayTextVisible
        {
            get
            {
               return _overlayTextVisible;
            }
            set
            {
                if (_overlayTextVisible != value || !IsPropDirty(nameof(OverlayTextVisible)))
                {
                    MarkPropDirty(nameof(OverlayTextVisible));
                }
                _overlayTextVisible = value;
                
            }
        }

        /// <summary>
        /// Gets or sets the member path for the overlay text.
        /// </summary>
        [Parameter]
        public string OverlayTextMemberPath
        {
            get
            {
               return _overlayTextMemberPath;
            }
            set
            {
                if (_overlayTextMemberPath != value || !IsPropDirty(nameof(OverlayTextMemberPath)))
                {
                    MarkPropDirty(nameof(OverlayTextMemberPath));
                }
                _overlayTextMemberPath = value;
                
            }
        }

        /// <summary>
        /// Gets or sets the overlay text of the shape annotation.
        /// </summary>
        [Parameter]
        public string OverlayText
        {
            get
            {
               return _overlayText;
            }
            set
            {
                if (_overlayText != value || !IsPropDirty(nameof(OverlayText)))
                {
                    MarkPropDirty(nameof(OverlayText));
                }
                _overlayText = value;
                
            }
        }

        /// <summary>
        /// Gets or sets the amount to shift the overlay text's color based on
        /// the last value of the overlay annotation axis specified in the <swa ref="DataAnnotationAxisLayer.AnnotationAxis">AnnotationAxis</swa> property.
        /// </summary>
        [Parameter]
        public double OverlayTextColorShift
        {
            get
            {
               return _overlayTextColorShift;
            }
            set
            {
                if (_overlayTextColorShift != value || !IsPropDirty(nameof(OverlayTextColorShift)))
                {
                    MarkPropDirty(nameof(OverlayTextColorShift));
                }
                _overlayTextColorShift = value;
                
            }
        }

        /// <summary>
        /// Gets or sets the mode used to produce the color of the overlay text for the annotation.
        /// </summary>
        [Parameter]
        public AnnotationAppearanceMode OverlayTextColorMode
        {
            get
            {
               return _overlayTextColorMode;
            }
            set
            {
                if (_overlayTextColorMode != value || !IsPropDirty(nameof(OverlayTextColorMode)))
                {
                    MarkPropDirty(nameof(OverlayTextColorMode));
                }
                _overlayTextColorMode = value;
                
            }
        }

        /// <summary>
        /// Gets or sets whether the color of the overlay text for the annotation should
        /// match that of the anotation layer as a whole.
        /// </summary>
        [Parameter]
        public bool OverlayTextColorMatchLayer
        {
            get
            {
               return _overlayTextColorMatchLayer;
            }
            set
            {
                if (_overlayTextColorMatchLayer != value || !IsPropDirty(nameof(OverlayTextColorMatchLayer)))
                {
                    MarkPropDirty(nameof(OverlayTextColorMatchLayer));
                }
                _overlayTextColorMatchLayer = value;
                
            }
        }

        /// <summary>
        /// Gets or sets the amount to shift the overlay text's background color based on
        /// the last value of the overlay annotation axis specified in the <swa ref="DataAnnotationAxisLayer.AnnotationAxis">AnnotationAxis</swa> property.
        /// </summary>
        [Parameter]
        public double OverlayTextBackgroundShift
        {
            get
            {
               return _overlayTextBackgroundShift;
            }
            set
            {
                if (_overlayTextBackgroundShift != value || !IsPropDirty(nameof(OverlayTextBackgroundShift)))
                {
                    MarkPropDirty(nameof(OverlayTextBackgroundShift));
                }
                _overlayTextBackgroundShift = value;
                
            }
        }

        /// <summary>
        /// Gets or sets the mode used to produce the color of the background of the overlay text for the annotation.
        /// </summary>
        [Parameter]
        public AnnotationAppearanceMode OverlayTextBackgroundMode
        {
            get
            {
               return _overlayTextBackgroundMode;
            }
            set
            {
                if (_overlayTextBackgroundMode != value || !IsPropDirty(nameof(OverlayTextBackgroundMode)))
                {
                    MarkPropDirty(nameof(OverlayTextBackgroundMode));
                }
                _overlayTextBackgroundMode = value;
                
            }
        }

        /// <summary>
        /// Gets or sets whether the background color of the overlay text for the annotation should
        /// match that of the anotation layer as a whole.
        /// </summary>
        [Parameter]
        public bool OverlayTextBackgroundMatchLayer
        {
            get
            {
               return _overlayTextBackgroundMatchLayer;
            }
            set
            {
                if (_overlayTextBackgroundMatchLayer != value || !IsPropDirty(nameof(OverlayTextBackgroundMatchLayer)))
                {
                    MarkPropDirty(nameof(OverlayTextBackgroundMatchLayer));
                }
                _overlayTextBackgroundMatchLayer = value;
                
            }
        }

        /// <summary>
        /// Gets or sets the amount to shift the overlay text's border color based on
        /// the last value of the overlay annotation axis specified in the <swa ref="DataAnnotationAxisLayer.AnnotationAxis">AnnotationAxis</swa> property.
        /// </summary>
        [Parameter]
        public double OverlayTextBorderShift
        {
            get
            {
               return _overlayTextBorderShift;
            }
            set
            {
                if (_overlayTextBorderShift != value || !IsPropDirty(nameof(OverlayTextBorderShift)))
                {
                    MarkPropDirty(nameof(OverlayTextBorderShift));
                }
                _overlayTextBorderShift = value;
                
            }
        }

        /// <summary>
        /// Gets or sets the mode used to produce the border color of the for the overlay text for the annotation.
        /// </summary>
        [Parameter]
        public AnnotationAppearanceMode OverlayTextBorderMode
        {
            get
            {
               return _overlayTextBorderMode;
            }
            set
            {
                if (_overlayTextBorderMode != value || !IsPropDirty(nameof(OverlayTextBorderMode)))
                {
                    MarkPropDirty(nameof(OverlayTextBorderMode));
                }
                _overlayTextBorderMode = value;
                
            }
        }

        /// <summary>
        /// Gets or sets whether the border of the overlay text for the annotation should
        /// match that of the anotation layer as a whole.
        /// </summary>
        [Parameter]
        public bool OverlayTextBorderMatchLayer
        {
            get
            {
               return _overlayTextBorderMatchLayer;
            }
            set
            {
                if (_overlayTextBorderMatchLayer != value || !IsPropDirty(nameof(OverlayTextBorderMatchLayer)))
                {
                    MarkPropDirty(nameof(OverlayTextBorderMatchLayer));
                }
                _overlayTextBorderMatchLayer = value;
                
            }
        }

        /// <summary>
        /// Gets or sets the font family of the overlay text.
        /// </summary>
        [Parameter]
        public string OverlayTextFontFamily
        {
            get
            {
               return _overlayTextFontFamily;
            }
            set
            {
                // The font setters mark the property dirty on every assignment without comparing
                // values. The end state is the same as the guarded setters: dirty after any set.
                _overlayTextFontFamily = value;
                
                MarkPropDirty(nameof(OverlayTextFontFamily));
                
            }
        }

        /// <summary>
        /// Gets or sets the font size of the overlay text.
        /// </summary>
        [Parameter]
        public double OverlayTextFontSize
        {
            get
            {
               return _overlayTextFontSize;
            }
            set
            {
                // Assigning 14 still marks the property dirty, so 14 is then sent explicitly.
                _overlayTextFontSize = value;
                
                MarkPropDirty(nameof(OverlayTextFontSize));
                
            }
        }

        /// <summary>
        /// Gets or sets the font style of the overlay text.
        /// </summary>
        [Parameter]
        public string OverlayTextFontStyle
        {
            get
            {
               return _overlayTextFontStyle;
            }
            set
            {
                _overlayTextFontStyle = value;
                
                MarkPropDirty(nameof(OverlayTextFontStyle));
                
            }
        }

        /// <summary>
        /// Gets or sets the font weight of the overlay text.
        /// </summary>
        [Parameter]
        public string OverlayTextFontWeight
        {
            get
            {
               return _overlayTextFontWeight;
            }
            set
            {
                _overlayTextFontWeight = value;
                
                MarkPropDirty(nameof(OverlayTextFontWeight));
                
            }
        }

        /// <summary>
        /// Gets or sets whether the annotation's values for in the AnnotationAxis should be matched to the
        /// x or y axes. The default is to use the Y axis, which means the shape value
        /// can be horizontal while the annotation value runs along the Y axis. If this is set to true,
        /// then the shape value will only be horizontal, and the annotation value must run along the X axis.
        /// </summary>
        [Parameter]
        public bool IsTargetingHorizontalAxis
        {
            get
            {
               return _isTargetingHorizontalAxis;
            }
            set
            {
                if (_isTargetingHorizontalAxis != value || !IsPropDirty(nameof(IsTargetingHorizontalAxis)))
                {
                    MarkPropDirty(nameof(IsTargetingHorizontalAxis));
                }
                _isTargetingHorizontalAxis = value;
                
            }
        }

        #region Methods
        
        public override object FindByName(string name)
        {
            // A match found by the base lookup is returned first. This layer declares no named
            // children of its own to search.
            var result = base.FindByName(name);
            if (result != null)
            {
                return result;
            }
            
            object child = null;
            
            if (child != null)
            {
                return child;
            }
            
            return null;
        }

        /// <summary>
        /// Converts the specified world <em>Point</em> to data coordinates based on this series.
        /// It's noted that the View must exist in order to use these public methods.
        /// </summary>
        public async Task<Point> FromWorldAsync(Point world)
        {
            // The point goes out as a JSON string, so its type tag is "String" rather than
            // "Number". The tag array must stay the same length and order as the argument array.
            var result = await InvokeMethod("fromWorld", new object[] { PointToJson(world) },
            new string[] { 
            "String"
            },
             null);
           
           // The reply is JSON text and is parsed back into a Point. For example, sending world
           // (0.5, 0.5) returns the data values at the middle of the world range.
           return JsonToPoint(result);
        }
        
        /// <summary>
        /// Converts the specified world <em>Point</em> to data coordinates based on this series.
        /// It's noted that the View must exist in order to use these public methods.
        /// </summary>
        public Point FromWorld(Point world)
        {
            // This is the same remote "fromWorld" call as FromWorldAsync, made through the
            // synchronous invoke path, with the same argument encoding.
            var result = InvokeMethodSync("fromWorld", new object[] { PointToJson(world) },
            new string[] { 
            "String"
            },
             null);
           
           return JsonToPoint(result);
        }
        
        /// <summary>
        /// Converts the specified world x value to data coordinates based on this series.
        /// It's noted that the View must exist in order to use these public methods.
        /// </summary>
        public async Task<double> FromWorldXAsync(double x)
        {
            // A single double is passed as is, so its tag is "Number". Only the x axis is
            // involved, and the y conversion is a separate call.
            var result = await InvokeMethod("fromWorldX", new object[] { x },
            new string[] { 
            "Number"
            },
             null);
            
            // The returned object is converted to a double by ReturnToDouble.
            return ReturnToDouble(result);
        }
        
        /// <summary>
        /// Converts the specified world x value to data coordinates based on this series.
        /// It's noted that the View must exist in order to use these public methods.
        /// </summary>
        public double FromWorldX(double x)
        {
            // This is the synchronous form of FromWorldXAsync, with the same method name and
            // argument tags.
            var result = InvokeMethodSync("fromWorldX", new object[] { x },
            new string[] { 
            "Number"
            },
             null);
            
            return ReturnToDouble(result);
        }
        
        /// <summary>
        /// Converts the specified world y value to data coordinates based on this series.
        /// It's noted that the View must exist in order to use these public methods.
        /// </summary>
        public async Task<double> FromWorldYAsync(double y)
        {
            // This is the y counterpart of FromWorldXAsync. The x and y conversions are
            // independent, so converting a point by parts takes two calls.
            var result = await InvokeMethod("fromWorldY", new object[] { y },
            new string[] { 
            "Number"
            },
             null);
            
            return ReturnToDouble(result);
        }
        
        /// <summary>
        /// Converts the specified world y value to data coordinates based on this series.
        /// It's noted that the View must exist in order to use these public methods.
        /// </summary>
        public double FromWorldY(double y)
        {
            var result = InvokeMethodSync("fromWorldY", new object[] { y },
            new string[] { 
            "Number"
            },
             null);
            
            return ReturnToDouble(result);
        }
        
        /// <summary>
        /// Converts the specified pixel <em>Point</em> to world coordinates based on this series.
        /// It's noted that the View must exist in order to use these public methods.
        /// </summary>
        public async Task<Point> ToWorldAsync(Point pixel)
        {
            // The direction is the reverse of FromWorld: pixel in, world out. The same JSON-string
            // encoding and "String" tag apply.
            var result = await InvokeMethod("toWorld", new object[] { PointToJson(pixel) },
            new string[] { 
            "String"
            },
             null);
           
           return JsonToPoint(result);
        }
        
        /// <summary>
        /// Converts the specified pixel <em>Point</em> to world coordinates based on this series.
        /// It's noted that the View must exist in order to use these public methods.
        /// </summary>
        public Point ToWorld(Point pixel)
        {
            var result = InvokeMethodSync("toWorld", new object[] { PointToJson(pixel) },
            new string[] { 
            "String"
            },
             null);
           
           return JsonToPoint(result);
        }
        
        /// <summary>
        /// Converts the specified pixel x value to world coordinates based on this series.
        /// It's noted that the View must exist in order to use these public methods.
        /// </summary>
        public async Task<double> ToWorldXAsync(double x)
        {
            // The input is a pixel x value, and the result is a world x value.
            var result = await InvokeMethod("toWorldX", new object[] { x },
            new string[] { 
            "Number"
            },
             null);
            
            return ReturnToDouble(result);
        }
        
        /// <summary>
        /// Converts the specified pixel x value to world coordinates based on this series.
        /// It's noted that the View must exist in order to use these public methods.
        /// </summary>
        public double ToWorldX(double x)
        {
            var result = InvokeMethodSync("toWorldX", new object[] { x },
            new string[] { 
            "Number"
            },
             null);
            
            return ReturnToDouble(result);
        }
        
        /// <summary>
        /// Converts the specified pixel y value to world coordinates based on this series.
        /// It's noted that the View must exist in order to use these public methods.
        /// </summary>
        public async Task<double> ToWorldYAsync(double y)
        {
            // The input is a pixel y value, and the result is a world y value.
            var result = await InvokeMethod("toWorldY", new object[] { y },
            new string[] { 
            "Number"
            },
             null);
            
            return ReturnToDouble(result);
        }
        
        /// <summary>
        /// Converts the specified pixel y value to world coordinates based on this series.
        /// It's noted that the View must exist in order to use these public methods.
        /// </summary>
        public double ToWorldY(double y)
        {
            var result = InvokeMethodSync("toWorldY", new object[] { y },
            new string[] { 
            "Number"
            },
             null);
            
            return ReturnToDouble(result);
        }
        #endregion
        
        /// <summary>
        /// This field holds the ref name returned by OnRefChanged, and it is what SerializeCore
        /// sends as "stylingOverlayTextRef". It is set by both the script setter and the event
        /// setter, so the last of the two to be assigned wins.
        /// </summary>
        private string _stylingOverlayTextRef;
        /// <summary>
        /// Get or sets a string containing server side script code that will be invoked
        /// every time a existing event is raised. The script will have as context
        /// a global object called context that will contain as properties all properties
        /// from and only the properties from <see cref="IgbOverlayTextUpdatingEventArgs"/>.
        /// </summary>
        private string _stylingOverlayTextScript;
        
        [Parameter]
        public string StylingOverlayTextScript
        {
            get
            {
                return _stylingOverlayTextScript;
            }
            set
            {
                // The script text is handed to OnRefChanged under the event's name, not the script
                // property's name. This lets a script and a callback for the same event share one
                // ref slot. The getter reads the backing field, which this setter does not assign.
                OnRefChanged(nameof(StylingOverlayText), null, value, true, false, (refName, oldValue, newValue) =>
                    {
                        // The dirty key is a plain string because no property named
                        // StylingOverlayTextRef exists for nameof. It must match the key tested in
                        // SerializeCore exactly, or the ref is never sent.
                        _stylingOverlayTextRef = refName; MarkPropDirty("StylingOverlayTextRef"); 
                    });
            }
        }
        /// <summary>
        /// Null here means no callback has been stored, or it was cleared. It is kept distinct from
        /// Empty so the getter can return Empty without storing it.
        /// </summary>
        private EventCallback<IgbOverlayTextUpdatingEventArgs>? _stylingOverlayText;
        
        [Parameter]
        public EventCallback<IgbOverlayTextUpdatingEventArgs> StylingOverlayText
        {
            get
            {
                // Callers always get a usable EventCallback, never a null, even before anything
                // has been assigned.
                if (!_stylingOverlayText.HasValue) {
                    return EventCallback<IgbOverlayTextUpdatingEventArgs>.Empty;
                }
                return _stylingOverlayText.Value;
            }
            set
            {
                // Assigning Empty is the request to remove the handler. Any other value registers
                // one.
                if (!value.Equals(EventCallback<IgbOverlayTextUpdatingEventArgs>.Empty))
                {
                    // When the incoming callback compares equal through eventCallbacksCache to the
                    // stored one, nothing is re-registered and the ref is not marked dirty again.
                    // This keeps repeated parameter sets with the same callback from resending the
                    // ref.
                    if (!CompareEventCallbacks(value, _stylingOverlayText, ref eventCallbacksCache))
                    {
                        // The callback is stored before SetHandler and OnRefChanged, so the getter
                        // already returns it while those calls run.
                        _stylingOverlayText = value;
                        SetHandler<IgbOverlayTextUpdatingEventArgs>(Name, "StylingOverlayText", value, args => { });
                        // A fixed ref value built from the event name is passed in place of script
                        // text. The ref callback then records whatever name OnRefChanged reports.
                        OnRefChanged(nameof(StylingOverlayText), null, "event:::StylingOverlayText", true, false, (refName, oldValue, newValue) =>
                        {
                            _stylingOverlayTextRef = refName; MarkPropDirty("StylingOverlayTextRef");
                        });
                    }
                }
                else
                {
                    // On removal, the stored callback, the registered handler and the ref are all
                    // cleared. The ref is set to null and marked dirty, so the next serialization
                    // sends a null "stylingOverlayTextRef".
                    _stylingOverlayText = null;
                    SetHandler<IgbOverlayTextUpdatingEventArgs>(Name, "StylingOverlayText", null, null);
                    // The callback ignores refName and writes null directly, so the cleared state
                    // does not depend on what OnRefChanged reports.
                    OnRefChanged(nameof(StylingOverlayText), null, null, true, false, (refName, oldValue, newValue) =>
                        {
                            _stylingOverlayTextRef = null; MarkPropDirty("StylingOverlayTextRef");
                        });
                }
            }
        }
        /// <summary>
        /// This holds the ref name sent as "stylingShapeAnnotationRef". The shape script setter and
        /// the shape event setter both write it, and the last one assigned wins.
        /// </summary>
        private string _stylingShapeAnnotationRef;
        /// <summary>
        /// Get or sets a string containing server side script code that will be invoked
        /// every time a existing event is raised. The script will have as context
        /// a global object called context that will contain as properties all properties
        /// from and only the properties from <see cref="IgbDataAnnotationItem"/>.
        /// </summary>
        private string _stylingShapeAnnotationScript;
        
        [Parameter]
        public string StylingShapeAnnotationScript
        {
            get
            {
                return _stylingShapeAnnotationScript;
            }
            set
            {
                // This follows the same rules as StylingOverlayTextScript, applied to the shape
                // annotation event, whose context holds the properties of IgbDataAnnotationItem.
                OnRefChanged(nameof(StylingShapeAnnotation), null, value, true, false, (refName, oldValue, newValue) =>
                    {
                        _stylingShapeAnnotationRef = refName; MarkPropDirty("StylingShapeAnnotationRef"); 
                    });
            }
        }
        private EventCallback<IgbDataAnnotationItem>? _stylingShapeAnnotation;
        
        [Parameter]
        public EventCallback<IgbDataAnnotationItem> StylingShapeAnnotation
        {
            get
            {
                if (!_stylingShapeAnnotation.HasValue) {
                    return EventCallback<IgbDataAnnotationItem>.Empty;
                }
                return _stylingShapeAnnotation.Value;
            }
            set
            {
                // The same add, skip and remove rules as StylingOverlayText apply here, keyed by
                // "StylingShapeAnnotation". The dirty key must match "StylingShapeAnnotationRef"
                // in SerializeCore.
                if (!value.Equals(EventCallback<IgbDataAnnotationItem>.Empty))
                {
                    if (!CompareEventCallbacks(value, _stylingShapeAnnotation, ref eventCallbacksCache))
                    {
                        _stylingShapeAnnotation = value;
                        SetHandler<IgbDataAnnotationItem>(Name, "StylingShapeAnnotation", value, args => { });
                        OnRefChanged(nameof(StylingShapeAnnotation), null, "event:::StylingShapeAnnotation", true, false, (refName, oldValue, newValue) =>
                        {
                            _stylingShapeAnnotationRef = refName; MarkPropDirty("StylingShapeAnnotationRef");
                        });
                    }
                }
                else
                {
                    _stylingShapeAnnotation = null;
                    SetHandler<IgbDataAnnotationItem>(Name, "StylingShapeAnnotation", null, null);
                    OnRefChanged(nameof(StylingShapeAnnotation), null, null, true, false, (refName, oldValue, newValue) =>
                        {
                            _stylingShapeAnnotationRef = null; MarkPropDirty("StylingShapeAnnotationRef");
                        });
                }
            }
        }
        /// <summary>
        /// This holds the ref name sent as "stylingAxisAnnotationRef". The axis script setter and
        /// the axis event setter share it.
        /// </summary>
        private string _stylingAxisAnnotationRef;
        /// <summary>
        /// Get or sets a string containing server side script code that will be invoked
        /// every time a existing event is raised. The script will have as context
        /// a global object called context that will contain as properties all properties
        /// from and only the properties from <see cref="IgbDataAnnotationInfo"/>.
        /// </summary>
        private string _stylingAxisAnnotationScript;
        
        [Parameter]
        public string StylingAxisAnnotationScript
        {
            get
            {
                return _stylingAxisAnnotationScript;
            }
            set
            {
                // This follows the same rules as the other script setters, applied to the axis
                // annotation event, whose context holds the properties of IgbDataAnnotationInfo.
                OnRefChanged(nameof(StylingAxisAnnotation), null, value, true, false, (refName, oldValue, newValue) =>
                    {
                        _stylingAxisAnnotationRef = refName; MarkPropDirty("StylingAxisAnnotationRef"); 
                    });
            }
        }
        private EventCallback<IgbDataAnnotationInfo>? _stylingAxisAnnotation;
        
        [Parameter]
        public EventCallback<IgbDataAnnotationInfo> StylingAxisAnnotation
        {
            get
            {
                if (!_stylingAxisAnnotation.HasValue) {
                    return EventCallback<IgbDataAnnotationInfo>.Empty;
                }
                return _stylingAxisAnnotation.Value;
            }
            set
            {
                // Empty removes the handler and nulls the ref. A callback that compares equal to
                // the stored one changes nothing.
                if (!value.Equals(EventCallback<IgbDataAnnotationInfo>.Empty))
                {
                    if (!CompareEventCallbacks(value, _stylingAxisAnnotation, ref eventCallbacksCache))
                    {
                        _stylingAxisAnnotation = value;
                        SetHandler<IgbDataAnnotationInfo>(Name, "StylingAxisAnnotation", value, args => { });
                        OnRefChanged(nameof(StylingAxisAnnotation), null, "event:::StylingAxisAnnotation", true, false, (refName, oldValue, newValue) =>
                        {
                            _stylingAxisAnnotationRef = refName; MarkPropDirty("StylingAxisAnnotationRef");
                        });
                    }
                }
                else
                {
                    _stylingAxisAnnotation = null;
                    SetHandler<IgbDataAnnotationInfo>(Name, "StylingAxisAnnotation", null, null);
                    OnRefChanged(nameof(StylingAxisAnnotation), null, null, true, false, (refName, oldValue, newValue) =>
                        {
                            _stylingAxisAnnotationRef = null; MarkPropDirty("StylingAxisAnnotationRef");
                        });
                }
            }
        }
        
        /// <summary>
        /// dataAnnotationShapeLayer Serialize
        /// </summary>
        internal override void SerializeCore(RendererSerializer ser)
        {
            // Base properties are written first, and only then are this layer's own properties
            // appended to the same serializer.
            base.SerializeCore(ser);
            // Each property is written only while it is dirty. A property that was never assigned
            // is left out entirely, so its value is whatever the renderer already holds. The wire
            // keys are camelCase and differ from the C# property names.
            if (IsPropDirty(nameof(AnnotationShapeVisible)))
            {
                ser.AddBooleanProp("annotationShapeVisible",  _annotationShapeVisible);
            }
            if (IsPropDirty(nameof(ItemsUseWorldCoordinates)))
            {
                ser.AddBooleanProp("itemsUseWorldCoordinates",  _itemsUseWorldCoordinates);
            }
            if (IsPropDirty(nameof(OverlayTextLocation)))
            {
                ser.AddEnumProp("overlayTextLocation",  _overlayTextLocation);
            }
            if (IsPropDirty(nameof(OverlayTextHorizontalMargin)))
            {
                ser.AddNumberProp("overlayTextHorizontalMargin",  _overlayTextHorizontalMargin);
            }
            if (IsPropDirty(nameof(OverlayTextVerticalMargin)))
            {
                ser.AddNumberProp("overlayTextVerticalMargin",  _overlayTextVerticalMargin);
            }
            if (IsPropDirty(nameof(OverlayTextHorizontalPadding)))
            {
                ser.AddNumberProp("overlayTextHorizontalPadding",  _overlayTextHorizontalPadding);
            }
            if (IsPropDirty(nameof(OverlayTextVerticalPadding)))
            {
                ser.AddNumberProp("overlayTextVerticalPadding",  _overlayTextVerticalPadding);
            }
            if (IsPropDirty(nameof(OverlayTextAngle)))
            {
                ser.AddNumberProp("overlayTextAngle",  _overlayTextAngle);
            }
            // Color strings are passed through unchanged. No parsing or validation happens on this
            // side.
            if (IsPropDirty(nameof(OverlayTextColor)))
            {
                ser.AddStringProp("overlayTextColor",  _overlayTextColor);
            }
            if (IsPropDirty(nameof(OverlayTextBackground)))
            {
                ser.AddStringProp("overlayTextBackground",  _overlayTextBackground);
            }
            if (IsPropDirty(nameof(OverlayTextBorderColor)))
            {
                ser.AddStringProp("overlayTextBorderColor",  _overlayTextBorderColor);
            }
            if (IsPropDirty(nameof(OverlayTextBorderRadius)))
            {
                ser.AddNumberProp("overlayTextBorderRadius",  _overlayTextBorderRadius);
            }
            if (IsPropDirty(nameof(OverlayTextBorderThickness)))
            {
                ser.AddNumberProp("overlayTextBorderThickness",  _overlayTextBorderThickness);
            }
            if (IsPropDirty(nameof(OverlayTextVisible)))
            {
                ser.AddBooleanProp("overlayTextVisible",  _overlayTextVisible);
            }
            if (IsPropDirty(nameof(OverlayTextMemberPath)))
            {
                ser.AddStringProp("overlayTextMemberPath",  _overlayTextMemberPath);
            }
            if (IsPropDirty(nameof(OverlayText)))
            {
                ser.AddStringProp("overlayText",  _overlayText);
            }
            if (IsPropDirty(nameof(OverlayTextColorShift)))
            {
                ser.AddNumberProp("overlayTextColorShift",  _overlayTextColorShift);
            }
            if (IsPropDirty(nameof(OverlayTextColorMode)))
            {
                ser.AddEnumProp("overlayTextColorMode",  _overlayTextColorMode);
            }
            if (IsPropDirty(nameof(OverlayTextColorMatchLayer)))
            {
                ser.AddBooleanProp("overlayTextColorMatchLayer",  _overlayTextColorMatchLayer);
            }
            if (IsPropDirty(nameof(OverlayTextBackgroundShift)))
            {
                ser.AddNumberProp("overlayTextBackgroundShift",  _overlayTextBackgroundShift);
            }
            if (IsPropDirty(nameof(OverlayTextBackgroundMode)))
            {
                ser.AddEnumProp("overlayTextBackgroundMode",  _overlayTextBackgroundMode);
            }
            if (IsPropDirty(nameof(OverlayTextBackgroundMatchLayer)))
            {
                ser.AddBooleanProp("overlayTextBackgroundMatchLayer",  _overlayTextBackgroundMatchLayer);
            }
            if (IsPropDirty(nameof(OverlayTextBorderShift)))
            {
                ser.AddNumberProp("overlayTextBorderShift",  _overlayTextBorderShift);
            }
            if (IsPropDirty(nameof(OverlayTextBorderMode)))
            {
                ser.AddEnumProp("overlayTextBorderMode",  _overlayTextBorderMode);
            }
            if (IsPropDirty(nameof(OverlayTextBorderMatchLayer)))
            {
                ser.AddBooleanProp("overlayTextBorderMatchLayer",  _overlayTextBorderMatchLayer);
            }
            // The font parts are sent as four separate properties. Changing one sends only that
            // one, not the whole font.
            if (IsPropDirty(nameof(OverlayTextFontFamily)))
            {
                ser.AddStringProp("overlayTextFontFamily",  _overlayTextFontFamily);
            }
            if (IsPropDirty(nameof(OverlayTextFontSize)))
            {
                ser.AddNumberProp("overlayTextFontSize",  _overlayTextFontSize);
            }
            if (IsPropDirty(nameof(OverlayTextFontStyle)))
            {
                ser.AddStringProp("overlayTextFontStyle",  _overlayTextFontStyle);
            }
            if (IsPropDirty(nameof(OverlayTextFontWeight)))
            {
                ser.AddStringProp("overlayTextFontWeight",  _overlayTextFontWeight);
            }
            if (IsPropDirty(nameof(IsTargetingHorizontalAxis)))
            {
                ser.AddBooleanProp("isTargetingHorizontalAxis",  _isTargetingHorizontalAxis);
            }
            // These three keys are plain strings that must stay in step with the MarkPropDirty
            // calls in the styling setters. A mismatch on either side means the ref is never sent.
            if (IsPropDirty("StylingOverlayTextRef"))
            {
                ser.AddStringProp("stylingOverlayTextRef",  _stylingOverlayTextRef);
            }
            if (IsPropDirty("StylingShapeAnnotationRef"))
            {
                ser.AddStringProp("stylingShapeAnnotationRef",  _stylingShapeAnnotationRef);
            }
            if (IsPropDirty("StylingAxisAnnotationRef"))
            {
                ser.AddStringProp("stylingAxisAnnotationRef",  _stylingAxisAnnotationRef);
            }
        }
    }
}
