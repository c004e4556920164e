using System;
using System.Text.Json.Nodes;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Text.Json;
using System.Text.Encodings.Web;
using Microsoft.AspNetCore.Components;
using Microsoft.JSInterop;
using FenvaVan.Blazor.Controls;
using FenvaVan.Blazor.Controls.Description;

namespace FenvaVan.Blazor.Controls.Description {
    /// <summary>
    /// Serializable settings of a funnel chart. Each setter records its change under the C#
    /// property name, while the ClientName attribute carries the name the browser-side renderer
    /// reads. Type must stay "FunnelChart" to match the name used in
    /// FunnelChartDescriptionMetadata.Register.
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public class FunnelChartDescription : FenvaVan.Blazor.Controls.Description.Description {

        public virtual string Type  {
            get {
                return "FunnelChart";
            }
        }

        public FunnelChartDescription() {
        }
        /// <summary>
        /// Holds a reference name, not the data itself. The metadata describes it as
        /// DataRef::object.
        /// </summary>
        string _dataSourceRef;
        ///<summary>
        ///Gets or sets a reference to data to use in the chart. The supplied source should implement the IEnumerable or IListSource interface.
        ///</summary>
            /// <remarks>The DataSource can be set to any object that implements the IEnumerable or IListSource interface. If this object is a collection of non-primitive objects, it is important to use the ValueMemberPath property to indicate the property name to chart. If this object is plain collection of primitive objects, then this can be skipped and the items in the list will be used.</remarks>
        [ClientName("dataSourceRef")]
        public string DataSourceRef {
            get {
                return this._dataSourceRef;
            }
            // Stores the value first, then marks the property dirty by its C# name. No comparison
            // is made, so assigning the same value again still marks it dirty.
            set {
                this._dataSourceRef = value;
                this.MarkDirty("DataSourceRef");
            }
        }
        string _valueMemberPath;
        ///<summary>
        ///Indicates the property name, or the member path (using dot as property name separator), to use when generating the items to chart. This should be set when DataSource is a collection of non-primitive items.
        ///</summary>
        [ClientName("valueMemberPath")]
        public string ValueMemberPath {
            get {
                return this._valueMemberPath;
            }
            set {
                this._valueMemberPath = value;
                this.MarkDirty("ValueMemberPath");
            }
        }
        string _highlightedValueMemberPath;
        ///<summary>
        ///Gets or sets name of the property for the highlighted values.
        ///</summary>
        [ClientName("highlightedValueMemberPath")]
        public string HighlightedValueMemberPath {
            get {
                return this._highlightedValueMemberPath;
            }
            set {
                this._highlightedValueMemberPath = value;
                this.MarkDirty("HighlightedValueMemberPath");
            }
        }
        /// <summary>
        /// Like every double here, this starts at 0 and stays unmarked until the setter runs. A
        /// value read before any assignment is that default, not a chosen one.
        /// </summary>
        double _actualHighlightValueOpacity;
        ///<summary>
        ///Gets or sets actual Opacity value to be used when highlighting some values.
        ///</summary>
        [ClientName("actualHighlightValueOpacity")]
        public double ActualHighlightValueOpacity {
            get {
                return this._actualHighlightValueOpacity;
            }
            set {
                this._actualHighlightValueOpacity = value;
                this.MarkDirty("ActualHighlightValueOpacity");
            }
        }
        double _highlightValueOpacity;
        ///<summary>
        ///Gets or sets base Opacity value to be used when highlighting some values.
        ///</summary>
        [ClientName("highlightValueOpacity")]
        public double HighlightValueOpacity {
            get {
                return this._highlightValueOpacity;
            }
            set {
                this._highlightValueOpacity = value;
                this.MarkDirty("HighlightValueOpacity");
            }
        }
        string _actualHighlightValueDisplayMode;
        ///<summary>
        ///Gets or sets actual Display Mode value to be used when highlighting some values.
        ///</summary>
        [ClientName("actualHighlightValueDisplayMode")]
        public string ActualHighlightValueDisplayMode {
            get {
                return this._actualHighlightValueDisplayMode;
            }
            set {
                this._actualHighlightValueDisplayMode = value;
                this.MarkDirty("ActualHighlightValueDisplayMode");
            }
        }
        string _highlightValueDisplayMode;
        ///<summary>
        ///Gets or sets base Display Mode value to be used when highlighting some values.
        ///</summary>
        [ClientName("highlightValueDisplayMode")]
        public string HighlightValueDisplayMode {
            get {
                return this._highlightValueDisplayMode;
            }
            set {
                this._highlightValueDisplayMode = value;
                this.MarkDirty("HighlightValueDisplayMode");
            }
        }
        string[] _brushes;
        ///<summary>
        ///Gets or sets a set of brushes to apply to the slices.
        ///</summary>
            /// <remarks>The Brushes array should contain a fill value (a color string) for each slice.</remarks>
        [ClientName("brushes")]
        public string[] Brushes {
            get {
                return this._brushes;
            }
            // The array is kept by reference. Changing its elements after assignment does not call
            // MarkDirty, so assign a new array to have the change recorded. The remarks expect one
            // fill per slice.
            set {
                this._brushes = value;
                this.MarkDirty("Brushes");
            }
        }
        string[] _outlines;
        ///<summary>
        ///Gets or sets a set of brushes to apply to the outline of the slices.
        ///</summary>
            /// <remarks>These brushes are added on top of the brushes at the FillScales.</remarks>
        [ClientName("outlines")]
        public string[] Outlines {
            get {
                return this._outlines;
            }
            // Same reference rule as Brushes: element changes are not recorded until a new array
            // is assigned.
            set {
                this._outlines = value;
                this.MarkDirty("Outlines");
            }
        }
        double _bottomEdgeWidth;
        [ClientName("bottomEdgeWidth")]
        public double BottomEdgeWidth {
            get {
                return this._bottomEdgeWidth;
            }
            set {
                this._bottomEdgeWidth = value;
                this.MarkDirty("BottomEdgeWidth");
            }
        }
        string _innerLabelMemberPath;
        ///<summary>
        ///Gets or sets name of the property for the inner labels.
        ///</summary>
        [ClientName("innerLabelMemberPath")]
        public string InnerLabelMemberPath {
            get {
                return this._innerLabelMemberPath;
            }
            set {
                this._innerLabelMemberPath = value;
                this.MarkDirty("InnerLabelMemberPath");
            }
        }
        string _outerLabelMemberPath;
        ///<summary>
        ///Gets or sets name of the property for the outer labels.
        ///</summary>
        [ClientName("outerLabelMemberPath")]
        public string OuterLabelMemberPath {
            get {
                return this._outerLabelMemberPath;
            }
            set {
                this._outerLabelMemberPath = value;
                this.MarkDirty("OuterLabelMemberPath");
            }
        }
        string _innerLabelVisibility;
        ///<summary>
        ///Gets or sets inner labels visibility.
        ///</summary>
        [ClientName("innerLabelVisibility")]
        public string InnerLabelVisibility {
            get {
                return this._innerLabelVisibility;
            }
            set {
                this._innerLabelVisibility = value;
                this.MarkDirty("InnerLabelVisibility");
            }
        }
        string _outerLabelVisibility;
        ///<summary>
        ///Gets or sets outer labels visibility.
        ///</summary>
        [ClientName("outerLabelVisibility")]
        public string OuterLabelVisibility {
            get {
                return this._outerLabelVisibility;
            }
            set {
                this._outerLabelVisibility = value;
                this.MarkDirty("OuterLabelVisibility");
            }
        }
        string _outerLabelAlignment;
        ///<summary>
        ///Gets or sets outer labels alignment.
        ///</summary>
        [ClientName("outerLabelAlignment")]
        public string OuterLabelAlignment {
            get {
                return this._outerLabelAlignment;
            }
            set {
                this._outerLabelAlignment = value;
                this.MarkDirty("OuterLabelAlignment");
            }
        }
        string _funnelSliceDisplay;
        ///<summary>
        ///Gets or sets funnel slice display mode.
        ///</summary>
        [ClientName("funnelSliceDisplay")]
        public string FunnelSliceDisplay {
            get {
                return this._funnelSliceDisplay;
            }
            set {
                this._funnelSliceDisplay = value;
                this.MarkDirty("FunnelSliceDisplay");
            }
        }
        string _formatInnerLabelRef;
        ///<summary>
        ///Gets or sets a reference to the method to be called to format the inner labels.
        ///</summary>
        [ClientName("formatInnerLabelRef")]
        public string FormatInnerLabelRef {
            get {
                return this._formatInnerLabelRef;
            }
            set {
                this._formatInnerLabelRef = value;
                this.MarkDirty("FormatInnerLabelRef");
            }
        }
        string _formatOuterLabelRef;
        ///<summary>
        ///Gets or sets a reference to the method to be called to format the outer labels.
        ///</summary>
        [ClientName("formatOuterLabelRef")]
        public string FormatOuterLabelRef {
            get {
                return this._formatOuterLabelRef;
            }
            set {
                this._formatOuterLabelRef = value;
                this.MarkDirty("FormatOuterLabelRef");
            }
        }
        /// <summary>
        /// Milliseconds held in an int. The largest value is int.MaxValue, 2,147,483,647 ms, about
        /// 24.8 days. It starts at 0 until set.
        /// </summary>
        int _transitionDuration;
        ///<summary>
        /// Determines the duration in milliseconds of the animated transitions.
        /// Determines the duration in milliseconds of the animated transitions.
        ///</summary>
        [ClientName("transitionDuration")]
        public int TransitionDuration {
            get {
                return this._transitionDuration;
            }
            set {
                this._transitionDuration = value;
                this.MarkDirty("TransitionDuration");
            }
        }
        /// <summary>
        /// Starts as false. Like the other bool settings, it is only marked dirty once assigned,
        /// even when the assigned value is false.
        /// </summary>
        bool _isInverted;
        ///<summary>
        ///Gets or sets whether to invert the funnel (upside down display).
        ///</summary>
        [ClientName("isInverted")]
        public bool IsInverted {
            get {
                return this._isInverted;
            }
            set {
                this._isInverted = value;
                this.MarkDirty("IsInverted");
            }
        }
        bool _useBezierCurve;
        [ClientName("useBezierCurve")]
        public bool UseBezierCurve {
            get {
                return this._useBezierCurve;
            }
            set {
                this._useBezierCurve = value;
                this.MarkDirty("UseBezierCurve");
            }
        }
        bool _allowSliceSelection;
        ///<summary>
        /// Gets or sets whether to allow the slices to be selected.
        ///</summary>
        [ClientName("allowSliceSelection")]
        public bool AllowSliceSelection {
            get {
                return this._allowSliceSelection;
            }
            set {
                this._allowSliceSelection = value;
                this.MarkDirty("AllowSliceSelection");
            }
        }
        bool _useUnselectedStyle;
        [ClientName("useUnselectedStyle")]
        public bool UseUnselectedStyle {
            get {
                return this._useUnselectedStyle;
            }
            set {
                this._useUnselectedStyle = value;
                this.MarkDirty("UseUnselectedStyle");
            }
        }
        string _selectedSliceFill;
        ///<summary>
        ///Gets or sets the fill of the selected slices.
        ///</summary>
        [ClientName("selectedSliceFill")]
        public string SelectedSliceFill {
            get {
                return this._selectedSliceFill;
            }
            set {
                this._selectedSliceFill = value;
                this.MarkDirty("SelectedSliceFill");
            }
        }
        string _selectedSliceStroke;
        ///<summary>
        ///Gets or sets the stroke of the selected slices.
        ///</summary>
        [ClientName("selectedSliceStroke")]
        public string SelectedSliceStroke {
            get {
                return this._selectedSliceStroke;
            }
            set {
                this._selectedSliceStroke = value;
                this.MarkDirty("SelectedSliceStroke");
            }
        }
        double _selectedSliceStrokeThickness;
        ///<summary>
        ///Gets or sets the stroke thickness of the selected slices.
        ///</summary>
        [ClientName("selectedSliceStrokeThickness")]
        public double SelectedSliceStrokeThickness {
            get {
                return this._selectedSliceStrokeThickness;
            }
            set {
                this._selectedSliceStrokeThickness = value;
                this.MarkDirty("SelectedSliceStrokeThickness");
            }
        }
        double _selectedSliceOpacity;
        ///<summary>
        ///Gets or sets the opacity of the selected slices.
        ///</summary>
        [ClientName("selectedSliceOpacity")]
        public double SelectedSliceOpacity {
            get {
                return this._selectedSliceOpacity;
            }
            set {
                this._selectedSliceOpacity = value;
                this.MarkDirty("SelectedSliceOpacity");
            }
        }
        string _unselectedSliceFill;
        ///<summary>
        ///Gets or sets the fill of the unselected slices.
        ///</summary>
        [ClientName("unselectedSliceFill")]
        public string UnselectedSliceFill {
            get {
                return this._unselectedSliceFill;
            }
            set {
                this._unselectedSliceFill = value;
                this.MarkDirty("UnselectedSliceFill");
            }
        }
        string _unselectedSliceStroke;
        ///<summary>
        ///Gets or sets the stroke of the unselected slices.
        ///</summary>
        [ClientName("unselectedSliceStroke")]
        public string UnselectedSliceStroke {
            get {
                return this._unselectedSliceStroke;
            }
            set {
                this._unselectedSliceStroke = value;
                this.MarkDirty("UnselectedSliceStroke");
            }
        }
        double _unselectedSliceStrokeThickness;
        ///<summary>
        ///Gets or sets the stroke thickness of the unselected slices.
        ///</summary>
        [ClientName("unselectedSliceStrokeThickness")]
        public double UnselectedSliceStrokeThickness {
            get {
                return this._unselectedSliceStrokeThickness;
            }
            set {
                this._unselectedSliceStrokeThickness = value;
                this.MarkDirty("UnselectedSliceStrokeThickness");
            }
        }
        double _unselectedSliceOpacity;
        ///<summary>
        ///Gets or sets the opacity of the unselected slices.
        ///</summary>
        [ClientName("unselectedSliceOpacity")]
        public double UnselectedSliceOpacity {
            get {
                return this._unselectedSliceOpacity;
            }
            set {
                this._unselectedSliceOpacity = value;
                this.MarkDirty("UnselectedSliceOpacity");
            }
        }
        /// <summary>
        /// Same reference rule as Brushes. The metadata describes it as a collection of objects of
        /// the FunnelChartSelectedItemsCollection kind.
        /// </summary>
        object[] _selectedItems;

        [ClientName("selectedItems")]
        public object[] SelectedItems {
            get {
                return this._selectedItems;
            }
            set {
                this._selectedItems = value;
                this.MarkDirty("SelectedItems");
            }
        }
        string _legendItemBadgeTemplateRef;
        ///<summary>
        ///Gets or sets a reference to the method to be called to format the content of the legend badge. method(context: string, item: object, index: number).
        ///</summary>
        [ClientName("legendItemBadgeTemplateRef")]
        public string LegendItemBadgeTemplateRef {
            get {
                return this._legendItemBadgeTemplateRef;
            }
            set {
                this._legendItemBadgeTemplateRef = value;
                this.MarkDirty("LegendItemBadgeTemplateRef");
            }
        }
        bool _useOuterLabelsForLegend;
        ///<summary>
        ///Gets or sets whether the legend labels will be the same as the outer labels.
        ///</summary>
        [ClientName("useOuterLabelsForLegend")]
        public bool UseOuterLabelsForLegend {
            get {
                return this._useOuterLabelsForLegend;
            }
            set {
                this._useOuterLabelsForLegend = value;
                this.MarkDirty("UseOuterLabelsForLegend");
            }
        }
        string _textStyle;
        ///<summary>
        ///Gets or sets the text style to use for the labels.
        ///</summary>
        [ClientName("textStyle")]
        public string TextStyle {
            get {
                return this._textStyle;
            }
            set {
                this._textStyle = value;
                this.MarkDirty("TextStyle");
            }
        }
        string _outerLabelTextStyle;
        ///<summary>
        ///Gets or sets the text style to use for the outer labels.
        ///</summary>
        [ClientName("outerLabelTextStyle")]
        public string OuterLabelTextStyle {
            get {
                return this._outerLabelTextStyle;
            }
            set {
                this._outerLabelTextStyle = value;
                this.MarkDirty("OuterLabelTextStyle");
            }
        }
        double _outlineThickness;
        ///<summary>
        ///Gets or sets the thickness of the outlines.
        ///</summary>
        [ClientName("outlineThickness")]
        public double OutlineThickness {
            get {
                return this._outlineThickness;
            }
            set {
                this._outlineThickness = value;
                this.MarkDirty("OutlineThickness");
            }
        }
        double _pixelScalingRatio;
        ///<summary>
        ///Gets or sets the PixelScalingRatio for the rendering target.
        ///</summary>
        [ClientName("pixelScalingRatio")]
        public double PixelScalingRatio {
            get {
                return this._pixelScalingRatio;
            }
            set {
                this._pixelScalingRatio = value;
                this.MarkDirty("PixelScalingRatio");
            }
        }
        string _outerLabelTextColor;
        ///<summary>
        ///Gets or sets a brush for the outer labels color.
        ///</summary>
        [ClientName("outerLabelTextColor")]
        public string OuterLabelTextColor {
            get {
                return this._outerLabelTextColor;
            }
            set {
                this._outerLabelTextColor = value;
                this.MarkDirty("OuterLabelTextColor");
            }
        }
        string _textColor;
        ///<summary>
        ///Gets or sets a brush for the inner labels color.
        ///</summary>
        [ClientName("textColor")]
        public string TextColor {
            get {
                return this._textColor;
            }
            set {
                this._textColor = value;
                this.MarkDirty("TextColor");
            }
        }

        /// <summary>
        /// The backing field drops the Ref suffix, but the dirty key is the property name
        /// SelectedItemsChangedRef, matching the metadata key. The five event-reference properties
        /// all carry NativeProperty.
        /// </summary>
        string _selectedItemsChanged;
        /// <summary>
        /// Occurs when the selection changes.
        /// Occurs when the selection changes.
        /// </summary>
        [NativeProperty]
        [ClientName("selectedItemsChangedRef")]
        public string SelectedItemsChangedRef {
            get {
                return this._selectedItemsChanged;
            }
            set {
                this._selectedItemsChanged = value;
                this.MarkDirty("SelectedItemsChangedRef");
            }
        }

        string _sliceClicked;
        /// <summary>
        /// Occurs when the point at an index in a series has been clicked.
        /// Occurs when the point at an index in a series has been clicked.
        /// </summary>
        [NativeProperty]
        [ClientName("sliceClickedRef")]
        public string SliceClickedRef {
            get {
                return this._sliceClicked;
            }
            set {
                this._sliceClicked = value;
                this.MarkDirty("SliceClickedRef");
            }
        }

        string _sliceEnter;
        /// <summary>
        /// Occurs when the mouse starts hovering over a point at an index in a series.
        /// Occurs when the mouse starts hovering over a point at an index in a series.
        /// </summary>
        [NativeProperty]
        [ClientName("sliceEnterRef")]
        public string SliceEnterRef {
            get {
                return this._sliceEnter;
            }
            set {
                this._sliceEnter = value;
                this.MarkDirty("SliceEnterRef");
            }
        }

        string _sliceLeave;
        /// <summary>
        /// Occurs when the mouse ends hovering over a point at an index in a series.
        /// Occurs when the mouse ends hovering over a point at an index in a series.
        /// </summary>
        [NativeProperty]
        [ClientName("sliceLeaveRef")]
        public string SliceLeaveRef {
            get {
                return this._sliceLeave;
            }
            set {
                this._sliceLeave = value;
                this.MarkDirty("SliceLeaveRef");
            }
        }

        string _sliceHover;
        /// <summary>
        /// Occurs during a series index hover event. The specific reasons for such an event are elements with other responsibility in the SeriesViewer such as a tooltip, indicators, callout, highlighting, crosshair, or synchronization.
        /// Occurs during a series index hover event. The specific reasons for such an event are elements with other responsibility in the SeriesViewer such as a tooltip, indicators, callout, highlighting, crosshair, or synchronization.
        /// </summary>
        [NativeProperty]
        [ClientName("sliceHoverRef")]
        public string SliceHoverRef {
            get {
                return this._sliceHover;
            }
            set {
                this._sliceHover = value;
                this.MarkDirty("SliceHoverRef");
            }
        }
    }
}

