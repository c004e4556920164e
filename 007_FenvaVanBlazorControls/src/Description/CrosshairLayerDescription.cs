using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using Microsoft.AspNetCore.Components;
using FenvaVan.Blazor.Controls;
using System.Collections.Concurrent;

namespace FenvaVan.Blazor.Controls.Description
{
	/// <summary>
	/// Settings for a crosshair overlay. Each property stores its value in a private field and
	/// passes its C# name to MarkDirty on every assignment, even when the value is unchanged. Those
	/// names must match the keys in CrosshairLayerDescriptionMetadata, which records each
	/// property's type.
	/// </summary>
	[System.Runtime.CompilerServices.DontHide]
	[System.Runtime.CompilerServices.DontObfuscate]
	public class CrosshairLayerDescription : AnnotationLayerDescription
	{
		/// <summary>
		/// The metadata class uses this same string for both RegisterDescriptionConstructor and
		/// Register. Changing it here without changing it there separates the description from its
		/// factory and property types.
		/// </summary>
		public override string Type { get { return "CrosshairLayer"; } }

		public CrosshairLayerDescription() : base()
		{
		}

		/// <summary>
		/// The metadata records both line strokes as Brush. Fields start as null, 0 or false, and
		/// only an assignment calls MarkDirty, so a property that is never set is never marked.
		/// </summary>
		[System.Runtime.CompilerServices.ClientName("horizontalLineStroke")]
		public string HorizontalLineStroke
		{
			get { return this._horizontalLineStroke; }
			set { this._horizontalLineStroke = value; this.MarkDirty("HorizontalLineStroke"); }

		}
		private string _horizontalLineStroke;

		[System.Runtime.CompilerServices.ClientName("verticalLineStroke")]
		public string VerticalLineStroke
		{
			get { return this._verticalLineStroke; }
			set { this._verticalLineStroke = value; this.MarkDirty("VerticalLineStroke"); }

		}
		private string _verticalLineStroke;

		[System.Runtime.CompilerServices.ClientName("targetSeriesName")]
		public string TargetSeriesName
		{
			get { return this._targetSeriesName; }
			set { this._targetSeriesName = value; this.MarkDirty("TargetSeriesName"); }

		}
		private string _targetSeriesName;

		/// <summary>
		/// This is separate from TargetSeriesName. The metadata types this one as a DataRef to an
		/// object, while the name is a plain String.
		/// </summary>
		[System.Runtime.CompilerServices.ClientName("targetSeriesRef")]
		public string TargetSeriesRef
		{
			get { return this._targetSeriesRef; }
			set { this._targetSeriesRef = value; this.MarkDirty("TargetSeriesRef"); }

		}
		private string _targetSeriesRef;

		[System.Runtime.CompilerServices.ClientName("useInterpolation")]
		public bool UseInterpolation
		{
			get { return this._useInterpolation; }
			set { this._useInterpolation = value; this.MarkDirty("UseInterpolation"); }

		}
		private bool _useInterpolation;

		[System.Runtime.CompilerServices.ClientName("isAxisAnnotationEnabled")]
		public bool IsAxisAnnotationEnabled
		{
			get { return this._isAxisAnnotationEnabled; }
			set { this._isAxisAnnotationEnabled = value; this.MarkDirty("IsAxisAnnotationEnabled"); }

		}
		private bool _isAxisAnnotationEnabled;

		[System.Runtime.CompilerServices.ClientName("xAxisAnnotationTextColor")]
		public string XAxisAnnotationTextColor
		{
			get { return this._xAxisAnnotationTextColor; }
			set { this._xAxisAnnotationTextColor = value; this.MarkDirty("XAxisAnnotationTextColor"); }

		}
		private string _xAxisAnnotationTextColor;

		[System.Runtime.CompilerServices.ClientName("xAxisAnnotationBackground")]
		public string XAxisAnnotationBackground
		{
			get { return this._xAxisAnnotationBackground; }
			set { this._xAxisAnnotationBackground = value; this.MarkDirty("XAxisAnnotationBackground"); }

		}
		private string _xAxisAnnotationBackground;

