using System;
using System.Runtime.CompilerServices;
namespace FenvaVan.Blazor.Controls.Description
{
    /// <summary>
    /// Serializable settings for a chart callout annotation. Every setter stores the value and
    /// calls MarkDirty with the property name, which matches the keys in
    /// CalloutAnnotationDescriptionMetadata.
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public class CalloutAnnotationDescription : Description
    {
        /// <summary>
        /// Properties ending in Ref hold reference strings, not values. The metadata registers
        /// XValueRef, YValueRef, KeyRef and ContentRef as DataRef, and FormatLabelRef as MethodRef.
        /// </summary>
        private String _xValueRef;
        private String _yValueRef;
        private String _text;
        private String _keyRef;
        private String _contentRef;
        /// <summary>
        /// This is the only nested description. Its metadata kind is ExportedType:Series, which is
        /// why EnsureMetadata registers SeriesDescriptionMetadata.
        /// </summary>
        private SeriesDescription _series;
        private String _itemColor;
        private String _formatLabelRef;
        private String _textColor;
        private String _background;
        private String _outline;
        private String _leaderBrush;
        /// <summary>
        /// The numeric fields start at 0 until assigned.
        /// </summary>
        private double _strokeThickness;
        private double _backgroundPaddingLeft;
        private double _backgroundPaddingTop;
        private double _backgroundPaddingRight;
        private double _backgroundPaddingBottom;
        private double _backgroundCornerRadius;
        
        /// <summary>
        /// Returns the key the metadata class registers under. Keep the two identical.
        /// </summary>
        public virtual String Type { get { return "CalloutAnnotation"; } }
        
        public CalloutAnnotationDescription() : base()
        {
        }
        
        [ClientName("xValueRef")]
        public String XValueRef
        {
            get
            {
                return this._xValueRef;
            }
            set
            {
                this._xValueRef = value;
                MarkDirty("XValueRef");
            }
        }
        
        [ClientName("yValueRef")]
        public String YValueRef
        {
            get
            {
                return this._yValueRef;
            }
            set
            {
                this._yValueRef = value;
                MarkDirty("YValueRef");
            }
        }
        
        /// <summary>
        /// Text holds a literal string, unlike the Ref properties.
        /// </summary>
        [ClientName("text")]
        public String Text
        {
            get
            {
                return this._text;
            }
            set
            {
                this._text = value;
                MarkDirty("Text");
            }
        }
        
        [ClientName("keyRef")]
        public String KeyRef
        {
            get
            {
                return this._keyRef;
            }
            set
            {
                this._keyRef = value;
                MarkDirty("KeyRef");
            }
        }
        
        [ClientName("contentRef")]
        public String ContentRef
        {
            get
            {
                return this._contentRef;
            }
            set
            {
                this._contentRef = value;
                MarkDirty("ContentRef");
            }
        }
        
        [ClientName("series")]
        public SeriesDescription Series
        {
            get
            {
                return this._series;
            }
            // Only assigning Series marks it dirty on this description.
            set
            {
                this._series = value;
                MarkDirty("Series");
            }
        }
        
        /// <summary>
        /// The colour properties are strings that the metadata registers as Brush.
        /// </summary>
        [ClientName("itemColor")]
        public String ItemColor
        {
            get
            {
                return this._itemColor;
            }
            set
            {
                this._itemColor = value;
                MarkDirty("ItemColor");
            }
        }
        
        [ClientName("formatLabelRef")]
        public String FormatLabelRef
        {
            get
            {
                return this._formatLabelRef;
            }
            set
            {
                this._formatLabelRef = value;
                MarkDirty("FormatLabelRef");
            }
        }
        
        [ClientName("textColor")]
        public String TextColor
        {
            get
            {
                return this._textColor;
            }
            set
            {
                this._textColor = value;
                MarkDirty("TextColor");
            }
        }
        
        [ClientName("background")]
        public String Background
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
        
        [ClientName("outline")]
        public String Outline
        {
            get
            {
                return this._outline;
            }
            set
            {
                this._outline = value;
                MarkDirty("Outline");
            }
        }
        
        [ClientName("leaderBrush")]
        public String LeaderBrush
        {
            get
            {
                return this._leaderBrush;
            }
            set
            {
                this._leaderBrush = value;
                MarkDirty("LeaderBrush");
            }
        }
        
        /// <summary>
        /// StrokeThickness, the four padding values and BackgroundCornerRadius are doubles with no
        /// range check here. Negative values are stored as given.
        /// </summary>
        [ClientName("strokeThickness")]
        public double StrokeThickness
        {
            get
            {
                return this._strokeThickness;
            }
            set
            {
                this._strokeThickness = value;
                MarkDirty("StrokeThickness");
            }
        }
        
        [ClientName("backgroundPaddingLeft")]
        public double BackgroundPaddingLeft
        {
            get
            {
                return this._backgroundPaddingLeft;
            }
            set
            {
                this._backgroundPaddingLeft = value;
                MarkDirty("BackgroundPaddingLeft");
            }
        }
        
        [ClientName("backgroundPaddingTop")]
        public double BackgroundPaddingTop
        {
            get
            {
                return this._backgroundPaddingTop;
            }
            set
            {
                this._backgroundPaddingTop = value;
                MarkDirty("BackgroundPaddingTop");
            }
        }
        
        [ClientName("backgroundPaddingRight")]
        public double BackgroundPaddingRight
        {
            get
            {
                return this._backgroundPaddingRight;
            }
            set
            {
                this._backgroundPaddingRight = value;
                MarkDirty("BackgroundPaddingRight");
            }
        }
        
        [ClientName("backgroundPaddingBottom")]
        public double BackgroundPaddingBottom
        {
            get
            {
                return this._backgroundPaddingBottom;
            }
            set
            {
                this._backgroundPaddingBottom = value;
                MarkDirty("BackgroundPaddingBottom");
            }
        }
        
        [ClientName("backgroundCornerRadius")]
        public double BackgroundCornerRadius
        {
            get
            {
                return this._backgroundCornerRadius;
            }
            set
            {
                this._backgroundCornerRadius = value;
                MarkDirty("BackgroundCornerRadius");
            }
        }
    }
}