namespace FenvaVan.Blazor.Controls.Description {
    /// <summary>
    /// Holds the metadata for FunnelChartDescription. It registers that metadata, the description
    /// constructor and the related event-argument descriptions with a TypeDescriptionContext.
    /// </summary>
    public class FunnelChartDescriptionMetadata {

        private static System.Collections.Generic.Dictionary<string, string> _metadata;

        /// <summary>
        /// Builds the shared key-to-type map once per process, then records it against the given
        /// context. The map is static and shared by every context; only the per-context seen mark
        /// differs between them.
        /// </summary>
        private static void EnsureMetadata(FenvaVan.Blazor.Controls.Description.TypeDescriptionContext context) {
            if ( _metadata == null) {
                _metadata = new System.Collections.Generic.Dictionary<string, string>();
                FillMetadata(_metadata);
            }
            // A context that has already seen this map skips the rest. The three event-argument
            // registrations below therefore run once per context, even when Register is called
            // repeatedly.
            if (context.HasMetadata(_metadata)) {
                return;
            }
            // The mark is set before the dependent registrations. If one of them reaches this type
            // again on the same context, it stops at the check above instead of repeating the
            // chain, as long as HasMetadata reports what MarkSeen recorded.
            context.MarkSeen(_metadata);

            // Registers the descriptions of the selection-change, slice-clicked and slice event
            // arguments on the same context, so their constructors and metadata are present
            // alongside the chart's.
            FenvaVan.Blazor.Controls.Description.FunnelChartSelectedItemsChangedEventArgsDescriptionMetadata.Register(context);
            FenvaVan.Blazor.Controls.Description.FunnelSliceClickedEventArgsDescriptionMetadata.Register(context);
            FenvaVan.Blazor.Controls.Description.FunnelSliceEventArgsDescriptionMetadata.Register(context);
        }

