using System.Runtime.CompilerServices;
using System.ComponentModel;
using FenvaVan.Blazor.Controls.Description;
namespace FenvaVan.Blazor.Controls.Description
{
    public abstract partial class DataAnnotationShapeLayerDescription
    {
        /// <summary>
        /// Fields keep their language defaults (false, 0, null) until assigned. Only the dirty
        /// mark, not the value, tells a default that was set apart from one never set.
        /// </summary>
        bool _annotationShapeVisible;
        bool _itemsUseWorldCoordinates;
        string _overlayTextLocation;
        double _overlayTextHorizontalMargin;
        double _overlayTextVerticalMargin;
        double _overlayTextHorizontalPadding;
        double _overlayTextVerticalPadding;
        double _overlayTextAngle;
        string _overlayTextColor;
        string _overlayTextBackground;
        string _overlayTextBorderColor;
        double _overlayTextBorderRadius;
        double _overlayTextBorderThickness;
        bool _overlayTextVisible;
        string _overlayTextMemberPath;
        string _overlayText;
        double _overlayTextColorShift;
        string _overlayTextColorMode;
        bool _overlayTextColorMatchLayer;
        double _overlayTextBackgroundShift;
        string _overlayTextBackgroundMode;
        bool _overlayTextBackgroundMatchLayer;
        double _overlayTextBorderShift;
        string _overlayTextBorderMode;
        bool _overlayTextBorderMatchLayer;
        string _overlayTextFontFamily;
        double _overlayTextFontSize;
        string _overlayTextFontStyle;
        string _overlayTextFontWeight;
        bool _isTargetingHorizontalAxis;
        string _stylingOverlayText;
        string _stylingShapeAnnotation;
        string _stylingAxisAnnotation;

