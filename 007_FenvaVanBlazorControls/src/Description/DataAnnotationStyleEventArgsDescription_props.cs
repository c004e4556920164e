using System.Runtime.CompilerServices;
using System.ComponentModel;
using FenvaVan.Blazor.Controls.Description;
namespace FenvaVan.Blazor.Controls.Description
{
    public partial class DataAnnotationStyleEventArgsDescription
    {
        /// <summary>
        /// Brushes are strings. Opacities and thickness are doubles starting at 0, and the
        /// visibility flags start false.
        /// </summary>
        string _shapeBrush;
        string _shapeOutline;
        double _shapeBrushOpacity;
        double _shapeOutlineOpacity;
        double _shapeThickness;
        bool _shapeVisible;
        bool _annotationVisible;
        string _labelStart;
        string _labelEnd;
        string _labelCenter;
        OverlayTextUpdatingEventArgsDescription _overlay;

        [ClientName("shapeBrush")]
        public string ShapeBrush
        {
            get { return this._shapeBrush; }
            set
            {
                this._shapeBrush = value;
                this.MarkDirty("ShapeBrush");
            }
        }
        [ClientName("shapeOutline")]
        public string ShapeOutline
        {
            get { return this._shapeOutline; }
            set
            {
                this._shapeOutline = value;
                this.MarkDirty("ShapeOutline");
            }
        }
        /// <summary>
        /// No range is enforced on the opacities; values such as 1.5 or -1 are stored as given.
        /// </summary>
        [ClientName("shapeBrushOpacity")]
        public double ShapeBrushOpacity
        {
            get { return this._shapeBrushOpacity; }
            set
            {
                this._shapeBrushOpacity = value;
                this.MarkDirty("ShapeBrushOpacity");
            }
        }
        [ClientName("shapeOutlineOpacity")]
        public double ShapeOutlineOpacity
        {
            get { return this._shapeOutlineOpacity; }
            set
            {
                this._shapeOutlineOpacity = value;
                this.MarkDirty("ShapeOutlineOpacity");
            }
        }
        [ClientName("shapeThickness")]
        public double ShapeThickness
        {
            get { return this._shapeThickness; }
            set
            {
                this._shapeThickness = value;
                this.MarkDirty("ShapeThickness");
            }
        }
        [ClientName("shapeVisible")]
        public bool ShapeVisible
        {
            get { return this._shapeVisible; }
            set
            {
                this._shapeVisible = value;
                this.MarkDirty("ShapeVisible");
            }
        }
        [ClientName("annotationVisible")]
        public bool AnnotationVisible
        {
            get { return this._annotationVisible; }
            set
            {
                this._annotationVisible = value;
                this.MarkDirty("AnnotationVisible");
            }
        }
        /// <summary>
        /// Start, end and center labels are independent strings, and null means never set.
        /// </summary>
        [ClientName("labelStart")]
        public string LabelStart
        {
            get { return this._labelStart; }
            set
            {
                this._labelStart = value;
                this.MarkDirty("LabelStart");
            }
        }
        [ClientName("labelEnd")]
        public string LabelEnd
        {
            get { return this._labelEnd; }
            set
            {
                this._labelEnd = value;
                this.MarkDirty("LabelEnd");
            }
        }
        [ClientName("labelCenter")]
        public string LabelCenter
        {
            get { return this._labelCenter; }
            set
            {
                this._labelCenter = value;
                this.MarkDirty("LabelCenter");
            }
        }
        /// <summary>
        /// Holds a nested description. Replacing it marks Overlay dirty, but changes made inside
        /// the assigned object are not recorded by this setter. Null is stored as given.
        /// </summary>
        [ClientName("overlay")]
        public OverlayTextUpdatingEventArgsDescription Overlay
        {
            get { return this._overlay; }
            set
            {
                this._overlay = value;
                this.MarkDirty("Overlay");
            }
        }
    }
}
