using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using Microsoft.JSInterop;

namespace FenvaVan.Blazor.Controls
{
	namespace Description
	{
		/// <summary>
		/// Holds the settings of a sparkline chart. Every setter stores the value and then calls
		/// MarkDirty with the property's C# name, even when the new value equals the old one.
		/// Fields that are never set keep their language defaults: null strings, zero numbers and
		/// false.
		/// </summary>
		[DontHide]
		[DontObfuscate]
		public class SparklineDescription : Description
		{
string _brush;
string _negativeBrush;
string _markerBrush;
string _negativeMarkerBrush;
string _firstMarkerBrush;
string _lastMarkerBrush;
string _highMarkerBrush;
string _lowMarkerBrush;
string _trendLineBrush;
string _horizontalAxisBrush;
string _verticalAxisBrush;
string _normalRangeFill;
string _horizontalAxisVisibility;
string _verticalAxisVisibility;
string _markerVisibility;
string _negativeMarkerVisibility;
string _firstMarkerVisibility;
string _lastMarkerVisibility;
string _lowMarkerVisibility;
string _highMarkerVisibility;
string _normalRangeVisibility;
bool _displayNormalRangeInFront;
double _markerSize;
double _firstMarkerSize;
double _lastMarkerSize;
double _highMarkerSize;
double _lowMarkerSize;
double _negativeMarkerSize;
double _lineThickness;
double _minimum;
double _maximum;
string _dataSourceRef;
string _valueMemberPath;
string _labelMemberPath;
string _trendLineType;
int _trendLinePeriod;
double _trendLineThickness;
double _normalRangeMinimum;
double _normalRangeMaximum;
string _displayType;
string _unknownValuePlotting;
string _verticalAxisLabelRef;
string _horizontalAxisLabelRef;
string _formatLabelRef;
string _horizontalLabelFormat;
FormatSpecifierDescription[] _horizontalLabelFormatSpecifiers;
string _verticalLabelFormat;
FormatSpecifierDescription[] _verticalLabelFormatSpecifiers;
double _pixelScalingRatio;
double _actualPixelScalingRatio;

			/// <summary>
			/// This is the name under which SparklineDescriptionMetadata registers both the
			/// metadata and the constructor. Changing it means changing those two calls as well.
			/// </summary>
			public virtual string Type
			{
				get
				{
					return "Sparkline";
				}
			}

			public SparklineDescription()
			{
			}


			/// <summary>
			/// ClientName holds the camelCase name, while MarkDirty and the metadata keys use the
			/// PascalCase property name. When renaming a property, change all three together.
			/// </summary>
			[ClientName("brush")]
			public String Brush
			{
				get
				{
					return _brush;
				}
				set
				{
                    _brush = value;
					MarkDirty("Brush");
				}
			}

			[ClientName("negativeBrush")]
			public String NegativeBrush
			{
				get
				{
					return _negativeBrush;
				}
				set
				{
                    _negativeBrush = value;
					MarkDirty("NegativeBrush");
				}
			}

			[ClientName("markerBrush")]
			public String MarkerBrush
			{
				get
				{
					return _markerBrush;
				}
				set
				{
                    _markerBrush = value;
					MarkDirty("MarkerBrush");
				}
			}

			[ClientName("negativeMarkerBrush")]
			public String NegativeMarkerBrush
			{
				get
				{
					return _negativeMarkerBrush;
				}
				set
				{
                    _negativeMarkerBrush = value;
					MarkDirty("NegativeMarkerBrush");
				}
			}

			[ClientName("firstMarkerBrush")]
			public String FirstMarkerBrush
			{
				get
				{
					return _firstMarkerBrush;
				}
				set
				{
                    _firstMarkerBrush = value;
					MarkDirty("FirstMarkerBrush");
				}
			}

			[ClientName("lastMarkerBrush")]
			public String LastMarkerBrush
			{
				get
				{
					return _lastMarkerBrush;
				}
				set
				{
                    _lastMarkerBrush = value;
					MarkDirty("LastMarkerBrush");
				}
			}

			[ClientName("highMarkerBrush")]
			public String HighMarkerBrush
			{
				get
				{
					return _highMarkerBrush;
				}
				set
				{
                    _highMarkerBrush = value;
					MarkDirty("HighMarkerBrush");
				}
			}

