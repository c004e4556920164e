using System.Runtime.CompilerServices;
namespace FenvaVan.Blazor.Controls.Description
{
    using System;
    using System.Collections.Generic;
    using global::System.Runtime.CompilerServices;
    using global::System.Text;
#line 1 "DoughnutChartDescription.jfrag"
    using System.Text.Json;

#line default
#line hidden
    using Microsoft.AspNetCore.Components;
    /// <summary>
    /// Description of the doughnut chart. Setters flag changes by C# name, and those names must
    /// match the keys in DoughnutChartDescriptionMetadata.
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public class DoughnutChartDescription : Description
    {
        private bool _allowSliceSelection;
        private bool _isSurfaceInteractionDisabled;
        private bool _allowSliceExplosion;
        /// <summary>
        /// Holds the array reference. Changing its elements after assignment bypasses the setter,
        /// so only assigning a new array flags Series.
        /// </summary>
        private FenvaVan.Blazor.Controls.Description.RingSeriesBaseDescription[] _series;
        private double _innerExtent;
        private string _selectedSliceFill;
        private string _selectedSliceStroke;
        private double _selectedSliceStrokeThickness;
        private double _selectedSliceOpacity;
        private double _pixelScalingRatio;
        private double _actualPixelScalingRatio;
        /// <summary>
        /// These two fields drop the "Ref" suffix that the properties, client names and metadata
        /// keys keep.
        /// </summary>
        private string _sliceClick;
        private string _holeDimensionsChanged;
        private String _background;
        public virtual string Type
        {
            get
            {
                return "DoughnutChart";
            }
        }

        public DoughnutChartDescription()
    : base()
        {
        }

        [ClientName("allowSliceSelection")]
        public bool AllowSliceSelection
        {
            get
            {
                return this._allowSliceSelection;
            }

            set
            {
                this._allowSliceSelection = value;
                MarkDirty("AllowSliceSelection");
            }
        }

        [ClientName("isSurfaceInteractionDisabled")]
        public bool IsSurfaceInteractionDisabled
        {
            get
            {
                return this._isSurfaceInteractionDisabled;
            }

            set
            {
                this._isSurfaceInteractionDisabled = value;
                MarkDirty("IsSurfaceInteractionDisabled");
            }
        }

        [ClientName("allowSliceExplosion")]
        public bool AllowSliceExplosion
        {
            get
            {
                return this._allowSliceExplosion;
            }

            set
            {
                this._allowSliceExplosion = value;
                MarkDirty("AllowSliceExplosion");
            }
        }

        [ClientName("series")]
        public FenvaVan.Blazor.Controls.Description.RingSeriesBaseDescription[] Series
        {
            get
            {
                return this._series;
            }

            set
            {
                this._series = value;
                MarkDirty("Series");
            }
        }

        [ClientName("innerExtent")]
        public double InnerExtent
        {
            get
            {
                return this._innerExtent;
            }

            set
            {
                this._innerExtent = value;
                MarkDirty("InnerExtent");
            }
        }

        [ClientName("selectedSliceFill")]
        public string SelectedSliceFill
        {
            get
            {
                return this._selectedSliceFill;
            }

            set
            {
                this._selectedSliceFill = value;
                MarkDirty("SelectedSliceFill");
            }
        }

        [ClientName("selectedSliceStroke")]
        public string SelectedSliceStroke
        {
            get
            {
                return this._selectedSliceStroke;
            }

            set
            {
                this._selectedSliceStroke = value;
                MarkDirty("SelectedSliceStroke");
            }
        }

        [ClientName("selectedSliceStrokeThickness")]
        public double SelectedSliceStrokeThickness
        {
            get
            {
                return this._selectedSliceStrokeThickness;
            }

            set
            {
                this._selectedSliceStrokeThickness = value;
                MarkDirty("SelectedSliceStrokeThickness");
            }
        }

        [ClientName("selectedSliceOpacity")]
        public double SelectedSliceOpacity
        {
            get
            {
                return this._selectedSliceOpacity;
            }

            set
            {
                this._selectedSliceOpacity = value;
                MarkDirty("SelectedSliceOpacity");
            }
        }

        [ClientName("pixelScalingRatio")]
        public double PixelScalingRatio
        {
            get
            {
                return this._pixelScalingRatio;
            }

            set
            {
                this._pixelScalingRatio = value;
                MarkDirty("PixelScalingRatio");
            }
        }

        [ClientName("actualPixelScalingRatio")]
        public double ActualPixelScalingRatio
        {
            get
            {
                return this._actualPixelScalingRatio;
            }

            set
            {
                this._actualPixelScalingRatio = value;
                MarkDirty("ActualPixelScalingRatio");
            }
        }

        /// <summary>
        /// The client name "sliceClickRef" differs from the event name "sliceClick" in this
        /// property's metadata entry. Keep both when renaming.
        /// </summary>
        [NativeProperty]
        [ClientName("sliceClickRef")]
        public string SliceClickRef
        {
            get
            {
                return this._sliceClick;
            }

            set
            {
                this._sliceClick = value;
                MarkDirty("SliceClickRef");
            }
        }

        [NativeProperty]
        [ClientName("holeDimensionsChangedRef")]
        public string HoleDimensionsChangedRef
        {
            get
            {
                return this._holeDimensionsChanged;
            }

            set
            {
                this._holeDimensionsChanged = value;
                MarkDirty("HoleDimensionsChangedRef");
            }
        }

        /// <summary>
        /// Unlike the other properties this has no ClientName attribute. Its metadata entry comes
        /// from RegisterOtherMetadata, not from FillMetadata's own list.
        /// </summary>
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
    }
}
namespace FenvaVan.Blazor.Controls.Description
{
    using System;
    using System.Collections.Generic;
    using global::System.Runtime.CompilerServices;
    public class DoughnutChartDescriptionMetadata
    {
        private static Dictionary<string, string> _metadata;
        /// <summary>
        /// Adds entries beyond the generated properties. It runs last in FillMetadata, so a key
        /// shared with an earlier entry replaces it. None of these five keys currently appears
        /// earlier.
        /// </summary>
        private static void RegisterOtherMetadata(Dictionary<string, string> metadata)
        {
            metadata["DataSourceRef"] = "(w:ItemsSource)DataRef:String";
            metadata["_qualifiedName"] = "String:Infragistics.Controls.Charts.XamDoughnutChart";
            metadata["Background"] = "(wf:BackColor/ColorTransform)Brush";
            metadata["Width"] = "(w:Width/DimensionTransform,xam:Width/DimensionTransform)String";
            metadata["Height"] = "(w:Height/DimensionTransform,xam:Height/DimensionTransform)String";
        }

