namespace FenvaVan.Blazor.Controls.Description;
using System;
using System.Runtime.CompilerServices;
using System.Text.Json;
using System.Text.Json.Serialization;
using Microsoft.AspNetCore.Components;
using FenvaVan.Blazor.Controls;

/// <summary>
/// Base description for pie charts. It holds a flat set of settings, and every setter stores the
/// value and then calls MarkDirty with the C# property name. Setters never compare against the old
/// value, so assigning an equal value again still marks the property dirty. Members nobody assigned
/// keep their defaults: null for strings, arrays and objects, 0 for doubles and false for bools.
/// </summary>
[DontObfuscate]
[DontHide] public abstract class PieChartBaseDescription : Description
{
    /// <summary>
    /// This is virtual so derived descriptions can report their own type string. Unless overridden,
    /// it returns "PieChartBase".
    /// </summary>
    public virtual string Type { get { return "PieChartBase"; } }
    private string _dataSourceRef;
    /// <summary>
    /// The ClientName here is camelCase ("dataSourceRef"), while MarkDirty below gets the
    /// PascalCase property name ("DataSourceRef"). The two strings are independent, so renaming the
    /// property does not update either one. Every property that carries ClientName follows this
    /// same pairing.
    /// </summary>
    [ClientName("dataSourceRef")]
    public string DataSourceRef {
        set {
            // The value is stored first, so the getter already returns the new value by the time
            // MarkDirty runs. Every setter in this class keeps this order.
            _dataSourceRef = value;
            MarkDirty("DataSourceRef");
        }
        get {
            return this._dataSourceRef;
        }
    }
    private double _innerExtent;
    [ClientName("innerExtent")]
    public double InnerExtent {
        set {
            _innerExtent = value;
            MarkDirty("InnerExtent");
        }
        get {
            return this._innerExtent;
        }
    }
    private string _valueMemberPath;
    [ClientName("valueMemberPath")]
    public string ValueMemberPath {
        set {
            _valueMemberPath = value;
            MarkDirty("ValueMemberPath");
        }
        get {
            return this._valueMemberPath;
        }
    }
    private string _labelMemberPath;
    [ClientName("labelMemberPath")]
    public string LabelMemberPath {
        set {
            _labelMemberPath = value;
            MarkDirty("LabelMemberPath");
        }
        get {
            return this._labelMemberPath;
        }
    }
    private string _legendLabelMemberPath;
    [ClientName("legendLabelMemberPath")]
    public string LegendLabelMemberPath {
        set {
            _legendLabelMemberPath = value;
            MarkDirty("LegendLabelMemberPath");
        }
        get {
            return this._legendLabelMemberPath;
        }
    }
    private string _labelsPosition;
    [ClientName("labelsPosition")]
    public string LabelsPosition {
        set {
            _labelsPosition = value;
            MarkDirty("LabelsPosition");
        }
        get {
            return this._labelsPosition;
        }
    }
    private string _labelOuterColor;
    [ClientName("labelOuterColor")]
    public string LabelOuterColor {
        set {
            _labelOuterColor = value;
            MarkDirty("LabelOuterColor");
        }
        get {
            return this._labelOuterColor;
        }
    }
    private string _labelInnerColor;
    [ClientName("labelInnerColor")]
    public string LabelInnerColor {
        set {
            _labelInnerColor = value;
            MarkDirty("LabelInnerColor");
        }
        get {
            return this._labelInnerColor;
        }
    }
    /// <summary>
    /// This has a public setter and marks dirty like any other property. Nothing in this class
    /// keeps it in step with LabelOuterColor.
    /// </summary>
    private string _actualLabelOuterColor;
    [ClientName("actualLabelOuterColor")]
    public string ActualLabelOuterColor {
        set {
            _actualLabelOuterColor = value;
            MarkDirty("ActualLabelOuterColor");
        }
        get {
            return this._actualLabelOuterColor;
        }
    }
    /// <summary>
    /// As with ActualLabelOuterColor, this is set independently of LabelInnerColor.
    /// </summary>
    private string _actualLabelInnerColor;
    [ClientName("actualLabelInnerColor")]
    public string ActualLabelInnerColor {
        set {
            _actualLabelInnerColor = value;
            MarkDirty("ActualLabelInnerColor");
        }
        get {
            return this._actualLabelInnerColor;
        }
    }
    private string _leaderLineVisibility;
    [ClientName("leaderLineVisibility")]
    public string LeaderLineVisibility {
        set {
            _leaderLineVisibility = value;
            MarkDirty("LeaderLineVisibility");
        }
        get {
            return this._leaderLineVisibility;
        }
    }
    private string _leaderLineType;
    [ClientName("leaderLineType")]
    public string LeaderLineType {
        set {
            _leaderLineType = value;
            MarkDirty("LeaderLineType");
        }
        get {
            return this._leaderLineType;
        }
    }
    private double _leaderLineMargin;
    [ClientName("leaderLineMargin")]
    public double LeaderLineMargin {
        set {
            _leaderLineMargin = value;
            MarkDirty("LeaderLineMargin");
        }
        get {
            return this._leaderLineMargin;
        }
    }
    /// <summary>
    /// No range is enforced here. Any double, including 0, negative values or NaN, is stored and
    /// marked dirty as given.
    /// </summary>
    private double _othersCategoryThreshold;
    [ClientName("othersCategoryThreshold")]
    public double OthersCategoryThreshold {
        set {
            _othersCategoryThreshold = value;
            MarkDirty("OthersCategoryThreshold");
        }
        get {
            return this._othersCategoryThreshold;
        }
    }
    private string _othersCategoryType;
    [ClientName("othersCategoryType")]
    public string OthersCategoryType {
        set {
            _othersCategoryType = value;
            MarkDirty("OthersCategoryType");
        }
        get {
            return this._othersCategoryType;
        }
    }
    private string _othersCategoryText;
    [ClientName("othersCategoryText")]
    public string OthersCategoryText {
        set {
            _othersCategoryText = value;
            MarkDirty("OthersCategoryText");
        }
        get {
            return this._othersCategoryText;
        }
    }
    private double _explodedRadius;
    [ClientName("explodedRadius")]
    public double ExplodedRadius {
        set {
            _explodedRadius = value;
            MarkDirty("ExplodedRadius");
        }
        get {
            return this._explodedRadius;
        }
    }
    private double _radiusFactor;
    [ClientName("radiusFactor")]
    public double RadiusFactor {
        set {
            _radiusFactor = value;
            MarkDirty("RadiusFactor");
        }
        get {
            return this._radiusFactor;
        }
    }
    /// <summary>
    /// This and AllowSliceExplosion are separate flags. Setting one does not change the other, and
    /// neither setter touches ExplodedSlices.
    /// </summary>
    private bool _allowSliceSelection;
    [ClientName("allowSliceSelection")]
    public bool AllowSliceSelection {
        set {
            _allowSliceSelection = value;
            MarkDirty("AllowSliceSelection");
        }
        get {
            return this._allowSliceSelection;
        }
    }
    private bool _allowSliceExplosion;
    [ClientName("allowSliceExplosion")]
    public bool AllowSliceExplosion {
        set {
            _allowSliceExplosion = value;
            MarkDirty("AllowSliceExplosion");
        }
        get {
            return this._allowSliceExplosion;
        }
    }
    /// <summary>
    /// Only the array reference is stored. Changing elements of the same array in place bypasses
    /// the setter, so MarkDirty is never called for that change. To have it marked, assign a new
    /// array. The same applies to every array-typed property in this class.
    /// </summary>
    private int[] _explodedSlices;
    [ClientName("explodedSlices")]
    public int[] ExplodedSlices {
        set {
            _explodedSlices = value;
            MarkDirty("ExplodedSlices");
        }
        get {
            return this._explodedSlices;
        }
    }
    private string _legendRef;
    [ClientName("legendRef")]
    public string LegendRef {
        set {
            _legendRef = value;
            MarkDirty("LegendRef");
        }
        get {
            return this._legendRef;
        }
    }
    private double _labelExtent;
    [ClientName("labelExtent")]
    public double LabelExtent {
        set {
            _labelExtent = value;
            MarkDirty("LabelExtent");
        }
        get {
            return this._labelExtent;
        }
    }
    private double _startAngle;
    [ClientName("startAngle")]
    public double StartAngle {
        set {
            _startAngle = value;
            MarkDirty("StartAngle");
        }
        get {
            return this._startAngle;
        }
    }
    private string _sweepDirection;
    [ClientName("sweepDirection")]
    public string SweepDirection {
        set {
            _sweepDirection = value;
            MarkDirty("SweepDirection");
        }
        get {
            return this._sweepDirection;
        }
    }
    private string _othersCategoryFill;
    [ClientName("othersCategoryFill")]
    public string OthersCategoryFill {
        set {
            _othersCategoryFill = value;
            MarkDirty("OthersCategoryFill");
        }
        get {
            return this._othersCategoryFill;
        }
    }
    private string _othersCategoryStroke;
    [ClientName("othersCategoryStroke")]
    public string OthersCategoryStroke {
        set {
            _othersCategoryStroke = value;
            MarkDirty("OthersCategoryStroke");
        }
        get {
            return this._othersCategoryStroke;
        }
    }
    private double _othersCategoryStrokeThickness;
    [ClientName("othersCategoryStrokeThickness")]
    public double OthersCategoryStrokeThickness {
        set {
            _othersCategoryStrokeThickness = value;
            MarkDirty("OthersCategoryStrokeThickness");
        }
        get {
            return this._othersCategoryStrokeThickness;
        }
    }
    private double _othersCategoryOpacity;
    [ClientName("othersCategoryOpacity")]
    public double OthersCategoryOpacity {
        set {
            _othersCategoryOpacity = value;
            MarkDirty("OthersCategoryOpacity");
        }
        get {
            return this._othersCategoryOpacity;
        }
    }
    private string _selectedSliceFill;
    [ClientName("selectedSliceFill")]
    public string SelectedSliceFill {
        set {
            _selectedSliceFill = value;
            MarkDirty("SelectedSliceFill");
        }
        get {
            return this._selectedSliceFill;
        }
    }
    private string _selectedSliceStroke;
    [ClientName("selectedSliceStroke")]
    public string SelectedSliceStroke {
        set {
            _selectedSliceStroke = value;
            MarkDirty("SelectedSliceStroke");
        }
        get {
            return this._selectedSliceStroke;
        }
    }
    private double _selectedSliceStrokeThickness;
    [ClientName("selectedSliceStrokeThickness")]
    public double SelectedSliceStrokeThickness {
        set {
            _selectedSliceStrokeThickness = value;
            MarkDirty("SelectedSliceStrokeThickness");
        }
        get {
            return this._selectedSliceStrokeThickness;
        }
    }
    private double _selectedSliceOpacity;
    [ClientName("selectedSliceOpacity")]
    public double SelectedSliceOpacity {
        set {
            _selectedSliceOpacity = value;
            MarkDirty("SelectedSliceOpacity");
        }
        get {
            return this._selectedSliceOpacity;
        }
    }
    private string[] _brushes;
    [ClientName("brushes")]
    public string[] Brushes {
        set {
            _brushes = value;
            MarkDirty("Brushes");
        }
        get {
            return this._brushes;
        }
    }
    /// <summary>
    /// ActualBrushes is a separate array from Brushes. Assigning Brushes does not change it.
    /// </summary>
    private string[] _actualBrushes;
    [ClientName("actualBrushes")]
    public string[] ActualBrushes {
        set {
            _actualBrushes = value;
            MarkDirty("ActualBrushes");
        }
        get {
            return this._actualBrushes;
        }
    }
    private string[] _outlines;
    [ClientName("outlines")]
    public string[] Outlines {
        set {
            _outlines = value;
            MarkDirty("Outlines");
        }
        get {
            return this._outlines;
        }
    }
    /// <summary>
    /// ActualOutlines is a separate array from Outlines. Assigning Outlines does not change it.
    /// </summary>
    private string[] _actualOutlines;
    [ClientName("actualOutlines")]
    public string[] ActualOutlines {
        set {
            _actualOutlines = value;
            MarkDirty("ActualOutlines");
        }
        get {
            return this._actualOutlines;
        }
    }
    private string _labelFormat;
    [ClientName("labelFormat")]
    public string LabelFormat {
        set {
            _labelFormat = value;
            MarkDirty("LabelFormat");
        }
        get {
            return this._labelFormat;
        }
    }
    /// <summary>
    /// Only the array reference is kept, so replacing an element inside it is not marked dirty.
    /// </summary>
    private FormatSpecifierDescription[] _labelFormatSpecifiers;
    [ClientName("labelFormatSpecifiers")]
    public FormatSpecifierDescription[] LabelFormatSpecifiers {
        set {
            _labelFormatSpecifiers = value;
            MarkDirty("LabelFormatSpecifiers");
        }
        get {
            return this._labelFormatSpecifiers;
        }
    }
    private string _othersLabelFormat;
    [ClientName("othersLabelFormat")]
    public string OthersLabelFormat {
        set {
            _othersLabelFormat = value;
            MarkDirty("OthersLabelFormat");
        }
        get {
            return this._othersLabelFormat;
        }
    }
    /// <summary>
    /// Only the array reference is kept, so in-place edits are not marked dirty.
    /// </summary>
    private FormatSpecifierDescription[] _othersLabelFormatSpecifiers;
    [ClientName("othersLabelFormatSpecifiers")]
    public FormatSpecifierDescription[] OthersLabelFormatSpecifiers {
        set {
            _othersLabelFormatSpecifiers = value;
            MarkDirty("OthersLabelFormatSpecifiers");
        }
        get {
            return this._othersLabelFormatSpecifiers;
        }
    }
    private string _legendLabelFormat;
    [ClientName("legendLabelFormat")]
    public string LegendLabelFormat {
        set {
            _legendLabelFormat = value;
            MarkDirty("LegendLabelFormat");
        }
        get {
            return this._legendLabelFormat;
        }
    }
    /// <summary>
    /// Only the array reference is kept, so in-place edits are not marked dirty.
    /// </summary>
    private FormatSpecifierDescription[] _legendLabelFormatSpecifiers;
    [ClientName("legendLabelFormatSpecifiers")]
    public FormatSpecifierDescription[] LegendLabelFormatSpecifiers {
        set {
            _legendLabelFormatSpecifiers = value;
            MarkDirty("LegendLabelFormatSpecifiers");
        }
        get {
            return this._legendLabelFormatSpecifiers;
        }
    }
    private string _legendOthersLabelFormat;
    [ClientName("legendOthersLabelFormat")]
    public string LegendOthersLabelFormat {
        set {
            _legendOthersLabelFormat = value;
            MarkDirty("LegendOthersLabelFormat");
        }
        get {
            return this._legendOthersLabelFormat;
        }
    }
    /// <summary>
    /// Only the array reference is kept, so in-place edits are not marked dirty.
    /// </summary>
    private FormatSpecifierDescription[] _legendOthersLabelFormatSpecifiers;
    [ClientName("legendOthersLabelFormatSpecifiers")]
    public FormatSpecifierDescription[] LegendOthersLabelFormatSpecifiers {
        set {
            _legendOthersLabelFormatSpecifiers = value;
            MarkDirty("LegendOthersLabelFormatSpecifiers");
        }
        get {
            return this._legendOthersLabelFormatSpecifiers;
        }
    }
    private string _legendItemTemplateRef;
    [ClientName("legendItemTemplateRef")]
    public string LegendItemTemplateRef {
        set {
            _legendItemTemplateRef = value;
            MarkDirty("LegendItemTemplateRef");
        }
        get {
            return this._legendItemTemplateRef;
        }
    }
    private string _legendItemBadgeTemplateRef;
    [ClientName("legendItemBadgeTemplateRef")]
    public string LegendItemBadgeTemplateRef {
        set {
            _legendItemBadgeTemplateRef = value;
            MarkDirty("LegendItemBadgeTemplateRef");
        }
        get {
            return this._legendItemBadgeTemplateRef;
        }
    }
    private bool _isDragInteractionEnabled;
    [ClientName("isDragInteractionEnabled")]
    public bool IsDragInteractionEnabled {
        set {
            _isDragInteractionEnabled = value;
            MarkDirty("IsDragInteractionEnabled");
        }
        get {
            return this._isDragInteractionEnabled;
        }
    }
    private bool _isSurfaceInteractionDisabled;
    [ClientName("isSurfaceInteractionDisabled")]
    public bool IsSurfaceInteractionDisabled {
        set {
            _isSurfaceInteractionDisabled = value;
            MarkDirty("IsSurfaceInteractionDisabled");
        }
        get {
            return this._isSurfaceInteractionDisabled;
        }
    }
    private bool _shouldDisplayMockData;
    [ClientName("shouldDisplayMockData")]
    public bool ShouldDisplayMockData {
        set {
            _shouldDisplayMockData = value;
            MarkDirty("ShouldDisplayMockData");
        }
        get {
            return this._shouldDisplayMockData;
        }
    }
    private bool _shouldUseSkeletonStyleForMockData;
    [ClientName("shouldUseSkeletonStyleForMockData")]
    public bool ShouldUseSkeletonStyleForMockData {
        set {
            _shouldUseSkeletonStyleForMockData = value;
            MarkDirty("ShouldUseSkeletonStyleForMockData");
        }
        get {
            return this._shouldUseSkeletonStyleForMockData;
        }
    }
    private string _legendEmptyValuesMode;
    [ClientName("legendEmptyValuesMode")]
    public string LegendEmptyValuesMode {
        set {
            _legendEmptyValuesMode = value;
            MarkDirty("LegendEmptyValuesMode");
        }
        get {
            return this._legendEmptyValuesMode;
        }
    }
    private string _formatLabelRef;
    [ClientName("formatLabelRef")]
    public string FormatLabelRef {
        set {
            _formatLabelRef = value;
            MarkDirty("FormatLabelRef");
        }
        get {
            return this._formatLabelRef;
        }
    }
    private string _formatLegendLabelRef;
    [ClientName("formatLegendLabelRef")]
    public string FormatLegendLabelRef {
        set {
            _formatLegendLabelRef = value;
            MarkDirty("FormatLegendLabelRef");
        }
        get {
            return this._formatLegendLabelRef;
        }
    }
    private double _pixelScalingRatio;
    [ClientName("pixelScalingRatio")]
    public double PixelScalingRatio {
        set {
            _pixelScalingRatio = value;
            MarkDirty("PixelScalingRatio");
        }
        get {
            return this._pixelScalingRatio;
        }
    }
    /// <summary>
    /// This is independent of PixelScalingRatio. Setting one leaves the other at its previous
    /// value, which is 0 if never set.
    /// </summary>
    private double _actualPixelScalingRatio;
    [ClientName("actualPixelScalingRatio")]
    public double ActualPixelScalingRatio {
        set {
            _actualPixelScalingRatio = value;
            MarkDirty("ActualPixelScalingRatio");
        }
        get {
            return this._actualPixelScalingRatio;
        }
    }
    private string _selectionMode;
    [ClientName("selectionMode")]
    public string SelectionMode {
        set {
            _selectionMode = value;
            MarkDirty("SelectionMode");
        }
        get {
            return this._selectionMode;
        }
    }
    /// <summary>
    /// SelectedItem is stored as a plain object with no type or equality check. Setting it leaves
    /// SelectedItems untouched, and setting SelectedItems leaves it untouched too.
    /// </summary>
    private object _selectedItem;
    [ClientName("selectedItem")]
    public object SelectedItem {
        set {
            _selectedItem = value;
            MarkDirty("SelectedItem");
        }
        get {
            return this._selectedItem;
        }
    }
    /// <summary>
    /// Like the other arrays, editing this array in place calls no setter and marks nothing dirty.
    /// </summary>
    private object[] _selectedItems;
    [ClientName("selectedItems")]
    public object[] SelectedItems {
        set {
            _selectedItems = value;
            MarkDirty("SelectedItems");
        }
        get {
            return this._selectedItems;
        }
    }
    private string _textStyle;
    [ClientName("textStyle")]
    public string TextStyle {
        set {
            _textStyle = value;
            MarkDirty("TextStyle");
        }
        get {
            return this._textStyle;
        }
    }
    /// <summary>
    /// The backing field is named _labelClick, but the dirty key is "LabelClickRef", taken from the
    /// property name. When editing, match the MarkDirty string to the property, not the field. The
    /// event-ref properties from here to SliceHoverRef carry NativeProperty as well as ClientName,
    /// unlike the plain settings above.
    /// </summary>
    private string _labelClick;
    [NativeProperty]
    [ClientName("labelClickRef")]
    public string LabelClickRef {
        set {
            _labelClick = value;
            MarkDirty("LabelClickRef");
        }
        get {
            return this._labelClick;
        }
    }
    /// <summary>
    /// The backing field drops the "Ref" suffix, but the dirty key keeps it, matching the property
    /// name.
    /// </summary>
    private string _selectedItemChanging;
    [NativeProperty]
    [ClientName("selectedItemChangingRef")]
    public string SelectedItemChangingRef {
        set {
            _selectedItemChanging = value;
            MarkDirty("SelectedItemChangingRef");
        }
        get {
            return this._selectedItemChanging;
        }
    }
    /// <summary>
    /// The backing field drops the "Ref" suffix, but the dirty key keeps it, matching the property
    /// name.
    /// </summary>
    private string _selectedItemsChanging;
    [NativeProperty]
    [ClientName("selectedItemsChangingRef")]
    public string SelectedItemsChangingRef {
        set {
            _selectedItemsChanging = value;
            MarkDirty("SelectedItemsChangingRef");
        }
        get {
            return this._selectedItemsChanging;
        }
    }
    /// <summary>
    /// The backing field drops the "Ref" suffix, but the dirty key keeps it, matching the property
    /// name.
    /// </summary>
    private string _selectedItemChanged;
    [NativeProperty]
    [ClientName("selectedItemChangedRef")]
    public string SelectedItemChangedRef {
        set {
            _selectedItemChanged = value;
            MarkDirty("SelectedItemChangedRef");
        }
        get {
            return this._selectedItemChanged;
        }
    }
    /// <summary>
    /// The backing field drops the "Ref" suffix, but the dirty key keeps it, matching the property
    /// name.
    /// </summary>
    private string _selectedItemsChanged;
    [NativeProperty]
    [ClientName("selectedItemsChangedRef")]
    public string SelectedItemsChangedRef {
        set {
            _selectedItemsChanged = value;
            MarkDirty("SelectedItemsChangedRef");
        }
        get {
            return this._selectedItemsChanged;
        }
    }
    /// <summary>
    /// The backing field drops the "Ref" suffix, but the dirty key keeps it, matching the property
    /// name.
    /// </summary>
    private string _sliceClick;
    [NativeProperty]
    [ClientName("sliceClickRef")]
    public string SliceClickRef {
        set {
            _sliceClick = value;
            MarkDirty("SliceClickRef");
        }
        get {
            return this._sliceClick;
        }
    }
    private string _sliceEnter;
    [NativeProperty]
    [ClientName("sliceEnterRef")]
    public string SliceEnterRef {
        set {
            _sliceEnter = value;
            MarkDirty("SliceEnterRef");
        }
        get {
            return this._sliceEnter;
        }
    }
    private string _sliceLeave;
    [NativeProperty]
    [ClientName("sliceLeaveRef")]
    public string SliceLeaveRef {
        set {
            _sliceLeave = value;
            MarkDirty("SliceLeaveRef");
        }
        get {
            return this._sliceLeave;
        }
    }
    private string _sliceHover;
    [NativeProperty]
    [ClientName("sliceHoverRef")]
    public string SliceHoverRef {
        set {
            _sliceHover = value;
            MarkDirty("SliceHoverRef");
        }
        get {
            return this._sliceHover;
        }
    }
    private string _tooltipTemplateRef;
    [ClientName("tooltipTemplateRef")]
    public string TooltipTemplateRef {
        set {
            _tooltipTemplateRef = value;
            MarkDirty("TooltipTemplateRef");
        }
        get {
            return this._tooltipTemplateRef;
        }
    }
    /// <summary>
    /// FontFamily, FontSize, FontWeight and FontStyle carry no ClientName attribute, unlike every
    /// property above. They still mark themselves dirty under their property names.
    /// </summary>
    private string _fontFamily;
    public string FontFamily {
        set {
            _fontFamily = value;
            MarkDirty("FontFamily");
        }
        get {
            return this._fontFamily;
        }
    }
    private double _fontSize;
    public double FontSize {
        set {
            _fontSize = value;
            MarkDirty("FontSize");
        }
        get {
            return this._fontSize;
        }
    }
    private string _fontWeight;
    public string FontWeight {
        set {
            _fontWeight = value;
            MarkDirty("FontWeight");
        }
        get {
            return this._fontWeight;
        }
    }
    private string _fontStyle;
    public string FontStyle {
        set {
            _fontStyle = value;
            MarkDirty("FontStyle");
        }
        get {
            return this._fontStyle;
        }
    }
}