        /// <summary>
        /// Keys are the C# property names, the same strings each setter passes to MarkDirty, not
        /// the ClientName values. A renamed property needs its key renamed here as well. Each value
        /// is a type descriptor read by the context.
        /// </summary>
        internal static void FillMetadata(System.Collections.Generic.Dictionary<string, string> metadata) {

            metadata["DataSourceRef"] = "(w:ItemsSource,xam:ItemsSource,wf:ItemsSource)DataRef::object";
            metadata["ValueMemberPath"] = "String";
            metadata["HighlightedValueMemberPath"] = "String";
            metadata["ActualHighlightValueOpacity"] = "Number:double";
            metadata["HighlightValueOpacity"] = "Number:double";
            metadata["ActualHighlightValueDisplayMode"] = "ExportedType:string:HighlightedValueDisplayMode";
            // An "@names" key holds the semicolon-separated names that the string-typed property
            // above may take. Here there are three: Auto, Hidden and Overlay. Both display-mode
            // properties share this set.
            metadata["ActualHighlightValueDisplayMode@names"] = "Auto;Hidden;Overlay";
            metadata["HighlightValueDisplayMode"] = "ExportedType:string:HighlightedValueDisplayMode";
            metadata["HighlightValueDisplayMode@names"] = "Auto;Hidden;Overlay";
            metadata["Brushes"] = "BrushCollection:string";
            metadata["Outlines"] = "BrushCollection:string";
            metadata["BottomEdgeWidth"] = "Number:double";
            metadata["InnerLabelMemberPath"] = "String";
            metadata["OuterLabelMemberPath"] = "String";
            metadata["InnerLabelVisibility"] = "ExportedType:string:Visibility";
            // Two names, Visible and Collapsed, shared by the inner and outer label visibility
            // entries below.
            metadata["InnerLabelVisibility@names"] = "Visible;Collapsed";
            metadata["OuterLabelVisibility"] = "ExportedType:string:Visibility";
            metadata["OuterLabelVisibility@names"] = "Visible;Collapsed";
            metadata["OuterLabelAlignment"] = "ExportedType:string:OuterLabelAlignment";
            metadata["OuterLabelAlignment@names"] = "Left;Right";
            metadata["FunnelSliceDisplay"] = "ExportedType:string:FunnelSliceDisplay";
            metadata["FunnelSliceDisplay@names"] = "Uniform;Weighted";
            metadata["FormatInnerLabelRef"] = "(w:FormatInnerLabel,wf:FormatInnerLabel)MethodRef";
            metadata["FormatOuterLabelRef"] = "(w:FormatOuterLabel,wf:FormatOuterLabel)MethodRef";
            metadata["TransitionDuration"] = "Number:int";
            metadata["IsInverted"] = "Boolean";
            metadata["UseBezierCurve"] = "Boolean";
            metadata["AllowSliceSelection"] = "Boolean";
            metadata["UseUnselectedStyle"] = "Boolean";
            metadata["SelectedSliceFill"] = "(w:SelectedSliceStyle.Fill,wf:SelectedSliceFill)String";
            metadata["SelectedSliceStroke"] = "(w:SelectedSliceStyle.Stroke,wf:SelectedSliceStroke)String";
            metadata["SelectedSliceStrokeThickness"] = "(w:SelectedSliceStyle.StrokeThickness,wf:SelectedSliceStrokeThickness)Number:double";
            metadata["SelectedSliceOpacity"] = "(w:SelectedSliceStyle.Opacity,wf:SelectedSliceOpacity)Number:double";
            metadata["UnselectedSliceFill"] = "(w:UnselectedSliceStyle.Fill,wf:UnselectedSliceFill)String";
            metadata["UnselectedSliceStroke"] = "(w:UnselectedSliceStyle.Stroke,wf:UnselectedSliceStroke)String";
            metadata["UnselectedSliceStrokeThickness"] = "(w:UnselectedSliceStyle.StrokeThickness,wf:UnselectedSliceStrokeThickness)Number:double";
            metadata["UnselectedSliceOpacity"] = "(w:UnselectedSliceStyle.Opacity,wf:UnselectedSliceOpacity)Number:double";
            metadata["SelectedItems"] = "Collection:object:FunnelChartSelectedItemsCollection:Object";
            metadata["LegendItemBadgeTemplateRef"] = "(w:LegendItemBadgeTemplate,wf:LegendItemBadgeTemplate)DataRef::object";
            metadata["UseOuterLabelsForLegend"] = "Boolean";
            metadata["TextStyle"] = "String";
            metadata["OuterLabelTextStyle"] = "String";
            metadata["OutlineThickness"] = "Number:double";
            metadata["PixelScalingRatio"] = "Number:double";
            // These two colors are described as a single Brush, while Brushes and Outlines are
            // described as BrushCollection:string. All four are strings on the C# side: one value
            // here, an array of values there.
            metadata["OuterLabelTextColor"] = "Brush";
            metadata["TextColor"] = "Brush";
            // Event entries name the client event without the Ref suffix, so SliceClickedRef maps
            // to sliceClicked. The ClientName attribute on each property keeps the suffix, as in
            // sliceClickedRef.
            metadata["SelectedItemsChangedRef"] = "EventRef::selectedItemsChanged";
            metadata["SliceClickedRef"] = "EventRef::sliceClicked";
            metadata["SliceEnterRef"] = "EventRef::sliceEnter";
            metadata["SliceLeaveRef"] = "EventRef::sliceLeave";
            metadata["SliceHoverRef"] = "EventRef::sliceHover";
        }

