using System;
using System.Runtime.CompilerServices;
using FenvaVan.Blazor.Controls.Description;
namespace FenvaVan.Blazor.Controls.Description
{

    /// <summary>
    /// Provides arguments to the event in which overlay text has been changed
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public  class OverlayTextUpdatingEventArgsDescription : Description
    {

        /// <summary>
        /// Carries the same properties as OverlayTextInfoDescription, plus DataIndex and TextEmpty.
        /// Keep both classes and both metadata lists in step.
        /// </summary>
        private int _dataIndex;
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
        private bool _textEmpty;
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
                // Must equal the key that OverlayTextUpdatingEventArgsDescriptionMetadata.Register
                // uses for the factory and the metadata.
                return "OverlayTextUpdatingEventArgs";
            }
        }
        
        public OverlayTextUpdatingEventArgsDescription()
        {
        }
        
        /// <summary>
        /// Get index in the seriesList
        /// </summary>
        [ClientName("dataIndex")]
        public int DataIndex
        {
            get
            {
                return _dataIndex;
            }
            set
            {
                // Defaults to 0 until set, which is the same value as the first index.
                _dataIndex = value;
                MarkDirty("DataIndex");
            }
        }
        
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
        
        [ClientName("backgroundMode")]
        public string BackgroundMode
        {
            get
            {
                return _backgroundMode;
            }
            set
            {
                _backgroundMode = value;
                MarkDirty("BackgroundMode");
            }
        }
        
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
        /// Gets or sets the text to be displayed over the region.        /// </summary>
        [ClientName("textContent")]
        public string TextContent
        {
            get
            {
                return _textContent;
            }
            set
            {
                // Null until assigned. TextEmpty is a separate flag and is not derived from this
                // value.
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
                // Defaults to false until set.
                _textVisible = value;
                MarkDirty("TextVisible");
            }
        }
        
        /// <summary>
        /// Gets or sets whether the new text on the overlay is empty        /// </summary>
        [ClientName("textEmpty")]
        public bool TextEmpty
        {
            get
            {
                return _textEmpty;
            }
            set
            {
                // Independent of TextVisible: both default to false, and neither setter changes
                // the other.
                _textEmpty = value;
                MarkDirty("TextEmpty");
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
                // The string form of OverlayTextLocation. The name list is the same as in
                // OverlayTextInfo.
                _textLocation = value;
                MarkDirty("TextLocation");
            }
        }
        
        /// <summary>
        /// Gets color of text.        /// </summary>
        [ClientName("textColor")]
        public string TextColor
        {
            get
            {
                return _textColor;
            }
            set
            {
                // The colour properties are plain strings here, but the metadata types them as
                // Brush.
                _textColor = value;
                MarkDirty("TextColor");
            }
        }
        
        /// <summary>
        /// Gets background color        /// </summary>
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
        
        /// <summary>
        /// Gets border stoke        /// </summary>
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
        /// Gets shape brush        /// </summary>
        [ClientName("shapeBrush")]
        public string ShapeBrush
        {
            get
            {
                return _shapeBrush;
            }
            set
            {
                _shapeBrush = value;
                MarkDirty("ShapeBrush");
            }
        }
        
        /// <summary>
        /// Gets shape outline color        /// </summary>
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
