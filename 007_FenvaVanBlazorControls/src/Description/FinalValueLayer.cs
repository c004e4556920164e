using System;
using System.Collections.Generic;
using System.Dynamic;
using System.Runtime.CompilerServices;
using System.ComponentModel;
using Microsoft.JSInterop;
namespace FenvaVan.Blazor.Controls.Description {
	    /// <summary>
	    /// Description of a final-value annotation layer. Each setter passes its own property name
	    /// to MarkDirty, and that name must stay equal to the key used for the property in the
	    /// metadata table below.
	    /// </summary>
	    [DontHide]
	[DontObfuscate]
	public class FinalValueLayerDescription : AnnotationLayerDescription
	{
		private string _targetSeriesName;
		private string _targetSeriesRef;
		/// <summary>
		/// Held as a plain string. The setter does not check it against the names listed under
		/// "FinalValueSelectionMode@names".
		/// </summary>
		private string _finalValueSelectionMode;
		private string _axisAnnotationTextColor;
		private string _axisAnnotationBackground;
		/// <summary>
		/// Numeric fields are 0 until assigned. The setters store any value, including negatives,
		/// without a range check, and assigning the same value again still calls MarkDirty.
		/// </summary>
		private double _axisAnnotationBackgroundCornerRadius;
		private int _axisAnnotationInterpolatedValuePrecision;
		private string _axisAnnotationOutline;
		private double _axisAnnotationPaddingLeft;
		private double _axisAnnotationPaddingTop;
		private double _axisAnnotationPaddingRight;
		private double _axisAnnotationPaddingBottom;
		private double _axisAnnotationStrokeThickness;
		private string _axisAnnotationFormatLabel;
		
		/// <summary>
		/// Must match the "FinalValueLayer" name used with RegisterDescriptionConstructor and
		/// Register in the metadata class.
		/// </summary>
		public override string Type
		{
			get
			{
				return "FinalValueLayer";
			}
		}
		
		public FinalValueLayerDescription() 
		{
			
		}
		
		/// <summary>
		/// Gets/sets a name of target series display type.
		/// </summary>
		[ClientName("targetSeriesName")]
		public string TargetSeriesName
		{
			get
			{
				return _targetSeriesName;
			}
			set
			{
				_targetSeriesName = value;
				this.MarkDirty("TargetSeriesName");
			}
		}
		
		/// <summary>
		/// Gets/sets a reference of target series display type.
		/// </summary>
		[ClientName("targetSeriesRef")]
		public string TargetSeriesRef
		{
			get
			{
				return _targetSeriesRef;
			}
			set
			{
				_targetSeriesRef = value;
				this.MarkDirty("TargetSeriesRef");
			}
		}
		
		/// <summary>
		/// Gets/sets the mode for selecting the final value.
		/// @remarks
		/// The valid values are:
		/// * "Auto" - If Dimension is set to "XMagnitude" or "XYMagnitude", the mode is equal to "FinalVisible". In other cases the mode is equal to "Final"
		/// * "FinalVisible" - This mode takes the last visible value from the series. With this mode, the broken data points are also taken into account
		/// * "FinalVisibleInterpolated" - This mode takes the value from the target series using the X position of the series last visible point
		/// * "Final" - This mode takes the value from the target series using the last logical data point
		/// </summary>
		[ClientName("finalValueSelectionMode")]
		public string FinalValueSelectionMode
		{
			get
			{
				return _finalValueSelectionMode;
			}
			set
			{
				_finalValueSelectionMode = value;
				this.MarkDirty("FinalValueSelectionMode");
			}
		}
		
		/// <summary>
		/// Gets/sets  text color of annotation's text for the layer
		/// </summary>
		[ClientName("axisAnnotationTextColor")]
		public string AxisAnnotationTextColor
		{
			get
			{
				return _axisAnnotationTextColor;
			}
			set
			{
				_axisAnnotationTextColor = value;
				this.MarkDirty("AxisAnnotationTextColor");
			}
		}
		