        /// <summary>
        /// Unlike the event-argument chain in EnsureMetadata, the constructor and the metadata here
        /// are handed to the context on every call, not only on the first call for a context.
        /// </summary>
        public static void Register(FenvaVan.Blazor.Controls.Description.TypeDescriptionContext context) {
            EnsureMetadata(context);
            // The name given here, the name passed to context.Register on the next line, and the
            // Type property of FunnelChartDescription are all "FunnelChart". They have to be
            // changed together.
            context.RegisterDescriptionConstructor("FunnelChart", () => new FenvaVan.Blazor.Controls.Description.FunnelChartDescription());
            context.Register("FunnelChart", _metadata);
        }
    }

    [DontObfuscate]
    public class FunnelChartCoreDescriptionModule {

        /// <summary>
        /// Registers the number and date-time format specifier modules before the chart's own
        /// metadata. All three go onto the same context.
        /// </summary>
        public static void Register(FenvaVan.Blazor.Controls.Description.TypeDescriptionContext context) {
            FenvaVan.Blazor.Controls.Description.NumberFormatSpecifierDescriptionModule.Register(context);
            FenvaVan.Blazor.Controls.Description.DateTimeFormatSpecifierDescriptionModule.Register(context);
            FenvaVan.Blazor.Controls.Description.FunnelChartDescriptionMetadata.Register(context);
        }
    }

