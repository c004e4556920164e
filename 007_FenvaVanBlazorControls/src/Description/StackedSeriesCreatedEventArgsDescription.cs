using FenvaVan.Blazor.Controls.Description;
using System;




using System.Runtime.CompilerServices;

namespace FenvaVan.Blazor.Controls.Description {
    /// <summary>
    /// Describes a newly created stacked fragment. Each setter stores its value and marks the
    /// property dirty by name. That name must match a key in
    /// StackedSeriesCreatedEventArgsDescriptionMetadata, or the property has no client type.
    /// </summary>
    [DontObfuscate]
    [DontHide]
    public class StackedSeriesCreatedEventArgsDescription : Description {
        private string _brush;
        private string _legendItemTemplateRef;
        private string _legendItemBadgeTemplateRef;
        private string _legendItemVisibility;
        private string _outline;
        private double[] _dashArray;
        private double _thickness;
        private string _titleRef;
        private int _transitionDuration;
        private string _transitionEasingFunctionRef;
        private string _markerBrush;
        private string _markerOutline;
        private StyleDescription _markerStyle;
        private string _markerTemplateRef;
        private string _markerType;
        private double _markerThickness;
        private string _lineCap;

        /// <summary>
        /// Must equal the name under which this type's factory and table are registered.
        /// </summary>
        public virtual string Type { get { return "StackedSeriesCreatedEventArgs"; } }
        
        [ClientName("brush")]
        public string Brush {
            get {
                return _brush;
            }
            set {
                _brush = value;
                MarkDirty("Brush");
            }
        }
        [ClientName("legendItemTemplateRef")]
        public string LegendItemTemplateRef {
            get {
                return _legendItemTemplateRef;
            }
            set {
                _legendItemTemplateRef = value;
                MarkDirty("LegendItemTemplateRef");
            }
        }
        [ClientName("legendItemBadgeTemplateRef")]
        public string LegendItemBadgeTemplateRef {
            get {
                return _legendItemBadgeTemplateRef;
            }
            set {
                _legendItemBadgeTemplateRef = value;
                MarkDirty("LegendItemBadgeTemplateRef");
            }
        }
        [ClientName("legendItemVisibility")]
        public string LegendItemVisibility {
            get {
                return _legendItemVisibility;
            }
            set {
                _legendItemVisibility = value;
                MarkDirty("LegendItemVisibility");
            }
        }
        [ClientName("outline")]
        public string Outline {
            get {
                return _outline;
            }
            set {
                _outline = value;
                MarkDirty("Outline");
            }
        }
        /// <summary>
        /// The array is kept by reference. Editing its elements later does not mark DashArray
        /// dirty; only assigning a new array does.
        /// </summary>
        [ClientName("dashArray")]
        public double[] DashArray {
            get {
                return _dashArray;
            }
            set {
                _dashArray = value;
                MarkDirty("DashArray");
            }
        }
        /// <summary>
        /// Numeric properties start at 0 until set. A setter marks the property dirty even when the
        /// new value equals the old one.
        /// </summary>
        [ClientName("thickness")]
        public double Thickness {
            get {
                return _thickness;
            }
            set {
                _thickness = value;
                MarkDirty("Thickness");
            }
        }
        /// <summary>
        /// The metadata types this as a DataRef, while the fragment table types Title as Unknown.
        /// </summary>
        [ClientName("titleRef")]
        public string TitleRef {
            get {
                return _titleRef;
            }
            set {
                _titleRef = value;
                MarkDirty("TitleRef");
            }
        }
        [ClientName("transitionDuration")]
        public int TransitionDuration {
            get {
                return _transitionDuration;
            }
            set {
                _transitionDuration = value;
                MarkDirty("TransitionDuration");
            }
        }
        [ClientName("transitionEasingFunctionRef")]
        public string TransitionEasingFunctionRef {
            get {
                return _transitionEasingFunctionRef;
            }
            set {
                _transitionEasingFunctionRef = value;
                MarkDirty("TransitionEasingFunctionRef");
            }
        }
        [ClientName("markerBrush")]
        public string MarkerBrush {
            get {
                return _markerBrush;
            }
            set {
                _markerBrush = value;
                MarkDirty("MarkerBrush");
            }
        }
        [ClientName("markerOutline")]
        public string MarkerOutline {
            get {
                return _markerOutline;
            }
            set {
                _markerOutline = value;
                MarkDirty("MarkerOutline");
            }
        }
        /// <summary>
        /// Its type must be known to the context, so the metadata class registers
        /// StyleDescriptionMetadata with this table.
        /// </summary>
        [ClientName("markerStyle")]
        public StyleDescription MarkerStyle {
            get {
                return _markerStyle;
            }
            set {
                _markerStyle = value;
                MarkDirty("MarkerStyle");
            }
        }
        [ClientName("markerTemplateRef")]
        public string MarkerTemplateRef {
            get {
                return _markerTemplateRef;
            }
            set {
                _markerTemplateRef = value;
                MarkDirty("MarkerTemplateRef");
            }
        }
        /// <summary>
        /// Held as a plain string. The accepted values are the MarkerType names in the metadata
        /// table, and nothing here checks them.
        /// </summary>
        [ClientName("markerType")]
        public string MarkerType {
            get {
                return _markerType;
            }
            set {
                _markerType = value;
                MarkDirty("MarkerType");
            }
        }
        [ClientName("markerThickness")]
        public double MarkerThickness {
            get {
                return _markerThickness;
            }
            set {
                _markerThickness = value;
                MarkDirty("MarkerThickness");
            }
        }
        /// <summary>
        /// Also a plain string, checked against nothing here. The accepted names are those listed
        /// under LineCap@names.
        /// </summary>
        [ClientName("lineCap")]
        public string LineCap {
            get {
                return _lineCap;
            }
            set {
                _lineCap = value;
                MarkDirty("LineCap");
            }
        }
    }
}