        /// <summary>
        /// The slice-click and hole-dimensions event-args metadata are registered only on the pass
        /// that marks this dictionary seen. A context that already has it returns before reaching
        /// them.
        /// </summary>
        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new Dictionary<string, string>();
                FillMetadata(_metadata);
            }

            if (context.HasMetadata(_metadata))
            {
                return;
            }

            context.MarkSeen(_metadata);
            SliceClickEventArgsDescriptionMetadata.Register(context);
            HoleDimensionsChangedEventArgsDescriptionMetadata.Register(context);
        }

        internal static void FillMetadata(System.Collections.Generic.Dictionary<string, string> metadata)
        {
            metadata["AllowSliceSelection"] = "Boolean";
            metadata["IsSurfaceInteractionDisabled"] = "Boolean";
            metadata["AllowSliceExplosion"] = "Boolean";
            metadata["Series"] = "Collection:RingSeriesBase:RingSeriesCollection:RingSeriesBase";
            metadata["InnerExtent"] = "Number:double";
            metadata["SelectedSliceFill"] = "(w:SelectedStyle.Fill,wf:SelectedSliceFill)String";
            metadata["SelectedSliceStroke"] = "(w:SelectedStyle.Stroke,wf:SelectedSliceStroke)String";
            metadata["SelectedSliceStrokeThickness"] = "(w:SelectedStyle.StrokeThickness,wf:SelectedSliceStrokeThickness)Number:double";
            metadata["SelectedSliceOpacity"] = "(w:SelectedStyle.Opacity,wf:SelectedSliceOpacity)Number:double";
            metadata["PixelScalingRatio"] = "Number:double";
            metadata["ActualPixelScalingRatio"] = "Number:double";
            metadata["SliceClickRef"] = "EventRef::sliceClick";
            metadata["HoleDimensionsChangedRef"] = "EventRef::holeDimensionsChanged";
            // Keep this as the final step so that these entries take precedence over any
            // same-named key set above.
            DoughnutChartDescriptionMetadata.RegisterOtherMetadata(metadata);
        }

        public static void Register(TypeDescriptionContext context)
        {
            DoughnutChartDescriptionMetadata.EnsureMetadata(context);
            context.RegisterDescriptionConstructor("DoughnutChart", () => new Controls.Description.DoughnutChartDescription());
            context.Register("DoughnutChart", _metadata);
        }
    }
}
namespace FenvaVan.Blazor.Controls.Description
{
    using System;
    using System.Collections.Generic;
    using global::System.Runtime.CompilerServices;
    [DontObfuscate]
    public class DoughnutChartCoreDescriptionModule
    {
        public static void Register(TypeDescriptionContext context)
        {
            // Ring series descriptions are registered before the chart, whose Series entry refers
            // to RingSeriesBase.
            RingSeriesDescriptionModule.Register(context);
            DoughnutChartDescriptionMetadata.Register(context);
        }
    }
}
namespace FenvaVan.Blazor.Controls.Description
{
    using System;
    using System.Collections.Generic;
    using global::System.Runtime.CompilerServices;
    [DontObfuscate]
    public class DoughnutChartInteractivityDescriptionModule
    {
        public static void Register(TypeDescriptionContext context)
        {
            DoughnutChartDefaultTooltipsDescriptionMetadata.Register(context);
            DVInteractivityDescriptionModule.Register(context);
        }
    }
}
namespace FenvaVan.Blazor.Controls.Description
{
    using System;
    using System.Collections.Generic;
    using global::System.Runtime.CompilerServices;
    [DontObfuscate]
    public class DoughnutChartDescriptionModule
    {
        /// <summary>
        /// Registers the interactivity module first, then the core chart module.
        /// </summary>
        public static void Register(TypeDescriptionContext context)
        {
            DoughnutChartInteractivityDescriptionModule.Register(context);
            DoughnutChartCoreDescriptionModule.Register(context);
        }
    }
}