    [DontObfuscate]
    public class FunnelChartDescriptionModule {

        /// <summary>
        /// Entry point for the full funnel chart description set: the core registrations first,
        /// then the data chart interactivity module.
        /// </summary>
        public static void Register(FenvaVan.Blazor.Controls.Description.TypeDescriptionContext context) {
            FenvaVan.Blazor.Controls.Description.FunnelChartCoreDescriptionModule.Register(context);
            FenvaVan.Blazor.Controls.Description.DataChartInteractivityDescriptionModule.Register(context);
        }
    }

    /// <summary>
    /// Description of the selection-change event arguments: the old, new and current items as
    /// object arrays. They are held by reference, like SelectedItems.
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public class FunnelChartSelectedItemsChangedEventArgsDescription : FenvaVan.Blazor.Controls.Description.Description {

        public virtual string Type  {
            get {
                return "FunnelChartSelectedItemsChangedEventArgs";
            }
        }

        public FunnelChartSelectedItemsChangedEventArgsDescription() {
        }
        object[] _oldItems;

        [ClientName("oldItems")]
        public object[] OldItems {
            get {
                return this._oldItems;
            }
            set {
                this._oldItems = value;
                this.MarkDirty("OldItems");
            }
        }
        object[] _newItems;

        [ClientName("newItems")]
        public object[] NewItems {
            get {
                return this._newItems;
            }
            set {
                this._newItems = value;
                this.MarkDirty("NewItems");
            }
        }
        object[] _currentItems;

        [ClientName("currentItems")]
        public object[] CurrentItems {
            get {
                return this._currentItems;
            }
            set {
                this._currentItems = value;
                this.MarkDirty("CurrentItems");
            }
        }
    }
}