		[System.Runtime.CompilerServices.ClientName("xAxisAnnotationBackgroundCornerRadius")]
		public double XAxisAnnotationBackgroundCornerRadius
		{
			get { return this._xAxisAnnotationBackgroundCornerRadius; }
			set { this._xAxisAnnotationBackgroundCornerRadius = value; this.MarkDirty("XAxisAnnotationBackgroundCornerRadius"); }

		}
		private double _xAxisAnnotationBackgroundCornerRadius;

		/// <summary>
		/// This is an int, not a double, because the metadata records both interpolated-value
		/// precisions as Number:int. The field type and the registry type stay in agreement.
		/// </summary>
		[System.Runtime.CompilerServices.ClientName("xAxisAnnotationInterpolatedValuePrecision")]
		public int XAxisAnnotationInterpolatedValuePrecision
		{
			get { return this._xAxisAnnotationInterpolatedValuePrecision; }
			set { this._xAxisAnnotationInterpolatedValuePrecision = value; this.MarkDirty("XAxisAnnotationInterpolatedValuePrecision"); }

		}
		private int _xAxisAnnotationInterpolatedValuePrecision;

		[System.Runtime.CompilerServices.ClientName("xAxisAnnotationOutline")]
		public string XAxisAnnotationOutline
		{
			get { return this._xAxisAnnotationOutline; }
			set { this._xAxisAnnotationOutline = value; this.MarkDirty("XAxisAnnotationOutline"); }

		}
		private string _xAxisAnnotationOutline;

		/// <summary>
		/// Each axis annotation has four paddings, and each is a Number:double in the metadata. The
		/// y-axis set below follows the same left, top, right, bottom order.
		/// </summary>
		[System.Runtime.CompilerServices.ClientName("xAxisAnnotationPaddingLeft")]
		public double XAxisAnnotationPaddingLeft
		{
			get { return this._xAxisAnnotationPaddingLeft; }
			set { this._xAxisAnnotationPaddingLeft = value; this.MarkDirty("XAxisAnnotationPaddingLeft"); }

		}
		private double _xAxisAnnotationPaddingLeft;

		[System.Runtime.CompilerServices.ClientName("xAxisAnnotationPaddingTop")]
		public double XAxisAnnotationPaddingTop
		{
			get { return this._xAxisAnnotationPaddingTop; }
			set { this._xAxisAnnotationPaddingTop = value; this.MarkDirty("XAxisAnnotationPaddingTop"); }

		}
		private double _xAxisAnnotationPaddingTop;

		[System.Runtime.CompilerServices.ClientName("xAxisAnnotationPaddingRight")]
		public double XAxisAnnotationPaddingRight
		{
			get { return this._xAxisAnnotationPaddingRight; }
			set { this._xAxisAnnotationPaddingRight = value; this.MarkDirty("XAxisAnnotationPaddingRight"); }

		}
		private double _xAxisAnnotationPaddingRight;

		[System.Runtime.CompilerServices.ClientName("xAxisAnnotationPaddingBottom")]
		public double XAxisAnnotationPaddingBottom
		{
			get { return this._xAxisAnnotationPaddingBottom; }
			set { this._xAxisAnnotationPaddingBottom = value; this.MarkDirty("XAxisAnnotationPaddingBottom"); }

		}
		private double _xAxisAnnotationPaddingBottom;

		[System.Runtime.CompilerServices.ClientName("yAxisAnnotationPaddingLeft")]
		public double YAxisAnnotationPaddingLeft
		{
			get { return this._yAxisAnnotationPaddingLeft; }
			set { this._yAxisAnnotationPaddingLeft = value; this.MarkDirty("YAxisAnnotationPaddingLeft"); }

		}
		private double _yAxisAnnotationPaddingLeft;