        /// <summary>
        /// Every setter stores the value and then marks it dirty under the C# property name, which
        /// matches the metadata key, not under the ClientName. Renaming one without the other
        /// breaks that match. Setting the same value again still marks it dirty.
        /// </summary>
        [ClientName("annotationShapeVisible")]
        public bool AnnotationShapeVisible
        {
            get { return this._annotationShapeVisible; }
            set
            {
                this._annotationShapeVisible = value;
                this.MarkDirty("AnnotationShapeVisible");
            }
        }
        [ClientName("itemsUseWorldCoordinates")]
        public bool ItemsUseWorldCoordinates
        {
            get { return this._itemsUseWorldCoordinates; }
            set
            {
                this._itemsUseWorldCoordinates = value;
                this.MarkDirty("ItemsUseWorldCoordinates");
            }
        }
        /// <summary>
        /// Holds one of the OverlayTextLocation names from the metadata, e.g. "InsideTopLeft". The
        /// setter does not check it against that list.
        /// </summary>
        [ClientName("overlayTextLocation")]
        public string OverlayTextLocation
        {
            get { return this._overlayTextLocation; }
            set
            {
                this._overlayTextLocation = value;
                this.MarkDirty("OverlayTextLocation");
            }
        }
        /// <summary>
        /// Margins and paddings are doubles starting at 0. No range is enforced here, so negative
        /// values are stored as given.
        /// </summary>
        [ClientName("overlayTextHorizontalMargin")]
        public double OverlayTextHorizontalMargin
        {
            get { return this._overlayTextHorizontalMargin; }
            set
            {
                this._overlayTextHorizontalMargin = value;
                this.MarkDirty("OverlayTextHorizontalMargin");
            }
        }
        [ClientName("overlayTextVerticalMargin")]
        public double OverlayTextVerticalMargin
        {
            get { return this._overlayTextVerticalMargin; }
            set
            {
                this._overlayTextVerticalMargin = value;
                this.MarkDirty("OverlayTextVerticalMargin");
            }
        }
        [ClientName("overlayTextHorizontalPadding")]
        public double OverlayTextHorizontalPadding
        {
            get { return this._overlayTextHorizontalPadding; }
            set
            {
                this._overlayTextHorizontalPadding = value;
                this.MarkDirty("OverlayTextHorizontalPadding");
            }
        }
        [ClientName("overlayTextVerticalPadding")]
        public double OverlayTextVerticalPadding
        {
            get { return this._overlayTextVerticalPadding; }
            set
            {
                this._overlayTextVerticalPadding = value;
                this.MarkDirty("OverlayTextVerticalPadding");
            }
        }
        /// <summary>
        /// The angle is stored as given, with no normalisation into any range.
        /// </summary>
        [ClientName("overlayTextAngle")]
        public double OverlayTextAngle
        {
            get { return this._overlayTextAngle; }
            set
            {
                this._overlayTextAngle = value;
                this.MarkDirty("OverlayTextAngle");
            }
        }
        /// <summary>
        /// Brush settings are plain strings on this side, while the metadata types them as Brush
        /// for the client.
        /// </summary>
        [ClientName("overlayTextColor")]
        public string OverlayTextColor
        {
            get { return this._overlayTextColor; }
            set
            {
                this._overlayTextColor = value;
                this.MarkDirty("OverlayTextColor");
            }
        }
        [ClientName("overlayTextBackground")]
        public string OverlayTextBackground
        {
            get { return this._overlayTextBackground; }
            set
            {
                this._overlayTextBackground = value;
                this.MarkDirty("OverlayTextBackground");
            }
        }
        [ClientName("overlayTextBorderColor")]
        public string OverlayTextBorderColor
        {
            get { return this._overlayTextBorderColor; }
            set
            {
                this._overlayTextBorderColor = value;
                this.MarkDirty("OverlayTextBorderColor");
            }
        }
        [ClientName("overlayTextBorderRadius")]
        public double OverlayTextBorderRadius
        {
            get { return this._overlayTextBorderRadius; }
            set
            {
                this._overlayTextBorderRadius = value;
                this.MarkDirty("OverlayTextBorderRadius");
            }
        }
        [ClientName("overlayTextBorderThickness")]
        public double OverlayTextBorderThickness
        {
            get { return this._overlayTextBorderThickness; }
            set
            {
                this._overlayTextBorderThickness = value;
                this.MarkDirty("OverlayTextBorderThickness");
            }
        }
        [ClientName("overlayTextVisible")]
        public bool OverlayTextVisible
        {
            get { return this._overlayTextVisible; }
            set
            {
                this._overlayTextVisible = value;
                this.MarkDirty("OverlayTextVisible");
            }
        }
        [ClientName("overlayTextMemberPath")]
        public string OverlayTextMemberPath
        {
            get { return this._overlayTextMemberPath; }
            set
            {
                this._overlayTextMemberPath = value;
                this.MarkDirty("OverlayTextMemberPath");
            }
        }
        [ClientName("overlayText")]
        public string OverlayText
        {
            get { return this._overlayText; }
            set
            {
                this._overlayText = value;
                this.MarkDirty("OverlayText");
            }
        }
        /// <summary>
        /// The shift is a separate double from OverlayTextColorMode. The two are marked dirty
        /// independently, so setting one does not send the other.
        /// </summary>
        [ClientName("overlayTextColorShift")]
        public double OverlayTextColorShift
        {
            get { return this._overlayTextColorShift; }
            set
            {
                this._overlayTextColorShift = value;
                this.MarkDirty("OverlayTextColorShift");
            }
        }
        /// <summary>
        /// Holds one of the AnnotationAppearanceMode names, e.g. "BrightnessShift". Background and
        /// border modes take the same list.
        /// </summary>
        [ClientName("overlayTextColorMode")]
        public string OverlayTextColorMode
        {
            get { return this._overlayTextColorMode; }
            set
            {
                this._overlayTextColorMode = value;
                this.MarkDirty("OverlayTextColorMode");
            }
        }
        /// <summary>
        /// The three MatchLayer flags start false and are tracked separately from their modes and
        /// shifts.
        /// </summary>
        [ClientName("overlayTextColorMatchLayer")]
        public bool OverlayTextColorMatchLayer
        {
            get { return this._overlayTextColorMatchLayer; }
            set
            {
                this._overlayTextColorMatchLayer = value;
                this.MarkDirty("OverlayTextColorMatchLayer");
            }
        }
        [ClientName("overlayTextBackgroundShift")]
        public double OverlayTextBackgroundShift
        {
            get { return this._overlayTextBackgroundShift; }
            set
            {
                this._overlayTextBackgroundShift = value;
                this.MarkDirty("OverlayTextBackgroundShift");
            }
        }
        [ClientName("overlayTextBackgroundMode")]
        public string OverlayTextBackgroundMode
        {
            get { return this._overlayTextBackgroundMode; }
            set
            {
                this._overlayTextBackgroundMode = value;
                this.MarkDirty("OverlayTextBackgroundMode");
            }
        }
        [ClientName("overlayTextBackgroundMatchLayer")]
        public bool OverlayTextBackgroundMatchLayer
        {
            get { return this._overlayTextBackgroundMatchLayer; }
            set
            {
                this._overlayTextBackgroundMatchLayer = value;
                this.MarkDirty("OverlayTextBackgroundMatchLayer");
            }
        }
        [ClientName("overlayTextBorderShift")]
        public double OverlayTextBorderShift
        {
            get { return this._overlayTextBorderShift; }
            set
            {
                this._overlayTextBorderShift = value;
                this.MarkDirty("OverlayTextBorderShift");
            }
        }
        [ClientName("overlayTextBorderMode")]
        public string OverlayTextBorderMode
        {
            get { return this._overlayTextBorderMode; }
            set
            {
                this._overlayTextBorderMode = value;
                this.MarkDirty("OverlayTextBorderMode");
            }
        }
        [ClientName("overlayTextBorderMatchLayer")]
        public bool OverlayTextBorderMatchLayer
        {
            get { return this._overlayTextBorderMatchLayer; }
            set
            {
                this._overlayTextBorderMatchLayer = value;
                this.MarkDirty("OverlayTextBorderMatchLayer");
            }
        }
        /// <summary>
        /// The four font settings are NativeProperty. In the metadata they map to a single web
        /// overlayTextStyle value rather than to four client properties.
        /// </summary>
        [NativeProperty]
        [ClientName("overlayTextFontFamily")]
        public string OverlayTextFontFamily
        {
            get { return this._overlayTextFontFamily; }
            set
            {
                this._overlayTextFontFamily = value;
                this.MarkDirty("OverlayTextFontFamily");
            }
        }
        /// <summary>
        /// Size is a double starting at 0, while family, style and weight are strings starting as
        /// null.
        /// </summary>
        [NativeProperty]
        [ClientName("overlayTextFontSize")]
        public double OverlayTextFontSize
        {
            get { return this._overlayTextFontSize; }
            set
            {
                this._overlayTextFontSize = value;
                this.MarkDirty("OverlayTextFontSize");
            }
        }
        [NativeProperty]
        [ClientName("overlayTextFontStyle")]
        public string OverlayTextFontStyle
        {
            get { return this._overlayTextFontStyle; }
            set
            {
                this._overlayTextFontStyle = value;
                this.MarkDirty("OverlayTextFontStyle");
            }
        }
        [NativeProperty]
        [ClientName("overlayTextFontWeight")]
        public string OverlayTextFontWeight
        {
            get { return this._overlayTextFontWeight; }
            set
            {
                this._overlayTextFontWeight = value;
                this.MarkDirty("OverlayTextFontWeight");
            }
        }
        [ClientName("isTargetingHorizontalAxis")]
        public bool IsTargetingHorizontalAxis
        {
            get { return this._isTargetingHorizontalAxis; }
            set
            {
                this._isTargetingHorizontalAxis = value;
                this.MarkDirty("IsTargetingHorizontalAxis");
            }
        }
        /// <summary>
        /// The field drops the Ref suffix, but the dirty key keeps it so it matches
        /// "StylingOverlayTextRef" in the metadata.
        /// </summary>
        [NativeProperty]
        [ClientName("stylingOverlayTextRef")]
        public string StylingOverlayTextRef
        {
            get { return this._stylingOverlayText; }
            set
            {
                this._stylingOverlayText = value;
                this.MarkDirty("StylingOverlayTextRef");
            }
        }
        /// <summary>
        /// The dirty key carries the Ref suffix to match the metadata key, as above.
        /// </summary>
        [NativeProperty]
        [ClientName("stylingShapeAnnotationRef")]
        public string StylingShapeAnnotationRef
        {
            get { return this._stylingShapeAnnotation; }
            set
            {
                this._stylingShapeAnnotation = value;
                this.MarkDirty("StylingShapeAnnotationRef");
            }
        }
        /// <summary>
        /// The dirty key carries the Ref suffix to match the metadata key, as above.
        /// </summary>
        [NativeProperty]
        [ClientName("stylingAxisAnnotationRef")]
        public string StylingAxisAnnotationRef
        {
            get { return this._stylingAxisAnnotation; }
            set
            {
                this._stylingAxisAnnotation = value;
                this.MarkDirty("StylingAxisAnnotationRef");
            }
        }
    }
}