namespace FenvaVan.Blazor.Controls.Description {
    /// <summary>
    /// All three entries share one collection descriptor. A change to the item type has to be made
    /// to each of them and to SelectedItems in the chart metadata.
    /// </summary>
    public class FunnelChartSelectedItemsChangedEventArgsDescriptionMetadata {

        private static System.Collections.Generic.Dictionary<string, string> _metadata;

        /// <summary>
        /// Here EnsureMetadata only builds the map and marks it as seen. It registers no further
        /// types.
        /// </summary>
        private static void EnsureMetadata(FenvaVan.Blazor.Controls.Description.TypeDescriptionContext context) {
            if ( _metadata == null) {
                _metadata = new System.Collections.Generic.Dictionary<string, string>();
                FillMetadata(_metadata);
            }
            if (context.HasMetadata(_metadata)) {
                return;
            }
            context.MarkSeen(_metadata);
        }

        internal static void FillMetadata(System.Collections.Generic.Dictionary<string, string> metadata) {

            metadata["OldItems"] = "Collection:object:FunnelChartSelectedItemsCollection:Object";
            metadata["NewItems"] = "Collection:object:FunnelChartSelectedItemsCollection:Object";
            metadata["CurrentItems"] = "Collection:object:FunnelChartSelectedItemsCollection:Object";
        }