			[ClientName("lowMarkerBrush")]
			public String LowMarkerBrush
			{
				get
				{
					return _lowMarkerBrush;
				}
				set
				{
                    _lowMarkerBrush = value;
					MarkDirty("LowMarkerBrush");
				}
			}

			[ClientName("trendLineBrush")]
			public String TrendLineBrush
			{
				get
				{
					return _trendLineBrush;
				}
				set
				{
                    _trendLineBrush = value;
					MarkDirty("TrendLineBrush");
				}
			}

			[ClientName("horizontalAxisBrush")]
			public String HorizontalAxisBrush
			{
				get
				{
					return _horizontalAxisBrush;
				}
				set
				{
                    _horizontalAxisBrush = value;
					MarkDirty("HorizontalAxisBrush");
				}
			}

			[ClientName("verticalAxisBrush")]
			public String VerticalAxisBrush
			{
				get
				{
					return _verticalAxisBrush;
				}
				set
				{
                    _verticalAxisBrush = value;
					MarkDirty("VerticalAxisBrush");
				}
			}

			[ClientName("normalRangeFill")]
			public String NormalRangeFill
			{
				get
				{
					return _normalRangeFill;
				}
				set
				{
                    _normalRangeFill = value;
					MarkDirty("NormalRangeFill");
				}
			}

			[ClientName("horizontalAxisVisibility")]
			public String HorizontalAxisVisibility
			{
				get
				{
					return _horizontalAxisVisibility;
				}
				set
				{
                    _horizontalAxisVisibility = value;
					MarkDirty("HorizontalAxisVisibility");
				}
			}

			[ClientName("verticalAxisVisibility")]
			public String VerticalAxisVisibility
			{
				get
				{
					return _verticalAxisVisibility;
				}
				set
				{
                    _verticalAxisVisibility = value;
					MarkDirty("VerticalAxisVisibility");
				}
			}

			[ClientName("markerVisibility")]
			public String MarkerVisibility
			{
				get
				{
					return _markerVisibility;
				}
				set
				{
                    _markerVisibility = value;
					MarkDirty("MarkerVisibility");
				}
			}

			[ClientName("negativeMarkerVisibility")]
			public String NegativeMarkerVisibility
			{
				get
				{
					return _negativeMarkerVisibility;
				}
				set
				{
                    _negativeMarkerVisibility = value;
					MarkDirty("NegativeMarkerVisibility");
				}
			}

			[ClientName("firstMarkerVisibility")]
			public String FirstMarkerVisibility
			{
				get
				{
					return _firstMarkerVisibility;
				}
				set
				{
                    _firstMarkerVisibility = value;
					MarkDirty("FirstMarkerVisibility");
				}
			}

			[ClientName("lastMarkerVisibility")]
			public String LastMarkerVisibility
			{
				get
				{
					return _lastMarkerVisibility;
				}
				set
				{
                    _lastMarkerVisibility = value;
					MarkDirty("LastMarkerVisibility");
				}
			}

			[ClientName("lowMarkerVisibility")]
			public String LowMarkerVisibility
			{
				get
				{
					return _lowMarkerVisibility;
				}
				set
				{
                    _lowMarkerVisibility = value;
					MarkDirty("LowMarkerVisibility");
				}
			}

			[ClientName("highMarkerVisibility")]
			public String HighMarkerVisibility
			{
				get
				{
					return _highMarkerVisibility;
				}
				set
				{
                    _highMarkerVisibility = value;
					MarkDirty("HighMarkerVisibility");
				}
			}

			[ClientName("normalRangeVisibility")]
			public String NormalRangeVisibility
			{
				get
				{
					return _normalRangeVisibility;
				}
				set
				{
                    _normalRangeVisibility = value;
					MarkDirty("NormalRangeVisibility");
				}
			}

			[ClientName("displayNormalRangeInFront")]
			public bool DisplayNormalRangeInFront
			{
				get
				{
					return _displayNormalRangeInFront;
				}
				set
				{
                    _displayNormalRangeInFront = value;
					MarkDirty("DisplayNormalRangeInFront");
				}
			}

			[ClientName("markerSize")]
			public double MarkerSize
			{
				get
				{
					return _markerSize;
				}
				set
				{
                    _markerSize = value;
					MarkDirty("MarkerSize");
				}
			}

