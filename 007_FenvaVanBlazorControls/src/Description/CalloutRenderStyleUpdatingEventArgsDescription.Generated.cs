using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Runtime.CompilerServices;
using System.Text.Json.Serialization;

namespace FenvaVan.Blazor.Controls.Description
{
    /// <summary>
    /// This class provides Custom Rendering arguments for the ref::CalloutLayer::CalloutRenderStyleUpdating event.
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public class CalloutRenderStyleUpdatingEventArgsDescription : Description
    {
        /// <summary>
        /// XValueRef, YValueRef and ItemRef hold reference strings, typed DataRef in the metadata,
        /// rather than the data values themselves.
        /// </summary>
        private string _xValueRef = default;
        private string _yValueRef = default;
        private double _labelPositionX = default;
        private double _labelPositionY = default;
        private double _targetPositionX = default;
        private double _targetPositionY = default;
        private string _actualPosition = default;
        private string _itemRef = default;
        /// <summary>
        /// Series is the only nested description in these args. That is why EnsureMetadata
        /// registers SeriesDescriptionMetadata.
        /// </summary>
        private SeriesDescription _series = default;
        private string _background = default;
        private string _textColor = default;
        private string _outline = default;
        private string _leaderBrush = default;
        private double _strokeThickness = default;
        /// <summary>
        /// This string must equal the name passed to RegisterDescriptionConstructor and Register
        /// below.
        /// </summary>
        public virtual string Type { get { return "CalloutRenderStyleUpdatingEventArgs"; } }
        public CalloutRenderStyleUpdatingEventArgsDescription() : base()
        {
        }

        /// <summary>
        /// Gets or sets the XValue of the data point that is associated with this callout instance.
        /// </summary>
        [ClientName("xValueRef")]
        public string XValueRef
        {
            get
            {
                return this._xValueRef;
            }
            set
            {
                // As in the layer description, each setter marks dirty by C# property name on
                // every assignment, equal values included.
                this._xValueRef = value; this.MarkDirty("XValueRef");
            }
        }

        /// <summary>
        /// Gets or sets the YValue of the data point that is associated with this callout instance.
        /// </summary>
        [ClientName("yValueRef")]
        public string YValueRef
        {
            get
            {
                return this._yValueRef;
            }
            set
            {
                this._yValueRef = value; this.MarkDirty("YValueRef");
            }
        }

        /// <summary>
        /// The label's to-be-rendered X position
        /// </summary>
        [ClientName("labelPositionX")]
        public double LabelPositionX
        {
            get
            {
                return this._labelPositionX;
            }
            set
            {
                this._labelPositionX = value; this.MarkDirty("LabelPositionX");
            }
        }

        /// <summary>
        /// The label's to-be-rendered Y position
        /// </summary>
        [ClientName("labelPositionY")]
        public double LabelPositionY
        {
            get
            {
                return this._labelPositionY;
            }
            set
            {
                this._labelPositionY = value; this.MarkDirty("LabelPositionY");
            }
        }

        /// <summary>
        /// The target X position the to-be-rendered label will be associated with
        /// </summary>
        [ClientName("targetPositionX")]
        public double TargetPositionX
        {
            get
            {
                return this._targetPositionX;
            }
            set
            {
                this._targetPositionX = value; this.MarkDirty("TargetPositionX");
            }
        }

        /// <summary>
        /// The target Y position the to-be-rendered label will be associated with
        /// </summary>
        [ClientName("targetPositionY")]
        public double TargetPositionY
        {
            get
            {
                return this._targetPositionY;
            }
            set
            {
                this._targetPositionY = value; this.MarkDirty("TargetPositionY");
            }
        }

        /// <summary>
        /// The label's to-be-rendered bounds relative to the target position
        ///defines the to-be-rendered position the callout attempts to resolve.
        /// </summary>
        [ClientName("actualPosition")]
        public string ActualPosition
        {
            get
            {
                return this._actualPosition;
            }
            set
            {
                // ActualPosition is a plain string. Its allowed names are listed only in the
                // metadata and are not checked here.
                this._actualPosition = value; this.MarkDirty("ActualPosition");
            }
        }

        /// <summary>
        /// Gets or sets the data point that is associated with this callout instance.
        /// </summary>
        [ClientName("itemRef")]
        public string ItemRef
        {
            get
            {
                return this._itemRef;
            }
            set
            {
                this._itemRef = value; this.MarkDirty("ItemRef");
            }
        }

        /// <summary>
        /// Gets or sets the data series
        /// </summary>
        [ClientName("series")]
        public SeriesDescription Series
        {
            get
            {
                return this._series;
            }
            set
            {
                // Only the reference is stored. Later changes made on the SeriesDescription object
                // do not pass through this setter, so they are not marked dirty on these args.
                this._series = value; this.MarkDirty("Series");
            }
        }

        /// <summary>
        /// Gets or sets the background for callout to apply (fill of the rectangle inside which label is rendered).
        /// </summary>
        [ClientName("background")]
        public string Background
        {
            get
            {
                return this._background;
            }
            set
            {
                this._background = value; this.MarkDirty("Background");
            }
        }

        /// <summary>
        /// Gets or sets the text color to apply.
        /// </summary>
        [ClientName("textColor")]
        public string TextColor
        {
            get
            {
                return this._textColor;
            }
            set
            {
                this._textColor = value; this.MarkDirty("TextColor");
            }
        }

        /// <summary>
        /// Gets or sets the color of the outline drawn around the label's (rectangular) shape.
        /// </summary>
        [ClientName("outline")]
        public string Outline
        {
            get
            {
                return this._outline;
            }
            set
            {
                this._outline = value; this.MarkDirty("Outline");
            }
        }

        /// <summary>
        /// Gets or sets the  rendered between the target series and the element - if no position is leftonly.
        /// </summary>
        [ClientName("leaderBrush")]
        public string LeaderBrush
        {
            get
            {
                return this._leaderBrush;
            }
            set
            {
                this._leaderBrush = value; this.MarkDirty("LeaderBrush");
            }
        }

        /// <summary>
        /// Gets or sets the pixel thickness of the stroke (outline) rendered around the label's (rectangular) shape.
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
                this._strokeThickness = value; this.MarkDirty("StrokeThickness");
            }
        }
    }

    /// <summary>
    ///  For internal use.
    /// </summary>
    public class CalloutRenderStyleUpdatingEventArgsDescriptionMetadata
    {
        private static Dictionary<string, string> _metadata;
        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            // The dictionary is built once on first use and then shared by every context.
            if (_metadata == null) { _metadata = new Dictionary<string, string>(); FillMetadata(_metadata); }
            if (context.HasMetadata(_metadata)) { return; }
            // MarkSeen runs before SeriesDescriptionMetadata is registered. A registration chain
            // that reaches these args again with the same context then stops at the check above.
            context.MarkSeen(_metadata); SeriesDescriptionMetadata.Register(context);
        }

        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            // There is no base FillMetadata call, because this type derives from Description
            // directly. Its dictionary therefore holds only the keys listed here.
            metadata["XValueRef"] = "(w:XValue,wf:XValue)DataRef";
            metadata["YValueRef"] = "(w:YValue,wf:YValue)DataRef";
            metadata["LabelPositionX"] = "Number:double";
            metadata["LabelPositionY"] = "Number:double";
            metadata["TargetPositionX"] = "Number:double";
            metadata["TargetPositionY"] = "Number:double";
            metadata["ActualPosition"] = "ExportedType:string:CalloutPlacementPositions"; metadata["ActualPosition@names"] = "Top;Left;Right;Bottom;TopLeft;TopRight;BottomLeft;BottomRight";
            metadata["ItemRef"] = "(w:Item,wf:Item)DataRef";
            metadata["Series"] = "ExportedType:Series";
            metadata["Background"] = "Brush";
            metadata["TextColor"] = "Brush";
            metadata["Outline"] = "Brush";
            metadata["LeaderBrush"] = "Brush";
            metadata["StrokeThickness"] = "Number:double";
        }

        public static void Register(TypeDescriptionContext context)
        {
            // This call must precede Register below, which passes _metadata on, and _metadata is
            // null until EnsureMetadata first builds it.
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("CalloutRenderStyleUpdatingEventArgs", () => new CalloutRenderStyleUpdatingEventArgsDescription());
            context.Register("CalloutRenderStyleUpdatingEventArgs", _metadata);
        }
    }
}