        public static void Register(FenvaVan.Blazor.Controls.Description.TypeDescriptionContext context) {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("FunnelChartSelectedItemsChangedEventArgs", () => new FenvaVan.Blazor.Controls.Description.FunnelChartSelectedItemsChangedEventArgsDescription());
            context.Register("FunnelChartSelectedItemsChangedEventArgs", _metadata);
        }
    }

    /// <summary>
    /// Pairs a reference to a data item with its index.
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public class FunnelDataContextDescription : FenvaVan.Blazor.Controls.Description.Description {

        public virtual string Type  {
            get {
                return "FunnelDataContext";
            }
        }

        public FunnelDataContextDescription() {
        }
        string _itemRef;

        [ClientName("itemRef")]
        public string ItemRef {
            get {
                return this._itemRef;
            }
            set {
                this._itemRef = value;
                this.MarkDirty("ItemRef");
            }
        }
        /// <summary>
        /// Starts at 0, which is also the first item's index. An unset Index therefore cannot be
        /// told apart from item 0 by its value alone.
        /// </summary>
        int _index;

        [ClientName("index")]
        public int Index {
            get {
                return this._index;
            }
            set {
                this._index = value;
                this.MarkDirty("Index");
            }
        }
    }
}

namespace FenvaVan.Blazor.Controls.Description {
    /// <summary>
    /// Same build-once, mark-per-context pattern as the other metadata classes, with two entries.
    /// </summary>
    public class FunnelDataContextDescriptionMetadata {

        private static System.Collections.Generic.Dictionary<string, string> _metadata;

        private static void EnsureMetadata(FenvaVan.Blazor.Controls.Description.TypeDescriptionContext context) {
            if ( _metadata == null) {
                _metadata = new System.Collections.Generic.Dictionary<string, string>();
                FillMetadata(_metadata);
            }
            if (context.HasMetadata(_metadata)) {
                return;
            }
            context.MarkSeen(_metadata);
        }

        internal static void FillMetadata(System.Collections.Generic.Dictionary<string, string> metadata) {

            metadata["ItemRef"] = "(w:Item,wf:Item)DataRef";
            metadata["Index"] = "Number:int";
        }

        public static void Register(FenvaVan.Blazor.Controls.Description.TypeDescriptionContext context) {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("FunnelDataContext", () => new FenvaVan.Blazor.Controls.Description.FunnelDataContextDescription());
            context.Register("FunnelDataContext", _metadata);
        }
    }

    /// <summary>
    /// Arguments of a slice click: the slice index, its bounds and a reference to its data item.
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public class FunnelSliceClickedEventArgsDescription : FenvaVan.Blazor.Controls.Description.Description {

        public virtual string Type  {
            get {
                return "FunnelSliceClickedEventArgs";
            }
        }

        public FunnelSliceClickedEventArgsDescription() {
        }
        /// <summary>
        /// As in FunnelDataContextDescription, the default 0 is indistinguishable from the first
        /// slice.
        /// </summary>
        int _index;

        [ClientName("index")]
        public int Index {
            get {
                return this._index;
            }
            set {
                this._index = value;
                this.MarkDirty("Index");
            }
        }
        /// <summary>
        /// Null until assigned. The metadata describes it as Rect.
        /// </summary>
        RectDescription _bounds;

        [ClientName("bounds")]
        public RectDescription Bounds {
            get {
                return this._bounds;
            }
            set {
                this._bounds = value;
                this.MarkDirty("Bounds");
            }
        }
        string _itemRef;

        [ClientName("itemRef")]
        public string ItemRef {
            get {
                return this._itemRef;
            }
            set {
                this._itemRef = value;
                this.MarkDirty("ItemRef");
            }
        }
    }
}

namespace FenvaVan.Blazor.Controls.Description {
    /// <summary>
    /// Its entries are the first three of FunnelSliceEventArgsDescriptionMetadata. Keep the shared
    /// keys in step between the two.
    /// </summary>
    public class FunnelSliceClickedEventArgsDescriptionMetadata {

        private static System.Collections.Generic.Dictionary<string, string> _metadata;

        private static void EnsureMetadata(FenvaVan.Blazor.Controls.Description.TypeDescriptionContext context) {
            if ( _metadata == null) {
                _metadata = new System.Collections.Generic.Dictionary<string, string>();
                FillMetadata(_metadata);
            }
            if (context.HasMetadata(_metadata)) {
                return;
            }
            context.MarkSeen(_metadata);
        }

        internal static void FillMetadata(System.Collections.Generic.Dictionary<string, string> metadata) {

            metadata["Index"] = "Number:int";
            metadata["Bounds"] = "Rect";
            metadata["ItemRef"] = "(w:Item,wf:Item)DataRef";
        }