			[ClientName("firstMarkerSize")]
			public double FirstMarkerSize
			{
				get
				{
					return _firstMarkerSize;
				}
				set
				{
                    _firstMarkerSize = value;
					MarkDirty("FirstMarkerSize");
				}
			}

			[ClientName("lastMarkerSize")]
			public double LastMarkerSize
			{
				get
				{
					return _lastMarkerSize;
				}
				set
				{
                    _lastMarkerSize = value;
					MarkDirty("LastMarkerSize");
				}
			}

			[ClientName("highMarkerSize")]
			public double HighMarkerSize
			{
				get
				{
					return _highMarkerSize;
				}
				set
				{
                    _highMarkerSize = value;
					MarkDirty("HighMarkerSize");
				}
			}

			[ClientName("lowMarkerSize")]
			public double LowMarkerSize
			{
				get
				{
					return _lowMarkerSize;
				}
				set
				{
                    _lowMarkerSize = value;
					MarkDirty("LowMarkerSize");
				}
			}

			[ClientName("negativeMarkerSize")]
			public double NegativeMarkerSize
			{
				get
				{
					return _negativeMarkerSize;
				}
				set
				{
                    _negativeMarkerSize = value;
					MarkDirty("NegativeMarkerSize");
				}
			}

			[ClientName("lineThickness")]
			public double LineThickness
			{
				get
				{
					return _lineThickness;
				}
				set
				{
                    _lineThickness = value;
					MarkDirty("LineThickness");
				}
			}

			/// <summary>
			/// Minimum and Maximum are stored separately, and nothing here checks that Minimum is
			/// below Maximum.
			/// </summary>
			[ClientName("minimum")]
			public double Minimum
			{
				get
				{
					return _minimum;
				}
				set
				{
                    _minimum = value;
					MarkDirty("Minimum");
				}
			}

			[ClientName("maximum")]
			public double Maximum
			{
				get
				{
					return _maximum;
				}
				set
				{
                    _maximum = value;
					MarkDirty("Maximum");
				}
			}

			/// <summary>
			/// This holds a reference name, not the data itself. The metadata types it as a DataRef
			/// and lists alternative target names for it.
			/// </summary>
			[ClientName("dataSourceRef")]
			public string DataSourceRef
			{
				get
				{
					return _dataSourceRef;
				}
				set
				{
                    _dataSourceRef = value;
					MarkDirty("DataSourceRef");
				}
			}

			[ClientName("valueMemberPath")]
			public String ValueMemberPath
			{
				get
				{
					return _valueMemberPath;
				}
				set
				{
                    _valueMemberPath = value;
					MarkDirty("ValueMemberPath");
				}
			}

			[ClientName("labelMemberPath")]
			public String LabelMemberPath
			{
				get
				{
					return _labelMemberPath;
				}
				set
				{
                    _labelMemberPath = value;
					MarkDirty("LabelMemberPath");
				}
			}

			/// <summary>
			/// The accepted names, from None through WeightedAverage, are listed in the metadata.
			/// The setter does not check against them.
			/// </summary>
			[ClientName("trendLineType")]
			public String TrendLineType
			{
				get
				{
					return _trendLineType;
				}
				set
				{
                    _trendLineType = value;
					MarkDirty("TrendLineType");
				}
			}

			/// <summary>
			/// This is the only int-typed setting, so its metadata type is "Number:int" rather than
			/// "Number:double".
			/// </summary>
			[ClientName("trendLinePeriod")]
			public int TrendLinePeriod
			{
				get
				{
					return _trendLinePeriod;
				}
				set
				{
                    _trendLinePeriod = value;
					MarkDirty("TrendLinePeriod");
				}
			}

			[ClientName("trendLineThickness")]
			public double TrendLineThickness
			{
				get
				{
					return _trendLineThickness;
				}
				set
				{
                    _trendLineThickness = value;
					MarkDirty("TrendLineThickness");
				}
			}

			/// <summary>
			/// As with Minimum and Maximum, the two bounds are stored separately and their order is
			/// not checked.
			/// </summary>
			[ClientName("normalRangeMinimum")]
			public double NormalRangeMinimum
			{
				get
				{
					return _normalRangeMinimum;
				}
				set
				{
                    _normalRangeMinimum = value;
					MarkDirty("NormalRangeMinimum");
				}
			}