		[System.Runtime.CompilerServices.ClientName("yAxisAnnotationPaddingTop")]
		public double YAxisAnnotationPaddingTop
		{
			get { return this._yAxisAnnotationPaddingTop; }
			set { this._yAxisAnnotationPaddingTop = value; this.MarkDirty("YAxisAnnotationPaddingTop"); }

		}
		private double _yAxisAnnotationPaddingTop;

		[System.Runtime.CompilerServices.ClientName("yAxisAnnotationPaddingRight")]
		public double YAxisAnnotationPaddingRight
		{
			get { return this._yAxisAnnotationPaddingRight; }
			set { this._yAxisAnnotationPaddingRight = value; this.MarkDirty("YAxisAnnotationPaddingRight"); }

		}
		private double _yAxisAnnotationPaddingRight;

		[System.Runtime.CompilerServices.ClientName("yAxisAnnotationPaddingBottom")]
		public double YAxisAnnotationPaddingBottom
		{
			get { return this._yAxisAnnotationPaddingBottom; }
			set { this._yAxisAnnotationPaddingBottom = value; this.MarkDirty("YAxisAnnotationPaddingBottom"); }

		}
		private double _yAxisAnnotationPaddingBottom;

		[System.Runtime.CompilerServices.ClientName("xAxisAnnotationStrokeThickness")]
		public double XAxisAnnotationStrokeThickness
		{
			get { return this._xAxisAnnotationStrokeThickness; }
			set { this._xAxisAnnotationStrokeThickness = value; this.MarkDirty("XAxisAnnotationStrokeThickness"); }

		}
		private double _xAxisAnnotationStrokeThickness;

		/// <summary>
		/// The y-axis colors mirror the x-axis ones above and are all recorded as Brush. Keep the
		/// two sets parallel with the metadata list.
		/// </summary>
		[System.Runtime.CompilerServices.ClientName("yAxisAnnotationTextColor")]
		public string YAxisAnnotationTextColor
		{
			get { return this._yAxisAnnotationTextColor; }
			set { this._yAxisAnnotationTextColor = value; this.MarkDirty("YAxisAnnotationTextColor"); }

		}
		private string _yAxisAnnotationTextColor;

		[System.Runtime.CompilerServices.ClientName("yAxisAnnotationBackground")]
		public string YAxisAnnotationBackground
		{
			get { return this._yAxisAnnotationBackground; }
			set { this._yAxisAnnotationBackground = value; this.MarkDirty("YAxisAnnotationBackground"); }

		}
		private string _yAxisAnnotationBackground;

		[System.Runtime.CompilerServices.ClientName("yAxisAnnotationBackgroundCornerRadius")]
		public double YAxisAnnotationBackgroundCornerRadius
		{
			get { return this._yAxisAnnotationBackgroundCornerRadius; }
			set { this._yAxisAnnotationBackgroundCornerRadius = value; this.MarkDirty("YAxisAnnotationBackgroundCornerRadius"); }

		}
		private double _yAxisAnnotationBackgroundCornerRadius;

		[System.Runtime.CompilerServices.ClientName("yAxisAnnotationInterpolatedValuePrecision")]
		public int YAxisAnnotationInterpolatedValuePrecision
		{
			get { return this._yAxisAnnotationInterpolatedValuePrecision; }
			set { this._yAxisAnnotationInterpolatedValuePrecision = value; this.MarkDirty("YAxisAnnotationInterpolatedValuePrecision"); }

		}
		private int _yAxisAnnotationInterpolatedValuePrecision;

		[System.Runtime.CompilerServices.ClientName("yAxisAnnotationOutline")]
		public string YAxisAnnotationOutline
		{
			get { return this._yAxisAnnotationOutline; }
			set { this._yAxisAnnotationOutline = value; this.MarkDirty("YAxisAnnotationOutline"); }

		}
		private string _yAxisAnnotationOutline;