        public static void Register(FenvaVan.Blazor.Controls.Description.TypeDescriptionContext context) {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("FunnelSliceClickedEventArgs", () => new FenvaVan.Blazor.Controls.Description.FunnelSliceClickedEventArgsDescription());
            context.Register("FunnelSliceClickedEventArgs", _metadata);
        }
    }

    /// <summary>
    /// Derives from DataContextDescription and overrides its Type. The other descriptions here each
    /// declare Type as their own virtual property instead. Its metadata likewise starts from the
    /// data-context entries.
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public class FunnelSliceDataContextDescription : FenvaVan.Blazor.Controls.Description.DataContextDescription {

        public override string Type  {
            get {
                return "FunnelSliceDataContext";
            }
        }

        public FunnelSliceDataContextDescription() {
        }
        string _itemOutline;

        [ClientName("itemOutline")]
        public string ItemOutline {
            get {
                return this._itemOutline;
            }
            set {
                this._itemOutline = value;
                this.MarkDirty("ItemOutline");
            }
        }
        [DontObfuscate]
        private static bool __marshalByValue = true;
        [DontObfuscate]
        private static string __marshalByValueAlias = "FunnelSliceDataContext";
    }
}

namespace FenvaVan.Blazor.Controls.Description {
    public class FunnelSliceDataContextDescriptionMetadata {

        private static System.Collections.Generic.Dictionary<string, string> _metadata;

        private static void EnsureMetadata(FenvaVan.Blazor.Controls.Description.TypeDescriptionContext context) {
            if ( _metadata == null) {
                _metadata = new System.Collections.Generic.Dictionary<string, string>();
                FillMetadata(_metadata);
            }
            if (context.HasMetadata(_metadata)) {
                return;
            }
            context.MarkSeen(_metadata);
        }

        internal static void FillMetadata(System.Collections.Generic.Dictionary<string, string> metadata) {

            // Base data-context entries are copied first. Any entry with the same key added
            // afterwards replaces the base one. ItemOutline is the only entry this type adds.
            FenvaVan.Blazor.Controls.Description.DataContextDescriptionMetadata.FillMetadata(metadata);
            metadata["ItemOutline"] = "Brush";
        }

        public static void Register(FenvaVan.Blazor.Controls.Description.TypeDescriptionContext context) {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("FunnelSliceDataContext", () => new FenvaVan.Blazor.Controls.Description.FunnelSliceDataContextDescription());
            context.Register("FunnelSliceDataContext", _metadata);
        }
    }

    /// <summary>
    /// Slice event arguments. The same index, bounds and item reference as a click, plus a
    /// position.
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public class FunnelSliceEventArgsDescription : FenvaVan.Blazor.Controls.Description.Description {

        public virtual string Type  {
            get {
                return "FunnelSliceEventArgs";
            }
        }

        public FunnelSliceEventArgsDescription() {
        }
        int _index;

        [ClientName("index")]
        public int Index {
            get {
                return this._index;
            }
            set {
                this._index = value;
                this.MarkDirty("Index");
            }
        }
        RectDescription _bounds;

        [ClientName("bounds")]
        public RectDescription Bounds {
            get {
                return this._bounds;
            }
            set {
                this._bounds = value;
                this.MarkDirty("Bounds");
            }
        }
        string _itemRef;

        [ClientName("itemRef")]
        public string ItemRef {
            get {
                return this._itemRef;
            }
            set {
                this._itemRef = value;
                this.MarkDirty("ItemRef");
            }
        }
        /// <summary>
        /// Null until assigned. The metadata describes it as Point.
        /// </summary>
        PointDescription _position;

        [ClientName("position")]
        public PointDescription Position {
            get {
                return this._position;
            }
            set {
                this._position = value;
                this.MarkDirty("Position");
            }
        }
    }
}

namespace FenvaVan.Blazor.Controls.Description {
    public class FunnelSliceEventArgsDescriptionMetadata {

        private static System.Collections.Generic.Dictionary<string, string> _metadata;

        private static void EnsureMetadata(FenvaVan.Blazor.Controls.Description.TypeDescriptionContext context) {
            if ( _metadata == null) {
                _metadata = new System.Collections.Generic.Dictionary<string, string>();
                FillMetadata(_metadata);
            }
            if (context.HasMetadata(_metadata)) {
                return;
            }
            context.MarkSeen(_metadata);
        }

        internal static void FillMetadata(System.Collections.Generic.Dictionary<string, string> metadata) {

            // The same three entries as the clicked arguments' metadata, followed by Position. A
            // change to Index, Bounds or ItemRef belongs in both.
            metadata["Index"] = "Number:int";
            metadata["Bounds"] = "Rect";
            metadata["ItemRef"] = "(w:Item,wf:Item)DataRef";
            metadata["Position"] = "Point";
        }

        /// <summary>
        /// As with the other types, the constructor and metadata are handed to the context on every
        /// call. The name "FunnelSliceEventArgs" must match the Type property.
        /// </summary>
        public static void Register(FenvaVan.Blazor.Controls.Description.TypeDescriptionContext context) {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("FunnelSliceEventArgs", () => new FenvaVan.Blazor.Controls.Description.FunnelSliceEventArgsDescription());
            context.Register("FunnelSliceEventArgs", _metadata);
        }
    }
}