			[ClientName("normalRangeMaximum")]
			public double NormalRangeMaximum
			{
				get
				{
					return _normalRangeMaximum;
				}
				set
				{
                    _normalRangeMaximum = value;
					MarkDirty("NormalRangeMaximum");
				}
			}

			[ClientName("displayType")]
			public String DisplayType
			{
				get
				{
					return _displayType;
				}
				set
				{
                    _displayType = value;
					MarkDirty("DisplayType");
				}
			}

			[ClientName("unknownValuePlotting")]
			public String UnknownValuePlotting
			{
				get
				{
					return _unknownValuePlotting;
				}
				set
				{
                    _unknownValuePlotting = value;
					MarkDirty("UnknownValuePlotting");
				}
			}

			/// <summary>
			/// These three hold reference names. The metadata marks the two axis labels as DataRef
			/// and FormatLabelRef as MethodRef.
			/// </summary>
			[ClientName("verticalAxisLabelRef")]
			public string VerticalAxisLabelRef
			{
				get
				{
					return _verticalAxisLabelRef;
				}
				set
				{
                    _verticalAxisLabelRef = value;
					MarkDirty("VerticalAxisLabelRef");
				}
			}

			[ClientName("horizontalAxisLabelRef")]
			public string HorizontalAxisLabelRef
			{
				get
				{
					return _horizontalAxisLabelRef;
				}
				set
				{
                    _horizontalAxisLabelRef = value;
					MarkDirty("HorizontalAxisLabelRef");
				}
			}

			[ClientName("formatLabelRef")]
			public string FormatLabelRef
			{
				get
				{
					return _formatLabelRef;
				}
				set
				{
                    _formatLabelRef = value;
					MarkDirty("FormatLabelRef");
				}
			}

			[ClientName("horizontalLabelFormat")]
			public String HorizontalLabelFormat
			{
				get
				{
					return _horizontalLabelFormat;
				}
				set
				{
                    _horizontalLabelFormat = value;
					MarkDirty("HorizontalLabelFormat");
				}
			}

			/// <summary>
			/// The setter keeps the array reference it is given. Changing the elements afterwards
			/// does not call MarkDirty, so assign a new array to record a change.
			/// </summary>
			[ClientName("horizontalLabelFormatSpecifiers")]
			public FormatSpecifierDescription[] HorizontalLabelFormatSpecifiers
			{
				get
				{
					return _horizontalLabelFormatSpecifiers;
				}
				set
				{
                    _horizontalLabelFormatSpecifiers = value;
					MarkDirty("HorizontalLabelFormatSpecifiers");
				}
			}

			[ClientName("verticalLabelFormat")]
			public String VerticalLabelFormat
			{
				get
				{
					return _verticalLabelFormat;
				}
				set
				{
                    _verticalLabelFormat = value;
					MarkDirty("VerticalLabelFormat");
				}
			}

			[ClientName("verticalLabelFormatSpecifiers")]
			public FormatSpecifierDescription[] VerticalLabelFormatSpecifiers
			{
				get
				{
					return _verticalLabelFormatSpecifiers;
				}
				set
				{
                    _verticalLabelFormatSpecifiers = value;
					MarkDirty("VerticalLabelFormatSpecifiers");
				}
			}

			[ClientName("pixelScalingRatio")]
			public double PixelScalingRatio
			{
				get
				{
					return _pixelScalingRatio;
				}
				set
				{
                    _pixelScalingRatio = value;
					MarkDirty("PixelScalingRatio");
				}
			}

			[ClientName("actualPixelScalingRatio")]
			public double ActualPixelScalingRatio
			{
				get
				{
					return _actualPixelScalingRatio;
				}
				set
				{
                    _actualPixelScalingRatio = value;
					MarkDirty("ActualPixelScalingRatio");
				}
			}

/// <summary>
/// Width, Height and Background carry no ClientName attribute. Their metadata comes from
/// RegisterOtherMetadata rather than the main list in FillMetadata.
/// </summary>
string _width;
string _height;
string _background;
			public string Width
			{
				get
				{
					return _width;
				}
				set
				{
                    _width = value;
					MarkDirty("Width");
				}
			}