		[System.Runtime.CompilerServices.ClientName("yAxisAnnotationStrokeThickness")]
		public double YAxisAnnotationStrokeThickness
		{
			get { return this._yAxisAnnotationStrokeThickness; }
			set { this._yAxisAnnotationStrokeThickness = value; this.MarkDirty("YAxisAnnotationStrokeThickness"); }

		}
		private double _yAxisAnnotationStrokeThickness;

		/// <summary>
		/// This is stored as a string, but the metadata types it as the Visibility export with the
		/// names Visible and Collapsed. The setter keeps any other string as given.
		/// </summary>
		[System.Runtime.CompilerServices.ClientName("verticalLineVisibility")]
		public string VerticalLineVisibility
		{
			get { return this._verticalLineVisibility; }
			set { this._verticalLineVisibility = value; this.MarkDirty("VerticalLineVisibility"); }

		}
		private string _verticalLineVisibility;

		[System.Runtime.CompilerServices.ClientName("horizontalLineVisibility")]
		public string HorizontalLineVisibility
		{
			get { return this._horizontalLineVisibility; }
			set { this._horizontalLineVisibility = value; this.MarkDirty("HorizontalLineVisibility"); }

		}
		private string _horizontalLineVisibility;

		/// <summary>
		/// The three skip flags are independent Boolean settings. Each stays false until it is
		/// assigned.
		/// </summary>
		[System.Runtime.CompilerServices.ClientName("skipUnknownValues")]
		public bool SkipUnknownValues
		{
			get { return this._skipUnknownValues; }
			set { this._skipUnknownValues = value; this.MarkDirty("SkipUnknownValues"); }

		}
		private bool _skipUnknownValues;

		[System.Runtime.CompilerServices.ClientName("skipAxisAnnotationOnZeroValueFragments")]
		public bool SkipAxisAnnotationOnZeroValueFragments
		{
			get { return this._skipAxisAnnotationOnZeroValueFragments; }
			set { this._skipAxisAnnotationOnZeroValueFragments = value; this.MarkDirty("SkipAxisAnnotationOnZeroValueFragments"); }

		}
		private bool _skipAxisAnnotationOnZeroValueFragments;

		[System.Runtime.CompilerServices.ClientName("skipAxisAnnotationOnInvalidData")]
		public bool SkipAxisAnnotationOnInvalidData
		{
			get { return this._skipAxisAnnotationOnInvalidData; }
			set { this._skipAxisAnnotationOnInvalidData = value; this.MarkDirty("SkipAxisAnnotationOnInvalidData"); }

		}
		private bool _skipAxisAnnotationOnInvalidData;

		/// <summary>
		/// This holds a reference name, not a handler. The metadata types it as an event reference
		/// to xAxisAnnotationFormatLabel. The dirty key carries the Ref suffix and the backing
		/// field does not, so keep the key matched to the metadata entry.
		/// </summary>
		[System.Runtime.CompilerServices.ClientName("xAxisAnnotationFormatLabelRef")]
		[System.Runtime.CompilerServices.NativeProperty]
		public string XAxisAnnotationFormatLabelRef
		{
			get { return this._xAxisAnnotationFormatLabel; }
			set { this._xAxisAnnotationFormatLabel = value; this.MarkDirty("XAxisAnnotationFormatLabelRef"); }

		}
		private string _xAxisAnnotationFormatLabel;

		/// <summary>
		/// This follows the x-axis formatter pattern but points at yAxisAnnotationFormatLabel.
		/// </summary>
		[System.Runtime.CompilerServices.ClientName("yAxisAnnotationFormatLabelRef")]
		[System.Runtime.CompilerServices.NativeProperty]
		public string YAxisAnnotationFormatLabelRef
		{
			get { return this._yAxisAnnotationFormatLabel; }
			set { this._yAxisAnnotationFormatLabel = value; this.MarkDirty("YAxisAnnotationFormatLabelRef"); }

		}
		private string _yAxisAnnotationFormatLabel;
	}
}
