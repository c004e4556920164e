namespace FenvaVan.Blazor.Controls.Description
{
	using System;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Windows;
	using Microsoft.AspNetCore.Components;
	using Microsoft.JSInterop;

	/// <summary>
	/// A property bag for ring series settings. Each setter stores the value and reports its
	/// property name through MarkDirty. RingSeriesBaseDescriptionMetadata registers the type
	/// information that goes with it.
	/// </summary>
	[System.Runtime.CompilerServices.DontHide]
	[System.Runtime.CompilerServices.DontObfuscate]
	public abstract class RingSeriesBaseDescription : Description
	{
		/// <summary>
		/// This string is the same name passed to context.Register by the metadata class. Derived
		/// types override it, so the two must stay in step.
		/// </summary>
		public virtual string Type{ get { return "RingSeriesBase"; } }
		public RingSeriesBaseDescription() : base()
		{

		}
		/// <summary>
		/// Every setter records its property name on each assignment. There is no equality check,
		/// so assigning the same value, null or an empty string still marks the property dirty.
		/// </summary>
		string _dataSourceRef;
		[System.Runtime.CompilerServices.ClientName("dataSourceRef")]
		public string DataSourceRef
		{
			set
			{
				this._dataSourceRef = value;
				this.MarkDirty("DataSourceRef");
			}
			get
			{
				return this._dataSourceRef;
			}
			
		}
		string _valueMemberPath;
		[System.Runtime.CompilerServices.ClientName("valueMemberPath")]
		public string ValueMemberPath
		{
			set
			{
				this._valueMemberPath = value;
				this.MarkDirty("ValueMemberPath");
			}
			get
			{
				return this._valueMemberPath;
			}
			
		}
		string _labelMemberPath;
		[System.Runtime.CompilerServices.ClientName("labelMemberPath")]
		public string LabelMemberPath
		{
			set
			{
				this._labelMemberPath = value;
				this.MarkDirty("LabelMemberPath");
			}
			get
			{
				return this._labelMemberPath;
			}
			
		}
		string _legendLabelMemberPath;
		[System.Runtime.CompilerServices.ClientName("legendLabelMemberPath")]
		public string LegendLabelMemberPath
		{
			set
			{
				this._legendLabelMemberPath = value;
				this.MarkDirty("LegendLabelMemberPath");
			}
			get
			{
				return this._legendLabelMemberPath;
			}
			
		}
		string _labelsPosition;
		[System.Runtime.CompilerServices.ClientName("labelsPosition")]
		public string LabelsPosition
		{
			set
			{
				this._labelsPosition = value;
				this.MarkDirty("LabelsPosition");
			}
			get
			{
				return this._labelsPosition;
			}
			
		}
		string _leaderLineVisibility;
		[System.Runtime.CompilerServices.ClientName("leaderLineVisibility")]
		public string LeaderLineVisibility
		{
			set
			{
				this._leaderLineVisibility = value;
				this.MarkDirty("LeaderLineVisibility");
			}
			get
			{
				return this._leaderLineVisibility;
			}
			
		}
		string _leaderLineFill;
		[System.Runtime.CompilerServices.ClientName("leaderLineFill")]
		public string LeaderLineFill
		{
			set
			{
				this._leaderLineFill = value;
				this.MarkDirty("LeaderLineFill");
			}
			get
			{
				return this._leaderLineFill;
			}
			
		}
		string _leaderLineStroke;
		[System.Runtime.CompilerServices.ClientName("leaderLineStroke")]
		public string LeaderLineStroke
		{
			set
			{
				this._leaderLineStroke = value;
				this.MarkDirty("LeaderLineStroke");
			}
			get
			{
				return this._leaderLineStroke;
			}
			
		}
		/// <summary>
		/// Unset numeric properties stay at 0, and unset booleans stay false. They are not marked
		/// dirty, so a zero that was never assigned is not recorded as a change.
		/// </summary>
		double _leaderLineStrokeThickness;
		[System.Runtime.CompilerServices.ClientName("leaderLineStrokeThickness")]
		public double LeaderLineStrokeThickness
		{
			set
			{
				this._leaderLineStrokeThickness = value;
				this.MarkDirty("LeaderLineStrokeThickness");
			}
			get
			{
				return this._leaderLineStrokeThickness;
			}
			
		}
		double _leaderLineOpacity;
		[System.Runtime.CompilerServices.ClientName("leaderLineOpacity")]
		public double LeaderLineOpacity
		{
			set
			{
				this._leaderLineOpacity = value;
				this.MarkDirty("LeaderLineOpacity");
			}
			get
			{
				return this._leaderLineOpacity;
			}
			
		}
		string _leaderLineType;
		[System.Runtime.CompilerServices.ClientName("leaderLineType")]
		public string LeaderLineType
		{
			set
			{
				this._leaderLineType = value;
				this.MarkDirty("LeaderLineType");
			}
			get
			{
				return this._leaderLineType;
			}
			
		}
		double _leaderLineMargin;
		[System.Runtime.CompilerServices.ClientName("leaderLineMargin")]
		public double LeaderLineMargin
		{
			set
			{
				this._leaderLineMargin = value;
				this.MarkDirty("LeaderLineMargin");
			}
			get
			{
				return this._leaderLineMargin;
			}
			
		}
		double _othersCategoryThreshold;
		[System.Runtime.CompilerServices.ClientName("othersCategoryThreshold")]
		public double OthersCategoryThreshold
		{
			set
			{
				this._othersCategoryThreshold = value;
				this.MarkDirty("OthersCategoryThreshold");
			}
			get
			{
				return this._othersCategoryThreshold;
			}
			
		}
		string _othersCategoryType;
		[System.Runtime.CompilerServices.ClientName("othersCategoryType")]
		public string OthersCategoryType
		{
			set
			{
				this._othersCategoryType = value;
				this.MarkDirty("OthersCategoryType");
			}
			get
			{
				return this._othersCategoryType;
			}
			
		}
		string _othersCategoryText;
		[System.Runtime.CompilerServices.ClientName("othersCategoryText")]
		public string OthersCategoryText
		{
			set
			{
				this._othersCategoryText = value;
				this.MarkDirty("OthersCategoryText");
			}
			get
			{
				return this._othersCategoryText;
			}
			
		}
		string _legendRef;
		[System.Runtime.CompilerServices.ClientName("legendRef")]
		public string LegendRef
		{
			set
			{
				this._legendRef = value;
				this.MarkDirty("LegendRef");
			}
			get
			{
				return this._legendRef;
			}
			
		}
		string _formatLabelRef;
		[System.Runtime.CompilerServices.ClientName("formatLabelRef")]
		public string FormatLabelRef
		{
			set
			{
				this._formatLabelRef = value;
				this.MarkDirty("FormatLabelRef");
			}
			get
			{
				return this._formatLabelRef;
			}
			
		}
		string _formatLegendLabelRef;
		[System.Runtime.CompilerServices.ClientName("formatLegendLabelRef")]
		public string FormatLegendLabelRef
		{
			set
			{
				this._formatLegendLabelRef = value;
				this.MarkDirty("FormatLegendLabelRef");
			}
			get
			{
				return this._formatLegendLabelRef;
			}
			
		}
		string _labelFormat;
		[System.Runtime.CompilerServices.ClientName("labelFormat")]
		public string LabelFormat
		{
			set
			{
				this._labelFormat = value;
				this.MarkDirty("LabelFormat");
			}
			get
			{
				return this._labelFormat;
			}
			
		}
		/// <summary>
		/// The setter keeps the array reference it is given. Changing elements of that array
		/// afterwards calls no setter, so nothing is marked dirty until the property is assigned
		/// again.
		/// </summary>
		FormatSpecifierDescription[] _labelFormatSpecifiers;
		[System.Runtime.CompilerServices.ClientName("labelFormatSpecifiers")]
		public FormatSpecifierDescription[] LabelFormatSpecifiers
		{
			set
			{
				this._labelFormatSpecifiers = value;
				this.MarkDirty("LabelFormatSpecifiers");
			}
			get
			{
				return this._labelFormatSpecifiers;
			}
			
		}
		string _othersLabelFormat;
		[System.Runtime.CompilerServices.ClientName("othersLabelFormat")]
		public string OthersLabelFormat
		{
			set
			{
				this._othersLabelFormat = value;
				this.MarkDirty("OthersLabelFormat");
			}
			get
			{
				return this._othersLabelFormat;
			}
			
		}
		FormatSpecifierDescription[] _othersLabelFormatSpecifiers;
		[System.Runtime.CompilerServices.ClientName("othersLabelFormatSpecifiers")]
		public FormatSpecifierDescription[] OthersLabelFormatSpecifiers
		{
			set
			{
				this._othersLabelFormatSpecifiers = value;
				this.MarkDirty("OthersLabelFormatSpecifiers");
			}
			get
			{
				return this._othersLabelFormatSpecifiers;
			}
			
		}
		string _legendLabelFormat;
		[System.Runtime.CompilerServices.ClientName("legendLabelFormat")]
		public string LegendLabelFormat
		{
			set
			{
				this._legendLabelFormat = value;
				this.MarkDirty("LegendLabelFormat");
			}
			get
			{
				return this._legendLabelFormat;
			}
			
		}
		FormatSpecifierDescription[] _legendLabelFormatSpecifiers;
		[System.Runtime.CompilerServices.ClientName("legendLabelFormatSpecifiers")]
		public FormatSpecifierDescription[] LegendLabelFormatSpecifiers
		{
			set
			{
				this._legendLabelFormatSpecifiers = value;
				this.MarkDirty("LegendLabelFormatSpecifiers");
			}
			get
			{
				return this._legendLabelFormatSpecifiers;
			}
			
		}
		string _legendOthersLabelFormat;
		[System.Runtime.CompilerServices.ClientName("legendOthersLabelFormat")]
		public string LegendOthersLabelFormat
		{
			set
			{
				this._legendOthersLabelFormat = value;
				this.MarkDirty("LegendOthersLabelFormat");
			}
			get
			{
				return this._legendOthersLabelFormat;
			}
			
		}
		FormatSpecifierDescription[] _legendOthersLabelFormatSpecifiers;
		[System.Runtime.CompilerServices.ClientName("legendOthersLabelFormatSpecifiers")]
		public FormatSpecifierDescription[] LegendOthersLabelFormatSpecifiers
		{
			set
			{
				this._legendOthersLabelFormatSpecifiers = value;
				this.MarkDirty("LegendOthersLabelFormatSpecifiers");
			}
			get
			{
				return this._legendOthersLabelFormatSpecifiers;
			}
			
		}
		double _labelExtent;
		[System.Runtime.CompilerServices.ClientName("labelExtent")]
		public double LabelExtent
		{
			set
			{
				this._labelExtent = value;
				this.MarkDirty("LabelExtent");
			}
			get
			{
				return this._labelExtent;
			}
			
		}
		double _startAngle;
		[System.Runtime.CompilerServices.ClientName("startAngle")]
		public double StartAngle
		{
			set
			{
				this._startAngle = value;
				this.MarkDirty("StartAngle");
			}
			get
			{
				return this._startAngle;
			}
			
		}
		string _othersCategoryFill;
		[System.Runtime.CompilerServices.ClientName("othersCategoryFill")]
		public string OthersCategoryFill
		{
			set
			{
				this._othersCategoryFill = value;
				this.MarkDirty("OthersCategoryFill");
			}
			get
			{
				return this._othersCategoryFill;
			}
			
		}
		string _othersCategoryStroke;
		[System.Runtime.CompilerServices.ClientName("othersCategoryStroke")]
		public string OthersCategoryStroke
		{
			set
			{
				this._othersCategoryStroke = value;
				this.MarkDirty("OthersCategoryStroke");
			}
			get
			{
				return this._othersCategoryStroke;
			}
			
		}
		double _othersCategoryStrokeThickness;
		[System.Runtime.CompilerServices.ClientName("othersCategoryStrokeThickness")]
		public double OthersCategoryStrokeThickness
		{
			set
			{
				this._othersCategoryStrokeThickness = value;
				this.MarkDirty("OthersCategoryStrokeThickness");
			}
			get
			{
				return this._othersCategoryStrokeThickness;
			}
			
		}
		double _othersCategoryOpacity;
		[System.Runtime.CompilerServices.ClientName("othersCategoryOpacity")]
		public double OthersCategoryOpacity
		{
			set
			{
				this._othersCategoryOpacity = value;
				this.MarkDirty("OthersCategoryOpacity");
			}
			get
			{
				return this._othersCategoryOpacity;
			}
			
		}
		string _selectedSliceFill;
		[System.Runtime.CompilerServices.ClientName("selectedSliceFill")]
		public string SelectedSliceFill
		{
			set
			{
				this._selectedSliceFill = value;
				this.MarkDirty("SelectedSliceFill");
			}
			get
			{
				return this._selectedSliceFill;
			}
			
		}
		string _selectedSliceStroke;
		[System.Runtime.CompilerServices.ClientName("selectedSliceStroke")]
		public string SelectedSliceStroke
		{
			set
			{
				this._selectedSliceStroke = value;
				this.MarkDirty("SelectedSliceStroke");
			}
			get
			{
				return this._selectedSliceStroke;
			}
			
		}
		double _selectedSliceStrokeThickness;
		[System.Runtime.CompilerServices.ClientName("selectedSliceStrokeThickness")]
		public double SelectedSliceStrokeThickness
		{
			set
			{
				this._selectedSliceStrokeThickness = value;
				this.MarkDirty("SelectedSliceStrokeThickness");
			}
			get
			{
				return this._selectedSliceStrokeThickness;
			}
			
		}
		double _selectedSliceOpacity;
		[System.Runtime.CompilerServices.ClientName("selectedSliceOpacity")]
		public double SelectedSliceOpacity
		{
			set
			{
				this._selectedSliceOpacity = value;
				this.MarkDirty("SelectedSliceOpacity");
			}
			get
			{
				return this._selectedSliceOpacity;
			}
			
		}
		/// <summary>
		/// Stored by reference like the format specifier arrays. Replace the whole array rather
		/// than editing entries if the change must be recorded.
		/// </summary>
		string[] _brushes;
		[System.Runtime.CompilerServices.ClientName("brushes")]
		public string[] Brushes
		{
			set
			{
				this._brushes = value;
				this.MarkDirty("Brushes");
			}
			get
			{
				return this._brushes;
			}
			
		}
		string[] _outlines;
		[System.Runtime.CompilerServices.ClientName("outlines")]
		public string[] Outlines
		{
			set
			{
				this._outlines = value;
				this.MarkDirty("Outlines");
			}
			get
			{
				return this._outlines;
			}
			
		}
		string _labelOuterColor;
		[System.Runtime.CompilerServices.ClientName("labelOuterColor")]
		public string LabelOuterColor
		{
			set
			{
				this._labelOuterColor = value;
				this.MarkDirty("LabelOuterColor");
			}
			get
			{
				return this._labelOuterColor;
			}
			
		}
		string _labelInnerColor;
		[System.Runtime.CompilerServices.ClientName("labelInnerColor")]
		public string LabelInnerColor
		{
			set
			{
				this._labelInnerColor = value;
				this.MarkDirty("LabelInnerColor");
			}
			get
			{
				return this._labelInnerColor;
			}
			
		}
		string _textStyle;
		[System.Runtime.CompilerServices.ClientName("textStyle")]
		public string TextStyle
		{
			set
			{
				this._textStyle = value;
				this.MarkDirty("TextStyle");
			}
			get
			{
				return this._textStyle;
			}
			
		}
		bool _isSurfaceInteractionDisabled;
		[System.Runtime.CompilerServices.ClientName("isSurfaceInteractionDisabled")]
		public bool IsSurfaceInteractionDisabled
		{
			set
			{
				this._isSurfaceInteractionDisabled = value;
				this.MarkDirty("IsSurfaceInteractionDisabled");
			}
			get
			{
				return this._isSurfaceInteractionDisabled;
			}
			
		}
		double _radiusFactor;
		[System.Runtime.CompilerServices.ClientName("radiusFactor")]
		public double RadiusFactor
		{
			set
			{
				this._radiusFactor = value;
				this.MarkDirty("RadiusFactor");
			}
			get
			{
				return this._radiusFactor;
			}
			
		}
		/// <summary>
		/// The backing field is named differently from the property, but MarkDirty and the metadata
		/// key both use "PropertyUpdatedRef". The metadata describes it as an event reference for
		/// propertyUpdated, not a plain value.
		/// </summary>
		string _propertyUpdated;
		[System.Runtime.CompilerServices.NativeProperty]
		[System.Runtime.CompilerServices.ClientName("propertyUpdatedRef")]
		public string PropertyUpdatedRef
		{
			set
			{
				this._propertyUpdated = value;
				this.MarkDirty("PropertyUpdatedRef");
			}
			get
			{
				return this._propertyUpdated;
			}
			
		}
		string _tooltipTemplateRef;
		[System.Runtime.CompilerServices.ClientName("tooltipTemplateRef")]
		public string TooltipTemplateRef
		{
			set
			{
				this._tooltipTemplateRef = value;
				this.MarkDirty("TooltipTemplateRef");
			}
			get
			{
				return this._tooltipTemplateRef;
			}
			
		}
		/// <summary>
		/// The four font properties carry no ClientName attribute, unlike the others. Their
		/// metadata sends the web target to TextStyle through a transform instead of a property of
		/// their own.
		/// </summary>
		string _fontFamily;
		public string FontFamily
		{
			set
			{
				this._fontFamily = value;
				this.MarkDirty("FontFamily");
			}
			get
			{
				return this._fontFamily;
			}
			
		}
		double _fontSize;
		public double FontSize
		{
			set
			{
				this._fontSize = value;
				this.MarkDirty("FontSize");
			}
			get
			{
				return this._fontSize;
			}
			
		}
		string _fontWeight;
		public string FontWeight
		{
			set
			{
				this._fontWeight = value;
				this.MarkDirty("FontWeight");
			}
			get
			{
				return this._fontWeight;
			}
			
		}
		string _fontStyle;
		public string FontStyle
		{
			set
			{
				this._fontStyle = value;
				this.MarkDirty("FontStyle");
			}
			get
			{
				return this._fontStyle;
			}
			
		}
	}

	/// @name RingSeriesBaseDescriptionMetadata
	/// @selfType RingSeriesBaseDescription
	/// @brief Generated code metadata for the FenvaVan Native Blazor RingSeriesBase component.
	public class RingSeriesBaseDescriptionMetadata
    {

		/// <summary>
		/// The entries here are written after FillMetadata's own, so they replace any earlier value
		/// for the same key. TooltipTemplateRef and the four font properties are registered only
		/// here.
		/// </summary>
		private static void RegisterOtherMetadata( System.Collections.Generic.Dictionary<string, string> metadata )
        {

            metadata["DataSourceRef"] = "(w:ItemsSource)DataRef:String";
            metadata["TooltipTemplateRef"] = "(w:ToolTip)DataRef:String";
            metadata["FontFamily"] = "(w:FontFamily/FontFamilyTransform,xam:FontFamily,wf:FontFamily,web:TextStyle/FontFamilyTransform)String";
            metadata["FontSize"] = "(w:FontSize,xam:FontSize,wf:FontSize,web:TextStyle/FontSizeTransform)Number:double";
            metadata["FontStyle"] = "(w:FontStyle/FontStyleTransform,xam:FontStyle/FontStyleTransform,wf:FontStyle/FontStyleTransform,web:TextStyle/FontStyleTransform)String";
            metadata["FontWeight"] = "(w:FontWeight/FontWeightTransform,xam:FontStyle/FontWeightTransform,wf:FontStyle/FontWeightTransform,web:TextStyle/FontWeightTransform)String";
        }
		private static System.Collections.Generic.Dictionary<string, string> _metadata;
        /// <summary>
        /// The dictionary is built once per process and shared by every context. Each context
        /// receives it at most once, because repeat calls return after HasMetadata.
        /// </summary>
        private static void EnsureMetadata( TypeDescriptionContext context )
        {
			if ( _metadata == null )
			{
                _metadata = new System.Collections.Generic.Dictionary<string, string>();
				FillMetadata( _metadata );
            }
			if ( context.HasMetadata( _metadata ) )
			{
				return;
			}
			// The context is marked as seen before dependents are registered, so a nested call
			// that reaches this method again for the same context returns at the check above
			// instead of recursing.
			context.MarkSeen( _metadata );

            // The propertyUpdated event entry refers to the event-args description, so its
            // metadata is registered into the same context once this type's metadata is first seen
            // there.
            PropertyUpdatedEventArgsDescriptionMetadata.Register( context );
        }

        /// <summary>
        /// Every key here matches the string its property setter passes to MarkDirty. Renaming a
        /// property means changing the property, the MarkDirty argument and the key together.
        /// </summary>
        internal static void FillMetadata( System.Collections.Generic.Dictionary<string, string> metadata )
        {
            // DataRef entries make the matching string property hold a reference name, not the
            // data itself. The same holds for LegendRef and the MethodRef format callbacks.
            metadata["DataSourceRef"] = "(w:ItemsSource,xam:ItemsSource,wf:ItemsSource)DataRef::object";
            metadata["ValueMemberPath"] = "String";
            metadata["LabelMemberPath"] = "String";
            metadata["LegendLabelMemberPath"] = "String";
            // ExportedType entries take their allowed values from the matching "@names" key below,
            // a semicolon-separated list. The string property holds one of those names, such as
            // "BestFit".
            metadata["LabelsPosition"] = "ExportedType:string:LabelsPosition";
            metadata["LabelsPosition@names"] = "None;Center;InsideEnd;OutsideEnd;BestFit";
            metadata["LeaderLineVisibility"] = "ExportedType:string:Visibility";
            metadata["LeaderLineVisibility@names"] = "Visible;Collapsed";
            metadata["LeaderLineFill"] = "(w:LeaderLineStyle.Fill,wf:LeaderLineFill)String";
            metadata["LeaderLineStroke"] = "(w:LeaderLineStyle.Stroke,wf:LeaderLineStroke)String";
            metadata["LeaderLineStrokeThickness"] = "(w:LeaderLineStyle.StrokeThickness,wf:LeaderLineStrokeThickness)Number:double";
            metadata["LeaderLineOpacity"] = "(w:LeaderLineStyle.Opacity,wf:LeaderLineOpacity)Number:double";
            metadata["LeaderLineType"] = "ExportedType:string:LeaderLineType";
            metadata["LeaderLineType@names"] = "Straight;Arc;Spline";
            metadata["LeaderLineMargin"] = "Number:double";
            metadata["OthersCategoryThreshold"] = "Number:double";
            metadata["OthersCategoryType"] = "ExportedType:string:OthersCategoryType";
            metadata["OthersCategoryType@names"] = "Number;Percent";
            metadata["OthersCategoryText"] = "String";
            metadata["LegendRef"] = "(w:Legend,wf:Legend)DataRef::object";
            metadata["FormatLabelRef"] = "(w:FormatLabel,wf:FormatLabel)MethodRef";
            metadata["FormatLegendLabelRef"] = "(w:FormatLegendLabel,wf:FormatLegendLabel)MethodRef";
            metadata["LabelFormat"] = "String";
            metadata["LabelFormatSpecifiers"] = "Collection:FormatSpecifier:FormatSpecifierCollection:FormatSpecifier";
            // Each "@mustSetInCode" entry is a semicolon-separated list of platforms flagged for
            // the matching collection property. The four format specifier collections share the
            // same list.
            metadata["LabelFormatSpecifiers@mustSetInCode"] = "WebComponents;Blazor;React;WPF;Angular";
            metadata["OthersLabelFormat"] = "String";
            metadata["OthersLabelFormatSpecifiers"] = "Collection:FormatSpecifier:FormatSpecifierCollection:FormatSpecifier";
            metadata["OthersLabelFormatSpecifiers@mustSetInCode"] = "WebComponents;Blazor;React;WPF;Angular";
            metadata["LegendLabelFormat"] = "String";
            metadata["LegendLabelFormatSpecifiers"] = "Collection:FormatSpecifier:FormatSpecifierCollection:FormatSpecifier";
            metadata["LegendLabelFormatSpecifiers@mustSetInCode"] = "WebComponents;Blazor;React;WPF;Angular";
            metadata["LegendOthersLabelFormat"] = "String";
            metadata["LegendOthersLabelFormatSpecifiers"] = "Collection:FormatSpecifier:FormatSpecifierCollection:FormatSpecifier";
            metadata["LegendOthersLabelFormatSpecifiers@mustSetInCode"] = "WebComponents;Blazor;React;WPF;Angular";
            metadata["LabelExtent"] = "Number:double";
            metadata["StartAngle"] = "Number:double";
            metadata["OthersCategoryFill"] = "(w:OthersCategoryStyle.Fill,wf:OthersCategoryFill)String";
            metadata["OthersCategoryStroke"] = "(w:OthersCategoryStyle.Stroke,wf:OthersCategoryStroke)String";
            metadata["OthersCategoryStrokeThickness"] = "(w:OthersCategoryStyle.StrokeThickness,wf:OthersCategoryStrokeThickness)Number:double";
            metadata["OthersCategoryOpacity"] = "(w:OthersCategoryStyle.Opacity,wf:OthersCategoryOpacity)Number:double";
            metadata["SelectedSliceFill"] = "(w:SelectedStyle.Fill,wf:SelectedSliceFill)String";
            metadata["SelectedSliceStroke"] = "(w:SelectedStyle.Stroke,wf:SelectedSliceStroke)String";
            metadata["SelectedSliceStrokeThickness"] = "(w:SelectedStyle.StrokeThickness,wf:SelectedSliceStrokeThickness)Number:double";
            metadata["SelectedSliceOpacity"] = "(w:SelectedStyle.Opacity,wf:SelectedSliceOpacity)Number:double";
            metadata["Brushes"] = "BrushCollection:string";
            metadata["Outlines"] = "BrushCollection:string";
            metadata["LabelOuterColor"] = "Brush";
            metadata["LabelInnerColor"] = "Brush";
            metadata["TextStyle"] = "String";
            metadata["IsSurfaceInteractionDisabled"] = "Boolean";
            metadata["RadiusFactor"] = "Number:double";
            // "EventRef::propertyUpdated" ties PropertyUpdatedRef to the propertyUpdated event.
            // The event-args metadata that goes with it is registered in EnsureMetadata.
            metadata["PropertyUpdatedRef"] = "EventRef::propertyUpdated";
            // This call comes last on purpose: its assignments overwrite any key filled above, so
            // DataSourceRef ends as "(w:ItemsSource)DataRef:String" rather than the object-typed
            // entry. Moving it earlier would flip which entry wins.
            RegisterOtherMetadata( metadata );
        }

        public static void Register( TypeDescriptionContext context )
        {
			EnsureMetadata( context );
            // No description constructor is registered here, unlike the concrete types below,
            // because RingSeriesBaseDescription is abstract and cannot be created with new.
            context.Register("RingSeriesBase", _metadata);
		}
	}
	[System.Runtime.CompilerServices.DontHide]
	[System.Runtime.CompilerServices.DontObfuscate]
	public class RippleDescription : Description
	{
		/// <summary>
		/// Returns the name that RippleDescriptionMetadata uses for both the constructor and the
		/// metadata.
		/// </summary>
		public virtual string Type{ get { return "Ripple"; } }
		public RippleDescription() : base()
		{

		}
		/// <summary>
		/// Described in metadata as a DataRef to an event source, so it holds a reference name
		/// rather than the source object itself.
		/// </summary>
		string _eventSourceRef;
		[System.Runtime.CompilerServices.ClientName("eventSourceRef")]
		public string EventSourceRef
		{
			set
			{
				this._eventSourceRef = value;
				this.MarkDirty("EventSourceRef");
			}
			get
			{
				return this._eventSourceRef;
			}
			
		}
		string _rippleColor;
		[System.Runtime.CompilerServices.ClientName("rippleColor")]
		public string RippleColor
		{
			set
			{
				this._rippleColor = value;
				this.MarkDirty("RippleColor");
			}
			get
			{
				return this._rippleColor;
			}
			
		}
		string _hoverColor;
		[System.Runtime.CompilerServices.ClientName("hoverColor")]
		public string HoverColor
		{
			set
			{
				this._hoverColor = value;
				this.MarkDirty("HoverColor");
			}
			get
			{
				return this._hoverColor;
			}
			
		}
		/// <summary>
		/// Stored and marked dirty like the other colors, even though the metadata types it simply
		/// as a Brush.
		/// </summary>
		string _actualHoverColor;
		[System.Runtime.CompilerServices.ClientName("actualHoverColor")]
		public string ActualHoverColor
		{
			set
			{
				this._actualHoverColor = value;
				this.MarkDirty("ActualHoverColor");
			}
			get
			{
				return this._actualHoverColor;
			}
			
		}
		string _actualRippleColor;
		[System.Runtime.CompilerServices.ClientName("actualRippleColor")]
		public string ActualRippleColor
		{
			set
			{
				this._actualRippleColor = value;
				this.MarkDirty("ActualRippleColor");
			}
			get
			{
				return this._actualRippleColor;
			}
			
		}
		double _rippleDuration;
		[System.Runtime.CompilerServices.ClientName("rippleDuration")]
		public double RippleDuration
		{
			set
			{
				this._rippleDuration = value;
				this.MarkDirty("RippleDuration");
			}
			get
			{
				return this._rippleDuration;
			}
			
		}
		bool _isDisabled;
		[System.Runtime.CompilerServices.ClientName("isDisabled")]
		public bool IsDisabled
		{
			set
			{
				this._isDisabled = value;
				this.MarkDirty("IsDisabled");
			}
			get
			{
				return this._isDisabled;
			}
			
		}
		bool _isCentered;
		[System.Runtime.CompilerServices.ClientName("isCentered")]
		public bool IsCentered
		{
			set
			{
				this._isCentered = value;
				this.MarkDirty("IsCentered");
			}
			get
			{
				return this._isCentered;
			}
			
		}
		bool _isHoverEnabled;
		[System.Runtime.CompilerServices.ClientName("isHoverEnabled")]
		public bool IsHoverEnabled
		{
			set
			{
				this._isHoverEnabled = value;
				this.MarkDirty("IsHoverEnabled");
			}
			get
			{
				return this._isHoverEnabled;
			}
			
		}
    }
    /// @name RippleDescriptionMetadata
    /// @selfType RippleDescription
    /// @brief Generated code metadata for the FenvaVan Native Blazor Ripple component.
    public class RippleDescriptionMetadata
    {
		private static System.Collections.Generic.Dictionary<string, string> _metadata;
        /// <summary>
        /// Same once-per-process build and once-per-context check as the ring series metadata. This
        /// type has no dependent metadata to register after MarkSeen.
        /// </summary>
        private static void EnsureMetadata( TypeDescriptionContext context )
        {
			if ( _metadata == null )
			{
                _metadata = new System.Collections.Generic.Dictionary<string, string>();
				FillMetadata( _metadata );
            }
			if ( context.HasMetadata( _metadata ) )
			{
				return;
			}
			context.MarkSeen( _metadata );
        }

        internal static void FillMetadata( System.Collections.Generic.Dictionary<string, string> metadata )
        {
            // This key starts with a double underscore, unlike the property keys. It does not
            // match any property of RippleDescription.
            metadata["__qualifiedNameTS"] = "String:XRipple";
            metadata["EventSourceRef"] = "(w:EventSource,wf:EventSource)DataRef";
            metadata["RippleColor"] = "Brush";
            metadata["HoverColor"] = "Brush";
            metadata["ActualHoverColor"] = "Brush";
            metadata["ActualRippleColor"] = "Brush";
            metadata["RippleDuration"] = "Number:double";
            metadata["IsDisabled"] = "Boolean";
            metadata["IsCentered"] = "Boolean";
            metadata["IsHoverEnabled"] = "Boolean";
        }

        public static void Register( TypeDescriptionContext context )
        {
			EnsureMetadata( context );
			// The constructor is registered under "Ripple", the same name used for the metadata
			// and returned by Type. A description created from the name therefore gets this type's
			// metadata.
			context.RegisterDescriptionConstructor("Ripple", () => new FenvaVan.Blazor.Controls.Description.RippleDescription());
            context.Register("Ripple", _metadata);
		}
	}
	[System.Runtime.CompilerServices.DontObfuscate]
	public class RippleDescriptionModule
	{
        /// <summary>
        /// The module is the single entry point for registering Ripple. Calling it again for a
        /// context that already has the metadata leaves that metadata as it is, because
        /// EnsureMetadata returns early.
        /// </summary>
        public static void Register(TypeDescriptionContext context)
        {
			RippleDescriptionMetadata.Register( context );
		}
	}
	[System.Runtime.CompilerServices.DontHide]
	[System.Runtime.CompilerServices.DontObfuscate]
	public class RowSeparatorDescription : DefinitionBaseDescription
	{
		/// <summary>
		/// Overrides the base Type, so the name the description reports matches the one used in
		/// RowSeparatorDescriptionMetadata.Register.
		/// </summary>
		public override string Type{ get { return "RowSeparator"; } }
		public RowSeparatorDescription() : base()
		{

		}
    }
    /// @name RowSeparatorDescriptionMetadata
    /// @selfType RowSeparatorDescription
    /// @brief Generated code metadata for the FenvaVan Native Blazor RowSeparator component.
    public class RowSeparatorDescriptionMetadata
    {
		/// <summary>
		/// Filled on first use and then reused for every context. Contexts that have already seen
		/// it skip the MarkSeen step.
		/// </summary>
		private static System.Collections.Generic.Dictionary<string, string> _metadata;
        private static void EnsureMetadata( TypeDescriptionContext context )
        {
			if ( _metadata == null )
			{
                _metadata = new System.Collections.Generic.Dictionary<string, string>();
				FillMetadata( _metadata );
            }
			if ( context.HasMetadata( _metadata ) )
			{
				return;
			}
			context.MarkSeen( _metadata );
        }

        /// <summary>
        /// The base type's keys are copied into this type's own dictionary. Any key added after
        /// this call would override the inherited entry of the same name.
        /// </summary>
        internal static void FillMetadata( System.Collections.Generic.Dictionary<string, string> metadata )
        {
            DefinitionBaseDescriptionMetadata.FillMetadata( metadata );
        }

        public static void Register( TypeDescriptionContext context )
        {
			EnsureMetadata( context );
			context.RegisterDescriptionConstructor("RowSeparator", () => new FenvaVan.Blazor.Controls.Description.RowSeparatorDescription());
            context.Register("RowSeparator", _metadata);
		}
	}
	/// <summary>
	/// Wraps RowSeparatorDescriptionMetadata.Register so callers register the type through one
	/// module method.
	/// </summary>
	[System.Runtime.CompilerServices.DontObfuscate]
	public class RowSeparatorDescriptionModule
	{
        public static void Register(TypeDescriptionContext context)
        {
			RowSeparatorDescriptionMetadata.Register( context );
		}
	}
	[System.Runtime.CompilerServices.DontHide]
	[System.Runtime.CompilerServices.DontObfuscate]
	public class RowSeparatorInfoDescription : CellInfoDescription
	{
		public override string Type{ get { return "RowSeparatorInfo"; } }
		public RowSeparatorInfoDescription() : base()
		{

		}
		[System.Runtime.CompilerServices.DontObfuscate]
		private static bool __marshalByValue = true;
		[System.Runtime.CompilerServices.DontObfuscate]
		private static string __marshalByValueAlias = "RowSeparatorModel";
    }
    /// @name RowSeparatorInfoDescriptionMetadata
    /// @selfType RowSeparatorInfoDescription
    /// @brief Generated code metadata for the FenvaVan Native Blazor RowSeparatorInfo component.
    public class RowSeparatorInfoDescriptionMetadata
    {
		/// <summary>
		/// Shared across contexts in the same way as the other metadata dictionaries in this file.
		/// </summary>
		private static System.Collections.Generic.Dictionary<string, string> _metadata;
        private static void EnsureMetadata( TypeDescriptionContext context )
        {
			if ( _metadata == null )
			{
                _metadata = new System.Collections.Generic.Dictionary<string, string>();
				FillMetadata( _metadata );
            }
			if ( context.HasMetadata( _metadata ) )
			{
				return;
			}
			context.MarkSeen( _metadata );
        }

        internal static void FillMetadata( System.Collections.Generic.Dictionary<string, string> metadata )
        {
            // All keys come from the cell info base. This type adds no property metadata of its
            // own.
            CellInfoDescriptionMetadata.FillMetadata( metadata );
        }

        public static void Register( TypeDescriptionContext context )
        {
			EnsureMetadata( context );
			context.RegisterDescriptionConstructor("RowSeparatorInfo", () => new FenvaVan.Blazor.Controls.Description.RowSeparatorInfoDescription());
            context.Register("RowSeparatorInfo", _metadata);
		}
	}
	[System.Runtime.CompilerServices.DontHide]
	[System.Runtime.CompilerServices.DontObfuscate]
	public class ScaleLegendDescription : LegendBaseDescription
	{
		public override string Type{ get { return "ScaleLegend"; } }
		public ScaleLegendDescription() : base()
		{

		}
    }
    /// @name ScaleLegendDescriptionMetadata
    /// @selfType ScaleLegendDescription
    /// @brief Generated code metadata for the FenvaVan Native Blazor ScaleLegend component.
    public class ScaleLegendDescriptionMetadata
    {
		/// <summary>
		/// Shared across contexts in the same way as the other metadata dictionaries in this file.
		/// </summary>
		private static System.Collections.Generic.Dictionary<string, string> _metadata;
        private static void EnsureMetadata( TypeDescriptionContext context )
        {
			if ( _metadata == null )
			{
                _metadata = new System.Collections.Generic.Dictionary<string, string>();
				FillMetadata( _metadata );
            }
			if ( context.HasMetadata( _metadata ) )
			{
				return;
			}
			context.MarkSeen( _metadata );
        }

        internal static void FillMetadata( System.Collections.Generic.Dictionary<string, string> metadata )
        {
            // All keys come from the legend base. The scale legend adds no property metadata of
            // its own.
            LegendBaseDescriptionMetadata.FillMetadata( metadata );
        }

        public static void Register( TypeDescriptionContext context )
        {
			EnsureMetadata( context );
			// The constructor name and the metadata name are both "ScaleLegend", matching the Type
			// override above.
			context.RegisterDescriptionConstructor("ScaleLegend", () => new FenvaVan.Blazor.Controls.Description.ScaleLegendDescription());
            context.Register("ScaleLegend", _metadata);
		}
	}
	/// <summary>
	/// Wraps ScaleLegendDescriptionMetadata.Register so callers register the type through one
	/// module method.
	/// </summary>
	[System.Runtime.CompilerServices.DontObfuscate]
	public class ScaleLegendDescriptionModule
	{
        public static void Register(TypeDescriptionContext context)
        {
			ScaleLegendDescriptionMetadata.Register( context );
		}
	}
	[System.Runtime.CompilerServices.DontHide]
	[System.Runtime.CompilerServices.DontObfuscate]
	public class ScalerParamsDescription : Description
	{
		/// <summary>
		/// No metadata registration for this type appears in this file, so this name has no
		/// matching Register call here.
		/// </summary>
		public virtual string Type{ get { return "ScalerParams"; } }
		public ScalerParamsDescription() : base()
		{

		}
		/// <summary>
		/// Starts at 0 and is not recorded until the setter runs, so a reference value of 0 that
		/// was never assigned is not reported as a change.
		/// </summary>
		double _referenceValue;
		[System.Runtime.CompilerServices.ClientName("referenceValue")]
		public double ReferenceValue
		{
			set
			{
				this._referenceValue = value;
				this.MarkDirty("ReferenceValue");
			}
			get
			{
				return this._referenceValue;
			}
			
		}
	}
}