			public string Height
			{
				get
				{
					return _height;
				}
				set
				{
                    _height = value;
					MarkDirty("Height");
				}
			}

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
		}

		public class SparklineDescriptionMetadata
		{
			/// <summary>
			/// This runs last in FillMetadata, so any entry here overwrites an earlier entry with
			/// the same key. At present none of the keys overlap.
			/// </summary>
			private static void RegisterOtherMetadata(System.Collections.Generic.Dictionary<string, string> metadata)
			{
				metadata["_qualifiedName"] = "String:Infragistics.Controls.Charts.XamSparkline";
				metadata["Width"] = "(w:Width/DimensionTransform,xam:Width/DimensionTransform)String";
				metadata["Height"] = "(w:Height/DimensionTransform,xam:Height/DimensionTransform)String";
				metadata["Background"] = "(wf:BackColor/ColorTransform)Brush";
			}

			/// <summary>
			/// Built once and shared by every context; each context receives this same dictionary
			/// instance.
			/// </summary>
			private static System.Collections.Generic.Dictionary<string, string> _metadata;

			/// <summary>
			/// Fills the shared dictionary on first use. It calls MarkSeen only when HasMetadata
			/// does not already report the dictionary for this context, so a repeat call with the
			/// same context returns early.
			/// </summary>
			private static void EnsureMetadata(TypeDescriptionContext context)
			{
				if (_metadata == null)
				{
					_metadata = new System.Collections.Generic.Dictionary<string, string>();
					FillMetadata(_metadata);
				}
				if (context.HasMetadata(_metadata))
					return;
				context.MarkSeen(_metadata);
			}