		/// <summary>
		/// Gets/sets  background of axis annotation area for the layer
		/// </summary>
		[ClientName("axisAnnotationBackground")]
		public string AxisAnnotationBackground
		{
			get
			{
				return _axisAnnotationBackground;
			}
			set
			{
				_axisAnnotationBackground = value;
				this.MarkDirty("AxisAnnotationBackground");
			}
		}
		
		/// <summary>
		/// Gets/sets  corner radius in pixels of axis annotation area for the layer
		/// </summary>
		[ClientName("axisAnnotationBackgroundCornerRadius")]
		public double AxisAnnotationBackgroundCornerRadius
		{
			get
			{
				return _axisAnnotationBackgroundCornerRadius;
			}
			set
			{
				_axisAnnotationBackgroundCornerRadius = value;
				this.MarkDirty("AxisAnnotationBackgroundCornerRadius");
			}
		}
		
		/// <summary>
		/// Gets/sets  precision of axis annotation's text for the layer
		/// </summary>
		[ClientName("axisAnnotationInterpolatedValuePrecision")]
		public int AxisAnnotationInterpolatedValuePrecision
		{
			get
			{
				return _axisAnnotationInterpolatedValuePrecision;
			}
			set
			{
				_axisAnnotationInterpolatedValuePrecision = value;
				this.MarkDirty("AxisAnnotationInterpolatedValuePrecision");
			}
		}
		
		/// <summary>
		/// Gets/sets  outline of axis annotation area for the layer
		/// </summary>
		[ClientName("axisAnnotationOutline")]
		public string AxisAnnotationOutline
		{
			get
			{
				return _axisAnnotationOutline;
			}
			set
			{
				_axisAnnotationOutline = value;
				this.MarkDirty("AxisAnnotationOutline");
			}
		}
		
		/// <summary>
		/// Gets/sets  padding to left of axis annotation area for the layer
		/// </summary>
		[ClientName("axisAnnotationPaddingLeft")]
		public double AxisAnnotationPaddingLeft
		{
			get
			{
				return _axisAnnotationPaddingLeft;
			}
			set
			{
				_axisAnnotationPaddingLeft = value;
				this.MarkDirty("AxisAnnotationPaddingLeft");
			}
		}
		
		/// <summary>
		/// Gets/sets  padding to top of axis annotation area for the layer
		/// </summary>
		[ClientName("axisAnnotationPaddingTop")]
		public double AxisAnnotationPaddingTop
		{
			get
			{
				return _axisAnnotationPaddingTop;
			}
			set
			{
				_axisAnnotationPaddingTop = value;
				this.MarkDirty("AxisAnnotationPaddingTop");
			}
		}
		
		/// <summary>
		/// Gets/sets  padding to right of axis annotation area for the layer
		/// </summary>
		[ClientName("axisAnnotationPaddingRight")]
		public double AxisAnnotationPaddingRight
		{
			get
			{
				return _axisAnnotationPaddingRight;
			}
			set
			{
				_axisAnnotationPaddingRight = value;
				this.MarkDirty("AxisAnnotationPaddingRight");
			}
		}
		
		/// <summary>
		/// Gets/sets  padding to bottom of axis annotation area for the layer
		/// </summary>
		[ClientName("axisAnnotationPaddingBottom")]
		public double AxisAnnotationPaddingBottom
		{
			get
			{
				return _axisAnnotationPaddingBottom;
			}
			set
			{
				_axisAnnotationPaddingBottom = value;
				this.MarkDirty("AxisAnnotationPaddingBottom");
			}
		}
		
		/// <summary>
		/// Gets/sets  outline thickness of axis annotation area for the layer
		/// </summary>
		[ClientName("axisAnnotationStrokeThickness")]
		public double AxisAnnotationStrokeThickness
		{
			get
			{
				return _axisAnnotationStrokeThickness;
			}
			set
			{
				_axisAnnotationStrokeThickness = value;
				this.MarkDirty("AxisAnnotationStrokeThickness");
			}
		}
		
