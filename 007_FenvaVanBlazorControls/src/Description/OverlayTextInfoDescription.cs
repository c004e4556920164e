using System;
using System.Runtime.CompilerServices;
using FenvaVan.Blazor.Controls.Description;
namespace FenvaVan.Blazor.Controls.Description
{

    /// <summary>
    /// Defines the positions and colors for the text overlays of shapes.
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public  class OverlayTextInfoDescription : Description
    {

        /// <summary>
        /// Until a setter runs, numbers are 0, TextVisible is false, and every string field is
        /// null.
        /// </summary>
        private double _horizontalMargin;
        private double _horizontalPadding;
        private double _verticalPadding;
        private double _verticalMargin;
        private double _borderRadius;
        private double _borderThickness;
        private double _borderShift;
        private double _backgroundShift;
        private double _textColorShift;
        private string _borderMode;
        private string _backgroundMode;
        private string _textColorMode;
        private string _textContent;
        private double _textAngle;
        private bool _textVisible;
        private string _textLocation;
        private string _textColor;
        private string _background;
        private string _borderStroke;
        private string _shapeBrush;
        private string _shapeOutline;

        /// <summary>
        /// The type of this component.
        /// </summary>
        public virtual string Type
        {
            get
            {
                // Must equal the key that OverlayTextInfoDescriptionMetadata.Register uses for the
                // factory and the metadata.
                return "OverlayTextInfo";
            }
        }
        
        public OverlayTextInfoDescription()
        {
        }
        
        /// <summary>
        /// Gets the Horizontal Margin.        /// 
        /// </summary>
        [ClientName("horizontalMargin")]
        public double HorizontalMargin
        {
            get
            {
                return _horizontalMargin;
            }
            set
            {
                // Every setter calls MarkDirty, even when the new value equals the old one.
                _horizontalMargin = value;
                MarkDirty("HorizontalMargin");
            }
        }
        
        /// <summary>
        /// Gets the Horizontal Padding.        /// 
        /// </summary>
        [ClientName("horizontalPadding")]
        public double HorizontalPadding
        {
            get
            {
                return _horizontalPadding;
            }
            set
            {
                _horizontalPadding = value;
                MarkDirty("HorizontalPadding");
            }
        }
        
        /// <summary>
        /// Gets the Vertical Padding.        /// 
        /// </summary>
        [ClientName("verticalPadding")]
        public double VerticalPadding
        {
            get
            {
                return _verticalPadding;
            }
            set
            {
                _verticalPadding = value;
                MarkDirty("VerticalPadding");
            }
        }
        
        /// <summary>
        /// Gets the Vertical Margin.        /// 
        /// </summary>
        [ClientName("verticalMargin")]
        public double VerticalMargin
        {
            get
            {
                return _verticalMargin;
            }
            set
            {
                _verticalMargin = value;
                MarkDirty("VerticalMargin");
            }
        }
        
        /// <summary>
        /// Gets the radius of the border corners.        /// 
        /// </summary>
        [ClientName("borderRadius")]
        public double BorderRadius
        {
            get
            {
                return _borderRadius;
            }
            set
            {
                _borderRadius = value;
                MarkDirty("BorderRadius");
            }
        }
        
        /// <summary>
        /// Gets the thickness of the border.        /// 
        /// </summary>
        [ClientName("borderThickness")]
        public double BorderThickness
        {
            get
            {
                return _borderThickness;
            }
            set
            {
                _borderThickness = value;
                MarkDirty("BorderThickness");
            }
        }
        
        /// <summary>
        /// Gets the number of units by which the border should be shifted        /// </summary>
        [ClientName("borderShift")]
        public double BorderShift
        {
            get
            {
                return _borderShift;
            }
            set
            {
                // Any double is stored as given; no range is applied here. It is read alongside
                // BorderMode.
                _borderShift = value;
                MarkDirty("BorderShift");
            }
        }
        
        /// <summary>
        /// Gets the number of units by which the background should be shifted        /// </summary>
        [ClientName("backgroundShift")]
        public double BackgroundShift
        {
            get
            {
                return _backgroundShift;
            }
            set
            {
                _backgroundShift = value;
                MarkDirty("BackgroundShift");
            }
        }
        
        /// <summary>
        /// Gets the number of units by which the text color should be shifted        /// </summary>
        [ClientName("textColorShift")]
        public double TextColorShift
        {
            get
            {
                return _textColorShift;
            }
            set
            {
                _textColorShift = value;
                MarkDirty("TextColorShift");
            }
        }
        
        /// <summary>
        /// Gets the mode in which border colors should be changed        /// </summary>
        [ClientName("borderMode")]
        public string BorderMode
        {
            get
            {
                return _borderMode;
            }
            set
            {
                // Stored as a string. The metadata lists the names Auto, BrightnessShift,
                // SaturationShift, DashPattern and OpacityShift.
                _borderMode = value;
                MarkDirty("BorderMode");
            }
        }
        
        /// <summary>
        /// Gets the mode in which background colors should be changed        /// </summary>
        [ClientName("backgroundMode")]
        public string BackgroundMode
        {
            get
            {
                return _backgroundMode;
            }
            set
            {
                // Uses the same name list as BorderMode and TextColorMode.
                _backgroundMode = value;
                MarkDirty("BackgroundMode");
            }
        }
        
        /// <summary>
        /// Gets the mode in which text colors should be changed        /// </summary>
        [ClientName("textColorMode")]
        public string TextColorMode
        {
            get
            {
                return _textColorMode;
            }
            set
            {
                _textColorMode = value;
                MarkDirty("TextColorMode");
            }
        }
        
        /// <summary>
        /// Text to be displayed as label on the shape.        /// </summary>
        [ClientName("textContent")]
        public string TextContent
        {
            get
            {
                return _textContent;
            }
            set
            {
                // Null until assigned. An empty string is stored as given.
                _textContent = value;
                MarkDirty("TextContent");
            }
        }
        
        /// <summary>
        /// Gets or sets the angle of the text of the overlay relative to upright.        /// </summary>
        [ClientName("textAngle")]
        public double TextAngle
        {
            get
            {
                return _textAngle;
            }
            set
            {
                // Stored as given. Angles are not wrapped into a fixed range here.
                _textAngle = value;
                MarkDirty("TextAngle");
            }
        }
        
        /// <summary>
        /// Gets whether the text on the overlay is visible        /// </summary>
        [ClientName("textVisible")]
        public bool TextVisible
        {
            get
            {
                return _textVisible;
            }
            set
            {
                // Defaults to false, so a new description has TextVisible off until this is set.
                _textVisible = value;
                MarkDirty("TextVisible");
            }
        }
        
        /// <summary>
        /// Gets or sets the OverlayTextLocation value.        /// </summary>
        [ClientName("textLocation")]
        public string TextLocation
        {
            get
            {
                return _textLocation;
            }
            set
            {
                // The string form of OverlayTextLocation. The listed names include Auto and Hidden
                // as well as the inside and outside positions.
                _textLocation = value;
                MarkDirty("TextLocation");
            }
        }
        
        /// <summary>
        /// The colour properties are plain strings here, but the metadata types them as Brush.
        /// </summary>
        [ClientName("textColor")]
        public string TextColor
        {
            get
            {
                return _textColor;
            }
            set
            {
                _textColor = value;
                MarkDirty("TextColor");
            }
        }
        
        [ClientName("background")]
        public string Background
        {
            get
            {
                return _background;
            }
            set
            {
                _background = value;
                MarkDirty("Background");
            }
        }
        
        [ClientName("borderStroke")]
        public string BorderStroke
        {
            get
            {
                return _borderStroke;
            }
            set
            {
                _borderStroke = value;
                MarkDirty("BorderStroke");
            }
        }
        
        /// <summary>
        /// Gets or sets the brush which should be used to color the shape.        /// </summary>
        [ClientName("shapeBrush")]
        public string ShapeBrush
        {
            get
            {
                return _shapeBrush;
            }
            set
            {
                // The shape brush and outline are separate from the text, background and border
                // colours above.
                _shapeBrush = value;
                MarkDirty("ShapeBrush");
            }
        }
        
        /// <summary>
        /// Gets or sets the outline which should be used to color the shape.        /// </summary>
        [ClientName("shapeOutline")]
        public string ShapeOutline
        {
            get
            {
                return _shapeOutline;
            }
            set
            {
                _shapeOutline = value;
                MarkDirty("ShapeOutline");
            }
        }
    }
}