			internal static void FillMetadata(System.Collections.Generic.Dictionary<string, string> metadata)
			{
				metadata["Brush"] = "Brush";
				metadata["NegativeBrush"] = "Brush";
				metadata["MarkerBrush"] = "Brush";
				metadata["NegativeMarkerBrush"] = "Brush";
				metadata["FirstMarkerBrush"] = "Brush";
				metadata["LastMarkerBrush"] = "Brush";
				metadata["HighMarkerBrush"] = "Brush";
				metadata["LowMarkerBrush"] = "Brush";
				metadata["TrendLineBrush"] = "Brush";
				metadata["HorizontalAxisBrush"] = "Brush";
				metadata["VerticalAxisBrush"] = "Brush";
				metadata["NormalRangeFill"] = "Brush";
				metadata["HorizontalAxisVisibility"] = "ExportedType:string:Visibility";
				metadata["HorizontalAxisVisibility@names"] = "Visible;Collapsed";
				metadata["VerticalAxisVisibility"] = "ExportedType:string:Visibility";
				metadata["VerticalAxisVisibility@names"] = "Visible;Collapsed";
				metadata["MarkerVisibility"] = "ExportedType:string:Visibility";
				metadata["MarkerVisibility@names"] = "Visible;Collapsed";
				metadata["NegativeMarkerVisibility"] = "ExportedType:string:Visibility";
				metadata["NegativeMarkerVisibility@names"] = "Visible;Collapsed";
				metadata["FirstMarkerVisibility"] = "ExportedType:string:Visibility";
				metadata["FirstMarkerVisibility@names"] = "Visible;Collapsed";
				metadata["LastMarkerVisibility"] = "ExportedType:string:Visibility";
				metadata["LastMarkerVisibility@names"] = "Visible;Collapsed";
				metadata["LowMarkerVisibility"] = "ExportedType:string:Visibility";
				metadata["LowMarkerVisibility@names"] = "Visible;Collapsed";
				metadata["HighMarkerVisibility"] = "ExportedType:string:Visibility";
				metadata["HighMarkerVisibility@names"] = "Visible;Collapsed";
				metadata["NormalRangeVisibility"] = "ExportedType:string:Visibility";
				metadata["NormalRangeVisibility@names"] = "Visible;Collapsed";
				metadata["DisplayNormalRangeInFront"] = "Boolean";
				metadata["MarkerSize"] = "Number:double";
				metadata["FirstMarkerSize"] = "Number:double";
				metadata["LastMarkerSize"] = "Number:double";
				metadata["HighMarkerSize"] = "Number:double";
				metadata["LowMarkerSize"] = "Number:double";
				metadata["NegativeMarkerSize"] = "Number:double";
				metadata["LineThickness"] = "Number:double";
				metadata["Minimum"] = "Number:double";
				metadata["Maximum"] = "Number:double";
				metadata["DataSourceRef"] = "(w:ItemsSource,xam:ItemsSource,wf:DataSource)DataRef::object";
				metadata["ValueMemberPath"] = "String";
				metadata["LabelMemberPath"] = "String";
				metadata["TrendLineType"] = "ExportedType:string:TrendLineType";
				metadata["TrendLineType@names"] = "None;LinearFit;QuadraticFit;CubicFit;QuarticFit;QuinticFit;LogarithmicFit;ExponentialFit;PowerLawFit;SimpleAverage;ExponentialAverage;ModifiedAverage;CumulativeAverage;WeightedAverage";
				metadata["TrendLinePeriod"] = "Number:int";
				metadata["TrendLineThickness"] = "Number:double";
				metadata["NormalRangeMinimum"] = "Number:double";
				metadata["NormalRangeMaximum"] = "Number:double";
				metadata["DisplayType"] = "ExportedType:string:SparklineDisplayType";
				metadata["DisplayType@names"] = "Line;Area;Column;WinLoss";
				metadata["UnknownValuePlotting"] = "ExportedType:string:UnknownValuePlotting";
				metadata["UnknownValuePlotting@names"] = "LinearInterpolate;DontPlot";
				metadata["VerticalAxisLabelRef"] = "(w:VerticalAxisLabel,wf:VerticalAxisLabel)DataRef";
				metadata["HorizontalAxisLabelRef"] = "(w:HorizontalAxisLabel,wf:HorizontalAxisLabel)DataRef";
				metadata["FormatLabelRef"] = "(w:FormatLabel,wf:FormatLabel)MethodRef";
				metadata["HorizontalLabelFormat"] = "String";
				metadata["HorizontalLabelFormatSpecifiers"] = "Collection:FormatSpecifier:FormatSpecifierCollection:FormatSpecifier";
				// This lists, separated by semicolons, the targets for which this collection is
				// flagged as set in code. There are five names here.
				metadata["HorizontalLabelFormatSpecifiers@mustSetInCode"] = "WebComponents;Blazor;React;WPF;Angular";
				metadata["VerticalLabelFormat"] = "String";
				metadata["VerticalLabelFormatSpecifiers"] = "Collection:FormatSpecifier:FormatSpecifierCollection:FormatSpecifier";
				metadata["VerticalLabelFormatSpecifiers@mustSetInCode"] = "WebComponents;Blazor;React;WPF;Angular";
				metadata["PixelScalingRatio"] = "Number:double";
				metadata["ActualPixelScalingRatio"] = "Number:double";

				RegisterOtherMetadata(metadata);
			}

			/// <summary>
			/// EnsureMetadata must run first. Until it does, _metadata is null, and
			/// context.Register would receive null.
			/// </summary>
			public static void Register(TypeDescriptionContext context)
			{
				EnsureMetadata(context);
				// The constructor is registered under the same name as Type. A stored "Sparkline"
				// entry can therefore be rebuilt as a SparklineDescription.
				context.RegisterDescriptionConstructor("Sparkline", () =>
					{
						return new SparklineDescription();
					});
				context.Register("Sparkline", _metadata);
			}
		}

		[DontObfuscate]
		public class SparklineCoreDescriptionModule
		{
			/// <summary>
			/// The number and date-time format specifier descriptions are registered together with
			/// the sparkline because the label format specifier properties hold
			/// FormatSpecifierDescription arrays.
			/// </summary>
			public static void Register(TypeDescriptionContext context)
			{
				SparklineDescriptionMetadata.Register(context);
				NumberFormatSpecifierDescriptionModule.Register(context);
				DateTimeFormatSpecifierDescriptionModule.Register(context);
			}
		}

		[DontObfuscate]
		public class SparklineDescriptionModule
		{
			/// <summary>
			/// Runs the whole core registration first, then adds the chart interactivity
			/// descriptions.
			/// </summary>
			public static void Register(TypeDescriptionContext context)
			{
				SparklineCoreDescriptionModule.Register(context);
				DataChartInteractivityDescriptionModule.Register(context);
			}
		}
	}
}