		/// <summary>
		/// Gets/sets a function delegate for formatting the content of the axis annotation area.
		/// @remarks
		/// {0} = Axis Annotation Value
		/// {1} = Series Annotation Value
		/// </summary>
		[NativeProperty]
		[ClientName("axisAnnotationFormatLabelRef")]
		public string AxisAnnotationFormatLabelRef
		{
			get
			{
				return _axisAnnotationFormatLabel;
			}
			// The string passed to MarkDirty is the Ref-suffixed property name, which is also the
			// metadata key. The backing field name has no suffix, so trace this property by its
			// property name.
			set
			{
				_axisAnnotationFormatLabel = value;
				this.MarkDirty("AxisAnnotationFormatLabelRef");
			}
		}
	}

}

namespace FenvaVan.Blazor.Controls.Description {
	
	/// <summary>
	/// Builds this type's metadata table once, in a static dictionary, and hands it to each
	/// TypeDescriptionContext passed to Register.
	/// </summary>
	public class FinalValueLayerDescriptionMetadata {
		
		private static Dictionary<string, string> _metadata;
		
		/// <summary>
		/// The dictionary is filled only on the first call, and later calls reuse it. A context
		/// that already reports this table returns early and skips MarkSeen.
		/// </summary>
		private static void EnsureMetadata(TypeDescriptionContext context) {
			if (_metadata == null) {
				_metadata = new Dictionary<string, string>();
				FillMetadata(_metadata);
			}
			if (context.HasMetadata(_metadata))
			{
				return;
			}
			context.MarkSeen(_metadata);
		}
		
		/// <summary>
		/// Base annotation-layer entries are copied in first. Any key assigned after them replaces
		/// an inherited entry of the same name, because the indexer overwrites.
		/// </summary>
		internal static void FillMetadata(Dictionary<string, string> metadata) {
			AnnotationLayerDescriptionMetadata.FillMetadata(metadata);
			metadata["TargetSeriesName"] = "String";
			metadata["TargetSeriesRef"] = "(w:TargetSeries,wf:TargetSeries)DataRef::object";
			metadata["FinalValueSelectionMode"] = "ExportedType:string:FinalValueSelectionMode";
			// The "@names" key lists the allowed strings for the property above. Keep it in step
			// with the modes described on FinalValueSelectionMode.
			metadata["FinalValueSelectionMode@names"] = "Auto;FinalVisible;FinalVisibleInterpolated;Final";
			metadata["AxisAnnotationTextColor"] = "Brush";
			metadata["AxisAnnotationBackground"] = "Brush";
			metadata["AxisAnnotationBackgroundCornerRadius"] = "Number:double";
			metadata["AxisAnnotationInterpolatedValuePrecision"] = "Number:int";
			metadata["AxisAnnotationOutline"] = "Brush";
			metadata["AxisAnnotationPaddingLeft"] = "Number:double";
			metadata["AxisAnnotationPaddingTop"] = "Number:double";
			metadata["AxisAnnotationPaddingRight"] = "Number:double";
			metadata["AxisAnnotationPaddingBottom"] = "Number:double";
			metadata["AxisAnnotationStrokeThickness"] = "Number:double";
			// The client name here has no Ref suffix, while the property key and ClientName do.
			// Change them together only if the description system expects that mapping.
			metadata["AxisAnnotationFormatLabelRef"] = "EventRef::axisAnnotationFormatLabel";
		}
		
		/// <summary>
		/// These calls run on every Register, even when EnsureMetadata returned early, so the
		/// constructor and table are registered again for the same name.
		/// </summary>
		public static void Register(TypeDescriptionContext context) {
			EnsureMetadata(context);
			context.RegisterDescriptionConstructor("FinalValueLayer", () => {
				return new FinalValueLayerDescription();
			});
			context.Register("FinalValueLayer", _metadata);
		}
	}
}

namespace FenvaVan.Blazor.Controls.Description {
	
	[DontObfuscate]
	public class FinalValueLayerDescriptionModule {
		
		/// <summary>
		/// Module entry point. It only forwards to the metadata class.
		/// </summary>
		public static void Register(TypeDescriptionContext context) {
			FinalValueLayerDescriptionMetadata.Register(context);
		}
	}
}
