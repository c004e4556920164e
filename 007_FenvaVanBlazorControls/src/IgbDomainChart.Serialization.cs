using Microsoft.AspNetCore.Components;

namespace FenvaVan.Blazor.Controls
{

    /// <summary>
    /// IgbDomainChart
    /// </summary>
    public partial class IgbDomainChart : BaseRendererControl
    {

        #region --- public members

        /// <summary>
        /// Serializes the current instance using the provided serializer.
        /// </summary>
        /// <param name="ser">The serializer used to serialize the properties of the current instance.</param>
        internal override void SerializeCore(RendererSerializer ser)
        {
            // The base class adds its own dirty properties first, so they come before every key
            // this override adds. Calling base later would change the order of keys but not which
            // ones are sent.
            base.SerializeCore(ser);

            // Every block follows the same rule. A key is added only when its property is marked
            // dirty, so an unchanged setting adds nothing and its value on the browser side is
            // left as it was. The flag is looked up by this name string, so renaming a property
            // means changing the string here as well.
            if (IsPropDirty("PixelScalingRatio"))
            {
                // The wire key is the camel-cased property name. It must match the key the
                // browser-side renderer reads, or the value is sent but never applied.
                ser.AddNumberProp("pixelScalingRatio", _pixelScalingRatio);
            }
            // The title and subtitle margins are four separate numbers, each with its own flag.
            // Changing one side adds only that side's key, not all four.
            if (IsPropDirty("TitleLeftMargin"))
            {
                ser.AddNumberProp("titleLeftMargin", _titleLeftMargin);
            }
            if (IsPropDirty("TitleRightMargin"))
            {
                ser.AddNumberProp("titleRightMargin", _titleRightMargin);
            }
            if (IsPropDirty("TitleTopMargin"))
            {
                ser.AddNumberProp("titleTopMargin", _titleTopMargin);
            }
            if (IsPropDirty("TitleBottomMargin"))
            {
                ser.AddNumberProp("titleBottomMargin", _titleBottomMargin);
            }
            if (IsPropDirty("SubtitleLeftMargin"))
            {
                ser.AddNumberProp("subtitleLeftMargin", _subtitleLeftMargin);
            }
            if (IsPropDirty("SubtitleTopMargin"))
            {
                ser.AddNumberProp("subtitleTopMargin", _subtitleTopMargin);
            }
            if (IsPropDirty("SubtitleRightMargin"))
            {
                ser.AddNumberProp("subtitleRightMargin", _subtitleRightMargin);
            }
            if (IsPropDirty("SubtitleBottomMargin"))
            {
                ser.AddNumberProp("subtitleBottomMargin", _subtitleBottomMargin);
            }
            if (IsPropDirty("SubtitleTextColor"))
            {
                // Colors are added as strings unchanged, with no parsing or validation in this
                // method.
                ser.AddStringProp("subtitleTextColor", _subtitleTextColor);
            }
            if (IsPropDirty("TitleTextColor"))
            {
                ser.AddStringProp("titleTextColor", _titleTextColor);
            }
            if (IsPropDirty("LeftMargin"))
            {
                ser.AddNumberProp("leftMargin", _leftMargin);
            }
            if (IsPropDirty("TopMargin"))
            {
                ser.AddNumberProp("topMargin", _topMargin);
            }
            if (IsPropDirty("RightMargin"))
            {
                ser.AddNumberProp("rightMargin", _rightMargin);
            }
            if (IsPropDirty("BottomMargin"))
            {
                ser.AddNumberProp("bottomMargin", _bottomMargin);
            }
            // The main transition duration and the highlighting, selection and focus durations are
            // independent keys. Each one is added only when its own property changes.
            if (IsPropDirty("TransitionDuration"))
            {
                ser.AddNumberProp("transitionDuration", _transitionDuration);
            }
            if (IsPropDirty("TransitionEasingFunctionRef"))
            {
                // This key holds a reference name for an easing function, sent as a string rather
                // than as a function.
                ser.AddStringProp("transitionEasingFunctionRef", _transitionEasingFunctionRef);
            }
            if (IsPropDirty("HighlightingTransitionDuration"))
            {
                ser.AddNumberProp("highlightingTransitionDuration", _highlightingTransitionDuration);
            }
            if (IsPropDirty("SelectionTransitionDuration"))
            {
                ser.AddNumberProp("selectionTransitionDuration", _selectionTransitionDuration);
            }
            if (IsPropDirty("FocusTransitionDuration"))
            {
                ser.AddNumberProp("focusTransitionDuration", _focusTransitionDuration);
            }
            if (IsPropDirty("SubtitleTextStyle"))
            {
                ser.AddStringProp("subtitleTextStyle", _subtitleTextStyle);
            }
            if (IsPropDirty("TitleTextStyle"))
            {
                ser.AddStringProp("titleTextStyle", _titleTextStyle);
            }
            if (IsPropDirty("DataToolTipGroupingMode"))
            {
                // Enum values go through AddEnumProp, so the enum type decides how each value is
                // written.
                ser.AddEnumProp("dataToolTipGroupingMode", _dataToolTipGroupingMode);
            }
            if (IsPropDirty("DataToolTipPositionOffsetX"))
            {
                // The tooltip offsets are split into X and Y keys, and each has its own dirty
                // flag. Moving the tooltip only horizontally adds just the X key.
                ser.AddNumberProp("dataToolTipPositionOffsetX", _dataToolTipPositionOffsetX);
            }
            if (IsPropDirty("DataToolTipPositionOffsetY"))
        	{
            	ser.AddNumberProp("dataToolTipPositionOffsetY", _dataToolTipPositionOffsetY);
        	}
            if (IsPropDirty("DataToolTipDefaultPositionOffsetX"))
        	{
            	ser.AddNumberProp("dataToolTipDefaultPositionOffsetX", _dataToolTipDefaultPositionOffsetX);
        	}
            if (IsPropDirty("DataToolTipDefaultPositionOffsetY"))
        	{
            	ser.AddNumberProp("dataToolTipDefaultPositionOffsetY", _dataToolTipDefaultPositionOffsetY);
        	}
            if (IsPropDirty("DataToolTipGroupedPositionModeX"))
            {
                ser.AddEnumProp("dataToolTipGroupedPositionModeX", _dataToolTipGroupedPositionModeX);
            }
            if (IsPropDirty("DataToolTipGroupedPositionModeY"))
            {
                ser.AddEnumProp("dataToolTipGroupedPositionModeY", _dataToolTipGroupedPositionModeY);
            }
            if (IsPropDirty("DataToolTipShouldUpdateWhenSeriesDataChanges"))
            {
                ser.AddBooleanProp("dataToolTipShouldUpdateWhenSeriesDataChanges", _dataToolTipShouldUpdateWhenSeriesDataChanges);
            }
            if (IsPropDirty("DataToolTipIncludedSeries"))
            {
                // The included and excluded series and column lists are added as whole arrays
                // whenever they change.
                ser.AddArrayProp("dataToolTipIncludedSeries", _dataToolTipIncludedSeries);
            }
            if (IsPropDirty("DataToolTipExcludedSeries"))
            {
                ser.AddArrayProp("dataToolTipExcludedSeries", _dataToolTipExcludedSeries);
            }
            if (IsPropDirty("DataToolTipIncludedColumns"))
            {
                ser.AddArrayProp("dataToolTipIncludedColumns", _dataToolTipIncludedColumns);
            }
            if (IsPropDirty("DataToolTipExcludedColumns"))
            {
                ser.AddArrayProp("dataToolTipExcludedColumns", _dataToolTipExcludedColumns);
            }
            // The value format settings are added one by one. A format change that touches several
            // of them adds only the keys that were actually marked dirty.
            if (IsPropDirty("DataToolTipValueFormatAbbreviation"))
            {
                ser.AddEnumProp("dataToolTipValueFormatAbbreviation", _dataToolTipValueFormatAbbreviation);
            }
            // The maximum and minimum fraction digits are independent keys. This method does not
            // check that the minimum is no greater than the maximum.
            if (IsPropDirty("DataToolTipValueFormatMaxFractions"))
            {
                ser.AddNumberProp("dataToolTipValueFormatMaxFractions", _dataToolTipValueFormatMaxFractions);
            }
            if (IsPropDirty("DataToolTipValueFormatMinFractions"))
            {
                ser.AddNumberProp("dataToolTipValueFormatMinFractions", _dataToolTipValueFormatMinFractions);
            }
            if (IsPropDirty("DataToolTipValueFormatMode"))
            {
                ser.AddEnumProp("dataToolTipValueFormatMode", _dataToolTipValueFormatMode);
            }
            if (IsPropDirty("DataToolTipValueFormatCulture"))
            {
                ser.AddStringProp("dataToolTipValueFormatCulture", _dataToolTipValueFormatCulture);
            }
            if (IsPropDirty("DataToolTipValueFormatUseGrouping"))
            {
                ser.AddBooleanProp("dataToolTipValueFormatUseGrouping", _dataToolTipValueFormatUseGrouping);
            }
            if (IsPropDirty("DataToolTipValueFormatString"))
            {
                ser.AddStringProp("dataToolTipValueFormatString", _dataToolTipValueFormatString);
            }
            if (IsPropDirty("DataToolTipValueFormatSpecifiers"))
            {
                var theVal = _dataToolTipValueFormatSpecifiers;
                // The explicit cast throws InvalidCastException at run time if the field holds any
                // other collection type. A null field casts to null without throwing.
                ser.AddCollectionProp<IgbFormatSpecifier>("dataToolTipValueFormatSpecifiers", (IgbFormatSpecifierCollection)theVal);
            }
            if (IsPropDirty("DataToolTipValueRowMarginBottom"))
            {
                ser.AddNumberProp("dataToolTipValueRowMarginBottom", _dataToolTipValueRowMarginBottom);
            }
            if (IsPropDirty("DataToolTipValueRowMarginLeft"))
            {
                ser.AddNumberProp("dataToolTipValueRowMarginLeft", _dataToolTipValueRowMarginLeft);
            }
            if (IsPropDirty("DataToolTipValueRowMarginRight"))
            {
                ser.AddNumberProp("dataToolTipValueRowMarginRight", _dataToolTipValueRowMarginRight);
            }
            if (IsPropDirty("DataToolTipValueRowMarginTop"))
            {
                ser.AddNumberProp("dataToolTipValueRowMarginTop", _dataToolTipValueRowMarginTop);
            }
            // The properties ending in Ref carry handler references as strings. The string is
            // added under the matching camel-cased key whenever the reference changes.
            if (IsPropDirty("SeriesAddedRef"))
            {
                ser.AddStringProp("seriesAddedRef", _seriesAddedRef);
            }
            if (IsPropDirty("SeriesRemovedRef"))
            {
                ser.AddStringProp("seriesRemovedRef", _seriesRemovedRef);
            }
            if (IsPropDirty("SeriesPointerEnterRef"))
            {
                ser.AddStringProp("seriesPointerEnterRef", _seriesPointerEnterRef);
            }
            if (IsPropDirty("SeriesPointerLeaveRef"))
            {
                ser.AddStringProp("seriesPointerLeaveRef", _seriesPointerLeaveRef);
            }
            if (IsPropDirty("SeriesPointerMoveRef"))
            {
                ser.AddStringProp("seriesPointerMoveRef", _seriesPointerMoveRef);
            }
            if (IsPropDirty("SeriesPointerDownRef"))
            {
                ser.AddStringProp("seriesPointerDownRef", _seriesPointerDownRef);
            }
            if (IsPropDirty("SeriesPointerUpRef"))
            {
                ser.AddStringProp("seriesPointerUpRef", _seriesPointerUpRef);
            }
            if (IsPropDirty("SeriesClickRef"))
            {
                ser.AddStringProp("seriesClickRef", _seriesClickRef);
            }
            if (IsPropDirty("PlotAreaPointerEnterRef"))
            {
                ser.AddStringProp("plotAreaPointerEnterRef", _plotAreaPointerEnterRef);
            }
            if (IsPropDirty("PlotAreaPointerLeaveRef"))
            {
                ser.AddStringProp("plotAreaPointerLeaveRef", _plotAreaPointerLeaveRef);
            }
            if (IsPropDirty("PlotAreaPointerMoveRef"))
            {
                ser.AddStringProp("plotAreaPointerMoveRef", _plotAreaPointerMoveRef);
            }
            if (IsPropDirty("PlotAreaPointerDownRef"))
            {
                ser.AddStringProp("plotAreaPointerDownRef", _plotAreaPointerDownRef);
            }
            if (IsPropDirty("PlotAreaPointerUpRef"))
            {
                ser.AddStringProp("plotAreaPointerUpRef", _plotAreaPointerUpRef);
            }
            if (IsPropDirty("CalloutStyleUpdatingRef"))
            {
                ser.AddStringProp("calloutStyleUpdatingRef", _calloutStyleUpdatingRef);
            }
            if (IsPropDirty("CalloutRenderStyleUpdatingRef"))
            {
                ser.AddStringProp("calloutRenderStyleUpdatingRef", _calloutRenderStyleUpdatingRef);
            }
            if (IsPropDirty("SelectedSeriesItemsChangedRef"))
            {
                ser.AddStringProp("selectedSeriesItemsChangedRef", _selectedSeriesItemsChangedRef);
            }
            if (IsPropDirty("FocusedSeriesItemsChangedRef"))
            {
                ser.AddStringProp("focusedSeriesItemsChangedRef", _focusedSeriesItemsChangedRef);
            }
            if (IsPropDirty("FilterStringErrorsParsingRef"))
            {
                ser.AddStringProp("filterStringErrorsParsingRef", _filterStringErrorsParsingRef);
            }
            // Value row visibility is a boolean key, separate from the value row and text margins
            // around it.
            if (IsPropDirty("DataToolTipValueRowVisible"))
            {
                ser.AddBooleanProp("dataToolTipValueRowVisible", _dataToolTipValueRowVisible);
            }
            if (IsPropDirty("DataToolTipValueTextWhenMissingData"))
            {
                // This is the text shown for missing data. An empty string is still sent when this
                // property is dirty, because only the dirty flag is checked.
                ser.AddStringProp("dataToolTipValueTextWhenMissingData", _dataToolTipValueTextWhenMissingData);
            }
            if (IsPropDirty("DataToolTipValueTextUseSeriesColors"))
            {
                ser.AddBooleanProp("dataToolTipValueTextUseSeriesColors", _dataToolTipValueTextUseSeriesColors);
            }
            // The value text margins are four separate keys, each added only when that side
            // changes.
            if (IsPropDirty("DataToolTipValueTextMarginBottom"))
            {
                ser.AddNumberProp("dataToolTipValueTextMarginBottom", _dataToolTipValueTextMarginBottom);
            }
            if (IsPropDirty("DataToolTipValueTextMarginLeft"))
            {
                ser.AddNumberProp("dataToolTipValueTextMarginLeft", _dataToolTipValueTextMarginLeft);
            }
            if (IsPropDirty("DataToolTipValueTextMarginRight"))
            {
                ser.AddNumberProp("dataToolTipValueTextMarginRight", _dataToolTipValueTextMarginRight);
            }
            if (IsPropDirty("DataToolTipValueTextMarginTop"))
            {
                ser.AddNumberProp("dataToolTipValueTextMarginTop", _dataToolTipValueTextMarginTop);
            }
            if (IsPropDirty("SeriesAddedRef"))
            {
                ser.AddStringProp("seriesAddedRef", _seriesAddedRef);
            }
            if (IsPropDirty("SeriesRemovedRef"))
            {
                ser.AddStringProp("seriesRemovedRef", _seriesRemovedRef);
            }
            if (IsPropDirty("SeriesPointerEnterRef"))
            {
                ser.AddStringProp("seriesPointerEnterRef", _seriesPointerEnterRef);
            }
            if (IsPropDirty("SeriesPointerLeaveRef"))
            {
                ser.AddStringProp("seriesPointerLeaveRef", _seriesPointerLeaveRef);
            }
            if (IsPropDirty("SeriesPointerMoveRef"))
            {
                ser.AddStringProp("seriesPointerMoveRef", _seriesPointerMoveRef);
            }
            if (IsPropDirty("SeriesPointerDownRef"))
            {
                ser.AddStringProp("seriesPointerDownRef", _seriesPointerDownRef);
            }
            if (IsPropDirty("SeriesPointerUpRef"))
            {
                ser.AddStringProp("seriesPointerUpRef", _seriesPointerUpRef);
            }
            if (IsPropDirty("SeriesClickRef"))
            {
                ser.AddStringProp("seriesClickRef", _seriesClickRef);
            }
            if (IsPropDirty("PlotAreaPointerEnterRef"))
            {
                ser.AddStringProp("plotAreaPointerEnterRef", _plotAreaPointerEnterRef);
            }
            if (IsPropDirty("PlotAreaPointerLeaveRef"))
            {
                ser.AddStringProp("plotAreaPointerLeaveRef", _plotAreaPointerLeaveRef);
            }
            if (IsPropDirty("PlotAreaPointerMoveRef"))
            {
                ser.AddStringProp("plotAreaPointerMoveRef", _plotAreaPointerMoveRef);
            }
            if (IsPropDirty("PlotAreaPointerDownRef"))
            {
                ser.AddStringProp("plotAreaPointerDownRef", _plotAreaPointerDownRef);
            }
            if (IsPropDirty("PlotAreaPointerUpRef"))
            {
                ser.AddStringProp("plotAreaPointerUpRef", _plotAreaPointerUpRef);
            }
            if (IsPropDirty("CalloutStyleUpdatingRef"))
            {
                ser.AddStringProp("calloutStyleUpdatingRef", _calloutStyleUpdatingRef);
            }
            if (IsPropDirty("CalloutRenderStyleUpdatingRef"))
            {
                ser.AddStringProp("calloutRenderStyleUpdatingRef", _calloutRenderStyleUpdatingRef);
            }
            if (IsPropDirty("SelectedSeriesItemsChangedRef"))
            {
                ser.AddStringProp("selectedSeriesItemsChangedRef", _selectedSeriesItemsChangedRef);
            }
            if (IsPropDirty("FocusedSeriesItemsChangedRef"))
            {
                ser.AddStringProp("focusedSeriesItemsChangedRef", _focusedSeriesItemsChangedRef);
            }
            if (IsPropDirty("FilterStringErrorsParsingRef"))
            {
                ser.AddStringProp("filterStringErrorsParsingRef", _filterStringErrorsParsingRef);
            }
            // The value text color and font settings are independent keys. Changing only the font
            // size adds only dataToolTipValueTextFontSize.
            if (IsPropDirty("DataToolTipValueTextColor"))
            {
                ser.AddStringProp("dataToolTipValueTextColor", _dataToolTipValueTextColor);
            }
            if (IsPropDirty("DataToolTipValueTextFontFamily"))
            {
                ser.AddStringProp("dataToolTipValueTextFontFamily", _dataToolTipValueTextFontFamily);
            }
            if (IsPropDirty("DataToolTipValueTextFontSize"))
            {
                ser.AddNumberProp("dataToolTipValueTextFontSize", _dataToolTipValueTextFontSize);
            }
            if (IsPropDirty("DataToolTipValueTextFontStyle"))
            {
                ser.AddStringProp("dataToolTipValueTextFontStyle", _dataToolTipValueTextFontStyle);
            }
            if (IsPropDirty("DataToolTipValueTextFontWeight"))
            {
                ser.AddStringProp("dataToolTipValueTextFontWeight", _dataToolTipValueTextFontWeight);
            }
            // The header format string, specifiers, culture, date and time settings are each sent
            // on their own. This method does not combine or check them against each other.
            if (IsPropDirty("DataToolTipHeaderFormatString"))
            {
                ser.AddStringProp("dataToolTipHeaderFormatString", _dataToolTipHeaderFormatString);
            }
            if (IsPropDirty("DataToolTipHeaderFormatSpecifiers"))
            {
                var theVal = _dataToolTipHeaderFormatSpecifiers;
                // The cast rule is the same as for the value format specifiers. Another collection
                // type throws InvalidCastException here, and null passes through as null.
                ser.AddCollectionProp<IgbFormatSpecifier>("dataToolTipHeaderFormatSpecifiers", (IgbFormatSpecifierCollection)theVal);
            }
            if (IsPropDirty("DataToolTipHeaderFormatCulture"))
            {
                ser.AddStringProp("dataToolTipHeaderFormatCulture", _dataToolTipHeaderFormatCulture);
            }
            // The date and time header formats are enum keys, written through AddEnumProp.
            if (IsPropDirty("DataToolTipHeaderFormatDate"))
            {
                ser.AddEnumProp("dataToolTipHeaderFormatDate", _dataToolTipHeaderFormatDate);
            }
            if (IsPropDirty("DataToolTipHeaderFormatTime"))
            {
                ser.AddEnumProp("dataToolTipHeaderFormatTime", _dataToolTipHeaderFormatTime);
            }
            if (IsPropDirty("DataToolTipHeaderText"))
            {
                ser.AddStringProp("dataToolTipHeaderText", _dataToolTipHeaderText);
            }
            if (IsPropDirty("DataToolTipHeaderTextColor"))
            {
                ser.AddStringProp("dataToolTipHeaderTextColor", _dataToolTipHeaderTextColor);
            }
            // The header text margins and header row margins are separate groups of keys. One
            // group does not imply the other.
            if (IsPropDirty("DataToolTipHeaderTextMarginBottom"))
            {
                ser.AddNumberProp("dataToolTipHeaderTextMarginBottom", _dataToolTipHeaderTextMarginBottom);
            }
            if (IsPropDirty("DataToolTipHeaderTextMarginLeft"))
            {
                ser.AddNumberProp("dataToolTipHeaderTextMarginLeft", _dataToolTipHeaderTextMarginLeft);
            }
            if (IsPropDirty("DataToolTipHeaderTextMarginRight"))
            {
                ser.AddNumberProp("dataToolTipHeaderTextMarginRight", _dataToolTipHeaderTextMarginRight);
            }
            if (IsPropDirty("DataToolTipHeaderTextMarginTop"))
            {
                ser.AddNumberProp("dataToolTipHeaderTextMarginTop", _dataToolTipHeaderTextMarginTop);
            }
            if (IsPropDirty("SeriesAddedRef"))
            {
                ser.AddStringProp("seriesAddedRef", _seriesAddedRef);
            }
            if (IsPropDirty("SeriesRemovedRef"))
            {
                ser.AddStringProp("seriesRemovedRef", _seriesRemovedRef);
            }
            if (IsPropDirty("SeriesPointerEnterRef"))
            {
                ser.AddStringProp("seriesPointerEnterRef", _seriesPointerEnterRef);
            }
            if (IsPropDirty("SeriesPointerLeaveRef"))
            {
                ser.AddStringProp("seriesPointerLeaveRef", _seriesPointerLeaveRef);
            }
            if (IsPropDirty("SeriesPointerMoveRef"))
            {
                ser.AddStringProp("seriesPointerMoveRef", _seriesPointerMoveRef);
            }
            if (IsPropDirty("SeriesPointerDownRef"))
            {
                ser.AddStringProp("seriesPointerDownRef", _seriesPointerDownRef);
            }
            if (IsPropDirty("SeriesPointerUpRef"))
            {
                ser.AddStringProp("seriesPointerUpRef", _seriesPointerUpRef);
            }
            if (IsPropDirty("SeriesClickRef"))
            {
                ser.AddStringProp("seriesClickRef", _seriesClickRef);
            }
            if (IsPropDirty("PlotAreaPointerEnterRef"))
            {
                ser.AddStringProp("plotAreaPointerEnterRef", _plotAreaPointerEnterRef);
            }
            if (IsPropDirty("PlotAreaPointerLeaveRef"))
            {
                ser.AddStringProp("plotAreaPointerLeaveRef", _plotAreaPointerLeaveRef);
            }
            if (IsPropDirty("PlotAreaPointerMoveRef"))
            {
                ser.AddStringProp("plotAreaPointerMoveRef", _plotAreaPointerMoveRef);
            }
            if (IsPropDirty("PlotAreaPointerDownRef"))
            {
                ser.AddStringProp("plotAreaPointerDownRef", _plotAreaPointerDownRef);
            }
            if (IsPropDirty("PlotAreaPointerUpRef"))
            {
                ser.AddStringProp("plotAreaPointerUpRef", _plotAreaPointerUpRef);
            }
            if (IsPropDirty("CalloutStyleUpdatingRef"))
            {
                ser.AddStringProp("calloutStyleUpdatingRef", _calloutStyleUpdatingRef);
            }
            if (IsPropDirty("CalloutRenderStyleUpdatingRef"))
            {
                ser.AddStringProp("calloutRenderStyleUpdatingRef", _calloutRenderStyleUpdatingRef);
            }
            if (IsPropDirty("SelectedSeriesItemsChangedRef"))
            {
                ser.AddStringProp("selectedSeriesItemsChangedRef", _selectedSeriesItemsChangedRef);
            }
            if (IsPropDirty("FocusedSeriesItemsChangedRef"))
            {
                ser.AddStringProp("focusedSeriesItemsChangedRef", _focusedSeriesItemsChangedRef);
            }
            if (IsPropDirty("FilterStringErrorsParsingRef"))
            {
                ser.AddStringProp("filterStringErrorsParsingRef", _filterStringErrorsParsingRef);
            }
            if (IsPropDirty("DataToolTipHeaderRowMarginBottom"))
            {
                ser.AddNumberProp("dataToolTipHeaderRowMarginBottom", _dataToolTipHeaderRowMarginBottom);
            }
            if (IsPropDirty("DataToolTipHeaderRowMarginLeft"))
            {
                ser.AddNumberProp("dataToolTipHeaderRowMarginLeft", _dataToolTipHeaderRowMarginLeft);
            }
            if (IsPropDirty("DataToolTipHeaderRowMarginRight"))
            {
                ser.AddNumberProp("dataToolTipHeaderRowMarginRight", _dataToolTipHeaderRowMarginRight);
            }
            if (IsPropDirty("DataToolTipHeaderRowMarginTop"))
            {
                ser.AddNumberProp("dataToolTipHeaderRowMarginTop", _dataToolTipHeaderRowMarginTop);
            }
            if (IsPropDirty("SeriesAddedRef"))
            {
                ser.AddStringProp("seriesAddedRef", _seriesAddedRef);
            }
            if (IsPropDirty("SeriesRemovedRef"))
            {
                ser.AddStringProp("seriesRemovedRef", _seriesRemovedRef);
            }
            if (IsPropDirty("SeriesPointerEnterRef"))
            {
                ser.AddStringProp("seriesPointerEnterRef", _seriesPointerEnterRef);
            }
            if (IsPropDirty("SeriesPointerLeaveRef"))
            {
                ser.AddStringProp("seriesPointerLeaveRef", _seriesPointerLeaveRef);
            }
            if (IsPropDirty("SeriesPointerMoveRef"))
            {
                ser.AddStringProp("seriesPointerMoveRef", _seriesPointerMoveRef);
            }
            if (IsPropDirty("SeriesPointerDownRef"))
            {
                ser.AddStringProp("seriesPointerDownRef", _seriesPointerDownRef);
            }
            if (IsPropDirty("SeriesPointerUpRef"))
            {
                ser.AddStringProp("seriesPointerUpRef", _seriesPointerUpRef);
            }
            if (IsPropDirty("SeriesClickRef"))
            {
                ser.AddStringProp("seriesClickRef", _seriesClickRef);
            }
            if (IsPropDirty("PlotAreaPointerEnterRef"))
            {
                ser.AddStringProp("plotAreaPointerEnterRef", _plotAreaPointerEnterRef);
            }
            if (IsPropDirty("PlotAreaPointerLeaveRef"))
            {
                ser.AddStringProp("plotAreaPointerLeaveRef", _plotAreaPointerLeaveRef);
            }
            if (IsPropDirty("PlotAreaPointerMoveRef"))
            {
                ser.AddStringProp("plotAreaPointerMoveRef", _plotAreaPointerMoveRef);
            }
            if (IsPropDirty("PlotAreaPointerDownRef"))
            {
                ser.AddStringProp("plotAreaPointerDownRef", _plotAreaPointerDownRef);
            }
            if (IsPropDirty("PlotAreaPointerUpRef"))
            {
                ser.AddStringProp("plotAreaPointerUpRef", _plotAreaPointerUpRef);
            }
            if (IsPropDirty("CalloutStyleUpdatingRef"))
            {
                ser.AddStringProp("calloutStyleUpdatingRef", _calloutStyleUpdatingRef);
            }
            if (IsPropDirty("CalloutRenderStyleUpdatingRef"))
            {
                ser.AddStringProp("calloutRenderStyleUpdatingRef", _calloutRenderStyleUpdatingRef);
            }
            if (IsPropDirty("SelectedSeriesItemsChangedRef"))
            {
                ser.AddStringProp("selectedSeriesItemsChangedRef", _selectedSeriesItemsChangedRef);
            }
            if (IsPropDirty("FocusedSeriesItemsChangedRef"))
            {
                ser.AddStringProp("focusedSeriesItemsChangedRef", _focusedSeriesItemsChangedRef);
            }
            if (IsPropDirty("FilterStringErrorsParsingRef"))
            {
                ser.AddStringProp("filterStringErrorsParsingRef", _filterStringErrorsParsingRef);
            }
            // Header row visibility is sent independently of the header text and its styling.
            if (IsPropDirty("DataToolTipHeaderRowVisible"))
            {
                ser.AddBooleanProp("dataToolTipHeaderRowVisible", _dataToolTipHeaderRowVisible);
            }
            if (IsPropDirty("DataToolTipHeaderTextFontFamily"))
            {
                ser.AddStringProp("dataToolTipHeaderTextFontFamily", _dataToolTipHeaderTextFontFamily);
            }
            if (IsPropDirty("DataToolTipHeaderTextFontSize"))
            {
                ser.AddNumberProp("dataToolTipHeaderTextFontSize", _dataToolTipHeaderTextFontSize);
            }
            if (IsPropDirty("DataToolTipHeaderTextFontStyle"))
            {
                ser.AddStringProp("dataToolTipHeaderTextFontStyle", _dataToolTipHeaderTextFontStyle);
            }
            if (IsPropDirty("DataToolTipHeaderTextFontWeight"))
            {
                ser.AddStringProp("dataToolTipHeaderTextFontWeight", _dataToolTipHeaderTextFontWeight);
            }
            // The group text color, margins and fonts follow the same one-key-per-property rule as
            // the header.
            if (IsPropDirty("DataToolTipGroupTextColor"))
            {
                ser.AddStringProp("dataToolTipGroupTextColor", _dataToolTipGroupTextColor);
            }
            if (IsPropDirty("DataToolTipGroupTextMarginBottom"))
            {
                ser.AddNumberProp("dataToolTipGroupTextMarginBottom", _dataToolTipGroupTextMarginBottom);
            }
            if (IsPropDirty("DataToolTipGroupTextMarginLeft"))
            {
                ser.AddNumberProp("dataToolTipGroupTextMarginLeft", _dataToolTipGroupTextMarginLeft);
            }
            if (IsPropDirty("DataToolTipGroupTextMarginRight"))
            {
                ser.AddNumberProp("dataToolTipGroupTextMarginRight", _dataToolTipGroupTextMarginRight);
            }
            if (IsPropDirty("DataToolTipGroupTextMarginTop"))
            {
                ser.AddNumberProp("dataToolTipGroupTextMarginTop", _dataToolTipGroupTextMarginTop);
            }
            if (IsPropDirty("SeriesAddedRef"))
            {
                ser.AddStringProp("seriesAddedRef", _seriesAddedRef);
            }
            if (IsPropDirty("SeriesRemovedRef"))
            {
                ser.AddStringProp("seriesRemovedRef", _seriesRemovedRef);
            }
            if (IsPropDirty("SeriesPointerEnterRef"))
            {
                ser.AddStringProp("seriesPointerEnterRef", _seriesPointerEnterRef);
            }
            if (IsPropDirty("SeriesPointerLeaveRef"))
            {
                ser.AddStringProp("seriesPointerLeaveRef", _seriesPointerLeaveRef);
            }
            if (IsPropDirty("SeriesPointerMoveRef"))
            {
                ser.AddStringProp("seriesPointerMoveRef", _seriesPointerMoveRef);
            }
            if (IsPropDirty("SeriesPointerDownRef"))
            {
                ser.AddStringProp("seriesPointerDownRef", _seriesPointerDownRef);
            }
            if (IsPropDirty("SeriesPointerUpRef"))
            {
                ser.AddStringProp("seriesPointerUpRef", _seriesPointerUpRef);
            }
            if (IsPropDirty("SeriesClickRef"))
            {
                ser.AddStringProp("seriesClickRef", _seriesClickRef);
            }
            if (IsPropDirty("PlotAreaPointerEnterRef"))
            {
                ser.AddStringProp("plotAreaPointerEnterRef", _plotAreaPointerEnterRef);
            }
            if (IsPropDirty("PlotAreaPointerLeaveRef"))
            {
                ser.AddStringProp("plotAreaPointerLeaveRef", _plotAreaPointerLeaveRef);
            }
            if (IsPropDirty("PlotAreaPointerMoveRef"))
            {
                ser.AddStringProp("plotAreaPointerMoveRef", _plotAreaPointerMoveRef);
            }
            if (IsPropDirty("PlotAreaPointerDownRef"))
            {
                ser.AddStringProp("plotAreaPointerDownRef", _plotAreaPointerDownRef);
            }
            if (IsPropDirty("PlotAreaPointerUpRef"))
            {
                ser.AddStringProp("plotAreaPointerUpRef", _plotAreaPointerUpRef);
            }
            if (IsPropDirty("CalloutStyleUpdatingRef"))
            {
                ser.AddStringProp("calloutStyleUpdatingRef", _calloutStyleUpdatingRef);
            }
            if (IsPropDirty("CalloutRenderStyleUpdatingRef"))
            {
                ser.AddStringProp("calloutRenderStyleUpdatingRef", _calloutRenderStyleUpdatingRef);
            }
            if (IsPropDirty("SelectedSeriesItemsChangedRef"))
            {
                ser.AddStringProp("selectedSeriesItemsChangedRef", _selectedSeriesItemsChangedRef);
            }
            if (IsPropDirty("FocusedSeriesItemsChangedRef"))
            {
                ser.AddStringProp("focusedSeriesItemsChangedRef", _focusedSeriesItemsChangedRef);
            }
            if (IsPropDirty("FilterStringErrorsParsingRef"))
            {
                ser.AddStringProp("filterStringErrorsParsingRef", _filterStringErrorsParsingRef);
            }
            // The group row margins have their own flags, apart from the group text margins.
            if (IsPropDirty("DataToolTipGroupRowMarginBottom"))
            {
                ser.AddNumberProp("dataToolTipGroupRowMarginBottom", _dataToolTipGroupRowMarginBottom);
            }
            if (IsPropDirty("DataToolTipGroupRowMarginLeft"))
            {
                ser.AddNumberProp("dataToolTipGroupRowMarginLeft", _dataToolTipGroupRowMarginLeft);
            }
            if (IsPropDirty("DataToolTipGroupRowMarginRight"))
            {
                ser.AddNumberProp("dataToolTipGroupRowMarginRight", _dataToolTipGroupRowMarginRight);
            }
            if (IsPropDirty("DataToolTipGroupRowMarginTop"))
            {
                ser.AddNumberProp("dataToolTipGroupRowMarginTop", _dataToolTipGroupRowMarginTop);
            }
            if (IsPropDirty("SeriesAddedRef"))
            {
                ser.AddStringProp("seriesAddedRef", _seriesAddedRef);
            }
            if (IsPropDirty("SeriesRemovedRef"))
            {
                ser.AddStringProp("seriesRemovedRef", _seriesRemovedRef);
            }
            if (IsPropDirty("SeriesPointerEnterRef"))
            {
                ser.AddStringProp("seriesPointerEnterRef", _seriesPointerEnterRef);
            }
            if (IsPropDirty("SeriesPointerLeaveRef"))
            {
                ser.AddStringProp("seriesPointerLeaveRef", _seriesPointerLeaveRef);
            }
            if (IsPropDirty("SeriesPointerMoveRef"))
            {
                ser.AddStringProp("seriesPointerMoveRef", _seriesPointerMoveRef);
            }
            if (IsPropDirty("SeriesPointerDownRef"))
            {
                ser.AddStringProp("seriesPointerDownRef", _seriesPointerDownRef);
            }
            if (IsPropDirty("SeriesPointerUpRef"))
            {
                ser.AddStringProp("seriesPointerUpRef", _seriesPointerUpRef);
            }
            if (IsPropDirty("SeriesClickRef"))
            {
                ser.AddStringProp("seriesClickRef", _seriesClickRef);
            }
            if (IsPropDirty("PlotAreaPointerEnterRef"))
            {
                ser.AddStringProp("plotAreaPointerEnterRef", _plotAreaPointerEnterRef);
            }
            if (IsPropDirty("PlotAreaPointerLeaveRef"))
            {
                ser.AddStringProp("plotAreaPointerLeaveRef", _plotAreaPointerLeaveRef);
            }
            if (IsPropDirty("PlotAreaPointerMoveRef"))
            {
                ser.AddStringProp("plotAreaPointerMoveRef", _plotAreaPointerMoveRef);
            }
            if (IsPropDirty("PlotAreaPointerDownRef"))
            {
                ser.AddStringProp("plotAreaPointerDownRef", _plotAreaPointerDownRef);
            }
            if (IsPropDirty("PlotAreaPointerUpRef"))
            {
                ser.AddStringProp("plotAreaPointerUpRef", _plotAreaPointerUpRef);
            }
            if (IsPropDirty("CalloutStyleUpdatingRef"))
            {
                ser.AddStringProp("calloutStyleUpdatingRef", _calloutStyleUpdatingRef);
            }
            if (IsPropDirty("CalloutRenderStyleUpdatingRef"))
            {
                ser.AddStringProp("calloutRenderStyleUpdatingRef", _calloutRenderStyleUpdatingRef);
            }
            if (IsPropDirty("SelectedSeriesItemsChangedRef"))
            {
                ser.AddStringProp("selectedSeriesItemsChangedRef", _selectedSeriesItemsChangedRef);
            }
            if (IsPropDirty("FocusedSeriesItemsChangedRef"))
            {
                ser.AddStringProp("focusedSeriesItemsChangedRef", _focusedSeriesItemsChangedRef);
            }
            if (IsPropDirty("FilterStringErrorsParsingRef"))
            {
                ser.AddStringProp("filterStringErrorsParsingRef", _filterStringErrorsParsingRef);
            }
            // Group row visibility is a separate boolean key.
            if (IsPropDirty("DataToolTipGroupRowVisible"))
            {
                ser.AddBooleanProp("dataToolTipGroupRowVisible", _dataToolTipGroupRowVisible);
            }
            if (IsPropDirty("DataToolTipGroupTextFontFamily"))
            {
                ser.AddStringProp("dataToolTipGroupTextFontFamily", _dataToolTipGroupTextFontFamily);
            }
            if (IsPropDirty("DataToolTipGroupTextFontSize"))
            {
                ser.AddNumberProp("dataToolTipGroupTextFontSize", _dataToolTipGroupTextFontSize);
            }
            if (IsPropDirty("DataToolTipGroupTextFontStyle"))
            {
                ser.AddStringProp("dataToolTipGroupTextFontStyle", _dataToolTipGroupTextFontStyle);
            }
            if (IsPropDirty("DataToolTipGroupTextFontWeight"))
            {
                ser.AddStringProp("dataToolTipGroupTextFontWeight", _dataToolTipGroupTextFontWeight);
            }
            // The summary title, value, label and units each have separate color and font keys.
            // Styling one part never resends another part's keys.
            if (IsPropDirty("DataToolTipSummaryTitleTextColor"))
            {
                ser.AddStringProp("dataToolTipSummaryTitleTextColor", _dataToolTipSummaryTitleTextColor);
            }
            if (IsPropDirty("DataToolTipSummaryTitleTextFontFamily"))
            {
                ser.AddStringProp("dataToolTipSummaryTitleTextFontFamily", _dataToolTipSummaryTitleTextFontFamily);
            }
            if (IsPropDirty("DataToolTipSummaryTitleTextFontSize"))
            {
                ser.AddNumberProp("dataToolTipSummaryTitleTextFontSize", _dataToolTipSummaryTitleTextFontSize);
            }
            if (IsPropDirty("DataToolTipSummaryTitleTextFontStyle"))
            {
                ser.AddStringProp("dataToolTipSummaryTitleTextFontStyle", _dataToolTipSummaryTitleTextFontStyle);
            }
            if (IsPropDirty("DataToolTipSummaryTitleTextFontWeight"))
            {
                ser.AddStringProp("dataToolTipSummaryTitleTextFontWeight", _dataToolTipSummaryTitleTextFontWeight);
            }
            // The summary type is an enum key, sent apart from the summary texts.
            if (IsPropDirty("DataToolTipSummaryType"))
            {
                ser.AddEnumProp("dataToolTipSummaryType", _dataToolTipSummaryType);
            }
            if (IsPropDirty("DataToolTipSummaryTitleText"))
            {
                ser.AddStringProp("dataToolTipSummaryTitleText", _dataToolTipSummaryTitleText);
            }
            if (IsPropDirty("DataToolTipSummaryTitleTextMarginBottom"))
            {
                ser.AddNumberProp("dataToolTipSummaryTitleTextMarginBottom", _dataToolTipSummaryTitleTextMarginBottom);
            }
            if (IsPropDirty("DataToolTipSummaryTitleTextMarginLeft"))
            {
                ser.AddNumberProp("dataToolTipSummaryTitleTextMarginLeft", _dataToolTipSummaryTitleTextMarginLeft);
            }
            if (IsPropDirty("DataToolTipSummaryTitleTextMarginRight"))
            {
                ser.AddNumberProp("dataToolTipSummaryTitleTextMarginRight", _dataToolTipSummaryTitleTextMarginRight);
            }
            if (IsPropDirty("DataToolTipSummaryTitleTextMarginTop"))
            {
                ser.AddNumberProp("dataToolTipSummaryTitleTextMarginTop", _dataToolTipSummaryTitleTextMarginTop);
            }
            if (IsPropDirty("SeriesAddedRef"))
            {
                ser.AddStringProp("seriesAddedRef", _seriesAddedRef);
            }
            if (IsPropDirty("SeriesRemovedRef"))
            {
                ser.AddStringProp("seriesRemovedRef", _seriesRemovedRef);
            }
            if (IsPropDirty("SeriesPointerEnterRef"))
            {
                ser.AddStringProp("seriesPointerEnterRef", _seriesPointerEnterRef);
            }
            if (IsPropDirty("SeriesPointerLeaveRef"))
            {
                ser.AddStringProp("seriesPointerLeaveRef", _seriesPointerLeaveRef);
            }
            if (IsPropDirty("SeriesPointerMoveRef"))
            {
                ser.AddStringProp("seriesPointerMoveRef", _seriesPointerMoveRef);
            }
            if (IsPropDirty("SeriesPointerDownRef"))
            {
                ser.AddStringProp("seriesPointerDownRef", _seriesPointerDownRef);
            }
            if (IsPropDirty("SeriesPointerUpRef"))
            {
                ser.AddStringProp("seriesPointerUpRef", _seriesPointerUpRef);
            }
            if (IsPropDirty("SeriesClickRef"))
            {
                ser.AddStringProp("seriesClickRef", _seriesClickRef);
            }
            if (IsPropDirty("PlotAreaPointerEnterRef"))
            {
                ser.AddStringProp("plotAreaPointerEnterRef", _plotAreaPointerEnterRef);
            }
            if (IsPropDirty("PlotAreaPointerLeaveRef"))
            {
                ser.AddStringProp("plotAreaPointerLeaveRef", _plotAreaPointerLeaveRef);
            }
            if (IsPropDirty("PlotAreaPointerMoveRef"))
            {
                ser.AddStringProp("plotAreaPointerMoveRef", _plotAreaPointerMoveRef);
            }
            if (IsPropDirty("PlotAreaPointerDownRef"))
            {
                ser.AddStringProp("plotAreaPointerDownRef", _plotAreaPointerDownRef);
            }
            if (IsPropDirty("PlotAreaPointerUpRef"))
            {
                ser.AddStringProp("plotAreaPointerUpRef", _plotAreaPointerUpRef);
            }
            if (IsPropDirty("CalloutStyleUpdatingRef"))
            {
                ser.AddStringProp("calloutStyleUpdatingRef", _calloutStyleUpdatingRef);
            }
            if (IsPropDirty("CalloutRenderStyleUpdatingRef"))
            {
                ser.AddStringProp("calloutRenderStyleUpdatingRef", _calloutRenderStyleUpdatingRef);
            }
            if (IsPropDirty("SelectedSeriesItemsChangedRef"))
            {
                ser.AddStringProp("selectedSeriesItemsChangedRef", _selectedSeriesItemsChangedRef);
            }
            if (IsPropDirty("FocusedSeriesItemsChangedRef"))
            {
                ser.AddStringProp("focusedSeriesItemsChangedRef", _focusedSeriesItemsChangedRef);
            }
            if (IsPropDirty("FilterStringErrorsParsingRef"))
            {
                ser.AddStringProp("filterStringErrorsParsingRef", _filterStringErrorsParsingRef);
            }
            // The summary row margins are kept apart from the summary title text margins.
            if (IsPropDirty("DataToolTipSummaryRowMarginBottom"))
            {
                ser.AddNumberProp("dataToolTipSummaryRowMarginBottom", _dataToolTipSummaryRowMarginBottom);
            }
            if (IsPropDirty("DataToolTipSummaryRowMarginLeft"))
            {
                ser.AddNumberProp("dataToolTipSummaryRowMarginLeft", _dataToolTipSummaryRowMarginLeft);
            }
            if (IsPropDirty("DataToolTipSummaryRowMarginRight"))
            {
                ser.AddNumberProp("dataToolTipSummaryRowMarginRight", _dataToolTipSummaryRowMarginRight);
            }
            if (IsPropDirty("DataToolTipSummaryRowMarginTop"))
            {
                ser.AddNumberProp("dataToolTipSummaryRowMarginTop", _dataToolTipSummaryRowMarginTop);
            }
            if (IsPropDirty("SeriesAddedRef"))
            {
                ser.AddStringProp("seriesAddedRef", _seriesAddedRef);
            }
            if (IsPropDirty("SeriesRemovedRef"))
            {
                ser.AddStringProp("seriesRemovedRef", _seriesRemovedRef);
            }
            if (IsPropDirty("SeriesPointerEnterRef"))
            {
                ser.AddStringProp("seriesPointerEnterRef", _seriesPointerEnterRef);
            }
            if (IsPropDirty("SeriesPointerLeaveRef"))
            {
                ser.AddStringProp("seriesPointerLeaveRef", _seriesPointerLeaveRef);
            }
            if (IsPropDirty("SeriesPointerMoveRef"))
            {
                ser.AddStringProp("seriesPointerMoveRef", _seriesPointerMoveRef);
            }
            if (IsPropDirty("SeriesPointerDownRef"))
            {
                ser.AddStringProp("seriesPointerDownRef", _seriesPointerDownRef);
            }
            if (IsPropDirty("SeriesPointerUpRef"))
            {
                ser.AddStringProp("seriesPointerUpRef", _seriesPointerUpRef);
            }
            if (IsPropDirty("SeriesClickRef"))
            {
                ser.AddStringProp("seriesClickRef", _seriesClickRef);
            }
            if (IsPropDirty("PlotAreaPointerEnterRef"))
            {
                ser.AddStringProp("plotAreaPointerEnterRef", _plotAreaPointerEnterRef);
            }
            if (IsPropDirty("PlotAreaPointerLeaveRef"))
            {
                ser.AddStringProp("plotAreaPointerLeaveRef", _plotAreaPointerLeaveRef);
            }
            if (IsPropDirty("PlotAreaPointerMoveRef"))
            {
                ser.AddStringProp("plotAreaPointerMoveRef", _plotAreaPointerMoveRef);
            }
            if (IsPropDirty("PlotAreaPointerDownRef"))
            {
                ser.AddStringProp("plotAreaPointerDownRef", _plotAreaPointerDownRef);
            }
            if (IsPropDirty("PlotAreaPointerUpRef"))
            {
                ser.AddStringProp("plotAreaPointerUpRef", _plotAreaPointerUpRef);
            }
            if (IsPropDirty("CalloutStyleUpdatingRef"))
            {
                ser.AddStringProp("calloutStyleUpdatingRef", _calloutStyleUpdatingRef);
            }
            if (IsPropDirty("CalloutRenderStyleUpdatingRef"))
            {
                ser.AddStringProp("calloutRenderStyleUpdatingRef", _calloutRenderStyleUpdatingRef);
            }
            if (IsPropDirty("SelectedSeriesItemsChangedRef"))
            {
                ser.AddStringProp("selectedSeriesItemsChangedRef", _selectedSeriesItemsChangedRef);
            }
            if (IsPropDirty("FocusedSeriesItemsChangedRef"))
            {
                ser.AddStringProp("focusedSeriesItemsChangedRef", _focusedSeriesItemsChangedRef);
            }
            if (IsPropDirty("FilterStringErrorsParsingRef"))
            {
                ser.AddStringProp("filterStringErrorsParsingRef", _filterStringErrorsParsingRef);
            }
            // The summary value text styling is independent of the summary title styling above.
            if (IsPropDirty("DataToolTipSummaryValueTextColor"))
            {
                ser.AddStringProp("dataToolTipSummaryValueTextColor", _dataToolTipSummaryValueTextColor);
            }
            if (IsPropDirty("DataToolTipSummaryValueTextFontFamily"))
            {
                ser.AddStringProp("dataToolTipSummaryValueTextFontFamily", _dataToolTipSummaryValueTextFontFamily);
            }
            if (IsPropDirty("DataToolTipSummaryValueTextFontSize"))
            {
                ser.AddNumberProp("dataToolTipSummaryValueTextFontSize", _dataToolTipSummaryValueTextFontSize);
            }
            if (IsPropDirty("DataToolTipSummaryValueTextFontStyle"))
            {
                ser.AddStringProp("dataToolTipSummaryValueTextFontStyle", _dataToolTipSummaryValueTextFontStyle);
            }
            if (IsPropDirty("DataToolTipSummaryValueTextFontWeight"))
            {
                ser.AddStringProp("dataToolTipSummaryValueTextFontWeight", _dataToolTipSummaryValueTextFontWeight);
            }
            // The summary label text and its styling keys are each sent on their own.
            if (IsPropDirty("DataToolTipSummaryLabelText"))
            {
                ser.AddStringProp("dataToolTipSummaryLabelText", _dataToolTipSummaryLabelText);
            }
            if (IsPropDirty("DataToolTipSummaryLabelTextColor"))
            {
                ser.AddStringProp("dataToolTipSummaryLabelTextColor", _dataToolTipSummaryLabelTextColor);
            }
            if (IsPropDirty("DataToolTipSummaryLabelTextFontFamily"))
            {
                ser.AddStringProp("dataToolTipSummaryLabelTextFontFamily", _dataToolTipSummaryLabelTextFontFamily);
            }
            if (IsPropDirty("DataToolTipSummaryLabelTextFontSize"))
            {
                ser.AddNumberProp("dataToolTipSummaryLabelTextFontSize", _dataToolTipSummaryLabelTextFontSize);
            }
            if (IsPropDirty("DataToolTipSummaryLabelTextFontStyle"))
            {
                ser.AddStringProp("dataToolTipSummaryLabelTextFontStyle", _dataToolTipSummaryLabelTextFontStyle);
            }
            if (IsPropDirty("DataToolTipSummaryLabelTextFontWeight"))
            {
                ser.AddStringProp("dataToolTipSummaryLabelTextFontWeight", _dataToolTipSummaryLabelTextFontWeight);
            }
            // The summary units text is a separate key from the data tooltip units text further
            // down.
            if (IsPropDirty("DataToolTipSummaryUnitsText"))
            {
                ser.AddStringProp("dataToolTipSummaryUnitsText", _dataToolTipSummaryUnitsText);
            }
            if (IsPropDirty("DataToolTipSummaryUnitsTextColor"))
            {
                ser.AddStringProp("dataToolTipSummaryUnitsTextColor", _dataToolTipSummaryUnitsTextColor);
            }
            if (IsPropDirty("DataToolTipSummaryUnitsTextFontFamily"))
            {
                ser.AddStringProp("dataToolTipSummaryUnitsTextFontFamily", _dataToolTipSummaryUnitsTextFontFamily);
            }
            if (IsPropDirty("DataToolTipSummaryUnitsTextFontSize"))
            {
                ser.AddNumberProp("dataToolTipSummaryUnitsTextFontSize", _dataToolTipSummaryUnitsTextFontSize);
            }
            if (IsPropDirty("DataToolTipSummaryUnitsTextFontStyle"))
            {
                ser.AddStringProp("dataToolTipSummaryUnitsTextFontStyle", _dataToolTipSummaryUnitsTextFontStyle);
            }
            if (IsPropDirty("DataToolTipSummaryUnitsTextFontWeight"))
            {
                ser.AddStringProp("dataToolTipSummaryUnitsTextFontWeight", _dataToolTipSummaryUnitsTextFontWeight);
            }
            // The badge margins are four separate keys.
            if (IsPropDirty("DataToolTipBadgeMarginBottom"))
            {
                ser.AddNumberProp("dataToolTipBadgeMarginBottom", _dataToolTipBadgeMarginBottom);
            }
            if (IsPropDirty("DataToolTipBadgeMarginLeft"))
            {
                ser.AddNumberProp("dataToolTipBadgeMarginLeft", _dataToolTipBadgeMarginLeft);
            }
            if (IsPropDirty("DataToolTipBadgeMarginRight"))
            {
                ser.AddNumberProp("dataToolTipBadgeMarginRight", _dataToolTipBadgeMarginRight);
            }
            if (IsPropDirty("DataToolTipBadgeMarginTop"))
            {
                ser.AddNumberProp("dataToolTipBadgeMarginTop", _dataToolTipBadgeMarginTop);
            }
            if (IsPropDirty("SeriesAddedRef"))
            {
                ser.AddStringProp("seriesAddedRef", _seriesAddedRef);
            }
            if (IsPropDirty("SeriesRemovedRef"))
            {
                ser.AddStringProp("seriesRemovedRef", _seriesRemovedRef);
            }
            if (IsPropDirty("SeriesPointerEnterRef"))
            {
                ser.AddStringProp("seriesPointerEnterRef", _seriesPointerEnterRef);
            }
            if (IsPropDirty("SeriesPointerLeaveRef"))
            {
                ser.AddStringProp("seriesPointerLeaveRef", _seriesPointerLeaveRef);
            }
            if (IsPropDirty("SeriesPointerMoveRef"))
            {
                ser.AddStringProp("seriesPointerMoveRef", _seriesPointerMoveRef);
            }
            if (IsPropDirty("SeriesPointerDownRef"))
            {
                ser.AddStringProp("seriesPointerDownRef", _seriesPointerDownRef);
            }
            if (IsPropDirty("SeriesPointerUpRef"))
            {
                ser.AddStringProp("seriesPointerUpRef", _seriesPointerUpRef);
            }
            if (IsPropDirty("SeriesClickRef"))
            {
                ser.AddStringProp("seriesClickRef", _seriesClickRef);
            }
            if (IsPropDirty("PlotAreaPointerEnterRef"))
            {
                ser.AddStringProp("plotAreaPointerEnterRef", _plotAreaPointerEnterRef);
            }
            if (IsPropDirty("PlotAreaPointerLeaveRef"))
            {
                ser.AddStringProp("plotAreaPointerLeaveRef", _plotAreaPointerLeaveRef);
            }
            if (IsPropDirty("PlotAreaPointerMoveRef"))
            {
                ser.AddStringProp("plotAreaPointerMoveRef", _plotAreaPointerMoveRef);
            }
            if (IsPropDirty("PlotAreaPointerDownRef"))
            {
                ser.AddStringProp("plotAreaPointerDownRef", _plotAreaPointerDownRef);
            }
            if (IsPropDirty("PlotAreaPointerUpRef"))
            {
                ser.AddStringProp("plotAreaPointerUpRef", _plotAreaPointerUpRef);
            }
            if (IsPropDirty("CalloutStyleUpdatingRef"))
            {
                ser.AddStringProp("calloutStyleUpdatingRef", _calloutStyleUpdatingRef);
            }
            if (IsPropDirty("CalloutRenderStyleUpdatingRef"))
            {
                ser.AddStringProp("calloutRenderStyleUpdatingRef", _calloutRenderStyleUpdatingRef);
            }
            if (IsPropDirty("SelectedSeriesItemsChangedRef"))
            {
                ser.AddStringProp("selectedSeriesItemsChangedRef", _selectedSeriesItemsChangedRef);
            }
            if (IsPropDirty("FocusedSeriesItemsChangedRef"))
            {
                ser.AddStringProp("focusedSeriesItemsChangedRef", _focusedSeriesItemsChangedRef);
            }
            if (IsPropDirty("FilterStringErrorsParsingRef"))
            {
                ser.AddStringProp("filterStringErrorsParsingRef", _filterStringErrorsParsingRef);
            }
            // The badge shape and units display mode are enum keys.
            if (IsPropDirty("DataToolTipBadgeShape"))
            {
                ser.AddEnumProp("dataToolTipBadgeShape", _dataToolTipBadgeShape);
            }
            if (IsPropDirty("DataToolTipUnitsDisplayMode"))
            {
                ser.AddEnumProp("dataToolTipUnitsDisplayMode", _dataToolTipUnitsDisplayMode);
            }
            // The units text and its color, margins and fonts are each added only when they
            // change.
            if (IsPropDirty("DataToolTipUnitsText"))
            {
                ser.AddStringProp("dataToolTipUnitsText", _dataToolTipUnitsText);
            }
            if (IsPropDirty("DataToolTipUnitsTextColor"))
            {
                ser.AddStringProp("dataToolTipUnitsTextColor", _dataToolTipUnitsTextColor);
            }
            if (IsPropDirty("DataToolTipUnitsTextMarginBottom"))
            {
                ser.AddNumberProp("dataToolTipUnitsTextMarginBottom", _dataToolTipUnitsTextMarginBottom);
            }
            if (IsPropDirty("DataToolTipUnitsTextMarginLeft"))
            {
                ser.AddNumberProp("dataToolTipUnitsTextMarginLeft", _dataToolTipUnitsTextMarginLeft);
            }
            if (IsPropDirty("DataToolTipUnitsTextMarginRight"))
            {
                ser.AddNumberProp("dataToolTipUnitsTextMarginRight", _dataToolTipUnitsTextMarginRight);
            }
            if (IsPropDirty("DataToolTipUnitsTextMarginTop"))
            {
                ser.AddNumberProp("dataToolTipUnitsTextMarginTop", _dataToolTipUnitsTextMarginTop);
            }
            if (IsPropDirty("SeriesAddedRef"))
            {
                ser.AddStringProp("seriesAddedRef", _seriesAddedRef);
            }
            if (IsPropDirty("SeriesRemovedRef"))
            {
                ser.AddStringProp("seriesRemovedRef", _seriesRemovedRef);
            }
            if (IsPropDirty("SeriesPointerEnterRef"))
            {
                ser.AddStringProp("seriesPointerEnterRef", _seriesPointerEnterRef);
            }
            if (IsPropDirty("SeriesPointerLeaveRef"))
            {
                ser.AddStringProp("seriesPointerLeaveRef", _seriesPointerLeaveRef);
            }
            if (IsPropDirty("SeriesPointerMoveRef"))
            {
                ser.AddStringProp("seriesPointerMoveRef", _seriesPointerMoveRef);
            }
            if (IsPropDirty("SeriesPointerDownRef"))
            {
                ser.AddStringProp("seriesPointerDownRef", _seriesPointerDownRef);
            }
            if (IsPropDirty("SeriesPointerUpRef"))
            {
                ser.AddStringProp("seriesPointerUpRef", _seriesPointerUpRef);
            }
            if (IsPropDirty("SeriesClickRef"))
            {
                ser.AddStringProp("seriesClickRef", _seriesClickRef);
            }
            if (IsPropDirty("PlotAreaPointerEnterRef"))
            {
                ser.AddStringProp("plotAreaPointerEnterRef", _plotAreaPointerEnterRef);
            }
            if (IsPropDirty("PlotAreaPointerLeaveRef"))
            {
                ser.AddStringProp("plotAreaPointerLeaveRef", _plotAreaPointerLeaveRef);
            }
            if (IsPropDirty("PlotAreaPointerMoveRef"))
            {
                ser.AddStringProp("plotAreaPointerMoveRef", _plotAreaPointerMoveRef);
            }
            if (IsPropDirty("PlotAreaPointerDownRef"))
            {
                ser.AddStringProp("plotAreaPointerDownRef", _plotAreaPointerDownRef);
            }
            if (IsPropDirty("PlotAreaPointerUpRef"))
            {
                ser.AddStringProp("plotAreaPointerUpRef", _plotAreaPointerUpRef);
            }
            if (IsPropDirty("CalloutStyleUpdatingRef"))
            {
                ser.AddStringProp("calloutStyleUpdatingRef", _calloutStyleUpdatingRef);
            }
            if (IsPropDirty("CalloutRenderStyleUpdatingRef"))
            {
                ser.AddStringProp("calloutRenderStyleUpdatingRef", _calloutRenderStyleUpdatingRef);
            }
            if (IsPropDirty("SelectedSeriesItemsChangedRef"))
            {
                ser.AddStringProp("selectedSeriesItemsChangedRef", _selectedSeriesItemsChangedRef);
            }
            if (IsPropDirty("FocusedSeriesItemsChangedRef"))
            {
                ser.AddStringProp("focusedSeriesItemsChangedRef", _focusedSeriesItemsChangedRef);
            }
            if (IsPropDirty("FilterStringErrorsParsingRef"))
            {
                ser.AddStringProp("filterStringErrorsParsingRef", _filterStringErrorsParsingRef);
            }
            if (IsPropDirty("DataToolTipUnitsTextFontFamily"))
            {
                ser.AddStringProp("dataToolTipUnitsTextFontFamily", _dataToolTipUnitsTextFontFamily);
            }
            if (IsPropDirty("DataToolTipUnitsTextFontSize"))
            {
                ser.AddNumberProp("dataToolTipUnitsTextFontSize", _dataToolTipUnitsTextFontSize);
            }
            if (IsPropDirty("DataToolTipUnitsTextFontStyle"))
            {
                ser.AddStringProp("dataToolTipUnitsTextFontStyle", _dataToolTipUnitsTextFontStyle);
            }
            if (IsPropDirty("DataToolTipUnitsTextFontWeight"))
            {
                ser.AddStringProp("dataToolTipUnitsTextFontWeight", _dataToolTipUnitsTextFontWeight);
            }
            // The tooltip title text margins are separate from the chart title margins at the top
            // of this method.
            if (IsPropDirty("DataToolTipTitleTextMarginBottom"))
            {
                ser.AddNumberProp("dataToolTipTitleTextMarginBottom", _dataToolTipTitleTextMarginBottom);
            }
            if (IsPropDirty("DataToolTipTitleTextMarginLeft"))
            {
                ser.AddNumberProp("dataToolTipTitleTextMarginLeft", _dataToolTipTitleTextMarginLeft);
            }
            if (IsPropDirty("DataToolTipTitleTextMarginRight"))
            {
                ser.AddNumberProp("dataToolTipTitleTextMarginRight", _dataToolTipTitleTextMarginRight);
            }
            if (IsPropDirty("DataToolTipTitleTextMarginTop"))
            {
                ser.AddNumberProp("dataToolTipTitleTextMarginTop", _dataToolTipTitleTextMarginTop);
            }
            if (IsPropDirty("SeriesAddedRef"))
            {
                ser.AddStringProp("seriesAddedRef", _seriesAddedRef);
            }
            if (IsPropDirty("SeriesRemovedRef"))
            {
                ser.AddStringProp("seriesRemovedRef", _seriesRemovedRef);
            }
            if (IsPropDirty("SeriesPointerEnterRef"))
            {
                ser.AddStringProp("seriesPointerEnterRef", _seriesPointerEnterRef);
            }
            if (IsPropDirty("SeriesPointerLeaveRef"))
            {
                ser.AddStringProp("seriesPointerLeaveRef", _seriesPointerLeaveRef);
            }
            if (IsPropDirty("SeriesPointerMoveRef"))
            {
                ser.AddStringProp("seriesPointerMoveRef", _seriesPointerMoveRef);
            }
            if (IsPropDirty("SeriesPointerDownRef"))
            {
                ser.AddStringProp("seriesPointerDownRef", _seriesPointerDownRef);
            }
            if (IsPropDirty("SeriesPointerUpRef"))
            {
                ser.AddStringProp("seriesPointerUpRef", _seriesPointerUpRef);
            }
            if (IsPropDirty("SeriesClickRef"))
            {
                ser.AddStringProp("seriesClickRef", _seriesClickRef);
            }
            if (IsPropDirty("PlotAreaPointerEnterRef"))
            {
                ser.AddStringProp("plotAreaPointerEnterRef", _plotAreaPointerEnterRef);
            }
            if (IsPropDirty("PlotAreaPointerLeaveRef"))
            {
                ser.AddStringProp("plotAreaPointerLeaveRef", _plotAreaPointerLeaveRef);
            }
            if (IsPropDirty("PlotAreaPointerMoveRef"))
            {
                ser.AddStringProp("plotAreaPointerMoveRef", _plotAreaPointerMoveRef);
            }
            if (IsPropDirty("PlotAreaPointerDownRef"))
            {
                ser.AddStringProp("plotAreaPointerDownRef", _plotAreaPointerDownRef);
            }
            if (IsPropDirty("PlotAreaPointerUpRef"))
            {
                ser.AddStringProp("plotAreaPointerUpRef", _plotAreaPointerUpRef);
            }
            if (IsPropDirty("CalloutStyleUpdatingRef"))
            {
                ser.AddStringProp("calloutStyleUpdatingRef", _calloutStyleUpdatingRef);
            }
            if (IsPropDirty("CalloutRenderStyleUpdatingRef"))
            {
                ser.AddStringProp("calloutRenderStyleUpdatingRef", _calloutRenderStyleUpdatingRef);
            }
            if (IsPropDirty("SelectedSeriesItemsChangedRef"))
            {
                ser.AddStringProp("selectedSeriesItemsChangedRef", _selectedSeriesItemsChangedRef);
            }
            if (IsPropDirty("FocusedSeriesItemsChangedRef"))
            {
                ser.AddStringProp("focusedSeriesItemsChangedRef", _focusedSeriesItemsChangedRef);
            }
            if (IsPropDirty("FilterStringErrorsParsingRef"))
            {
                ser.AddStringProp("filterStringErrorsParsingRef", _filterStringErrorsParsingRef);
            }
            // The tooltip title text color and fonts are independent of titleTextColor and
            // titleTextStyle.
            if (IsPropDirty("DataToolTipTitleTextColor"))
            {
                ser.AddStringProp("dataToolTipTitleTextColor", _dataToolTipTitleTextColor);
            }
            if (IsPropDirty("DataToolTipTitleTextFontFamily"))
            {
                ser.AddStringProp("dataToolTipTitleTextFontFamily", _dataToolTipTitleTextFontFamily);
            }
            if (IsPropDirty("DataToolTipTitleTextFontSize"))
            {
                ser.AddNumberProp("dataToolTipTitleTextFontSize", _dataToolTipTitleTextFontSize);
            }
            if (IsPropDirty("DataToolTipTitleTextFontStyle"))
            {
                ser.AddStringProp("dataToolTipTitleTextFontStyle", _dataToolTipTitleTextFontStyle);
            }
            if (IsPropDirty("DataToolTipTitleTextFontWeight"))
            {
                ser.AddStringProp("dataToolTipTitleTextFontWeight", _dataToolTipTitleTextFontWeight);
            }
            // The label display mode is an enum key, sent apart from the label text styling.
            if (IsPropDirty("DataToolTipLabelDisplayMode"))
            {
                ser.AddEnumProp("dataToolTipLabelDisplayMode", _dataToolTipLabelDisplayMode);
            }
            if (IsPropDirty("DataToolTipLabelTextColor"))
            {
                ser.AddStringProp("dataToolTipLabelTextColor", _dataToolTipLabelTextColor);
            }
            // The label text margins are four separate keys.
            if (IsPropDirty("DataToolTipLabelTextMarginBottom"))
            {
                ser.AddNumberProp("dataToolTipLabelTextMarginBottom", _dataToolTipLabelTextMarginBottom);
            }
            if (IsPropDirty("DataToolTipLabelTextMarginLeft"))
            {
                ser.AddNumberProp("dataToolTipLabelTextMarginLeft", _dataToolTipLabelTextMarginLeft);
            }
            if (IsPropDirty("DataToolTipLabelTextMarginRight"))
            {
                ser.AddNumberProp("dataToolTipLabelTextMarginRight", _dataToolTipLabelTextMarginRight);
            }
            if (IsPropDirty("DataToolTipLabelTextMarginTop"))
            {
                ser.AddNumberProp("dataToolTipLabelTextMarginTop", _dataToolTipLabelTextMarginTop);
            }
            if (IsPropDirty("SeriesAddedRef"))
            {
                ser.AddStringProp("seriesAddedRef", _seriesAddedRef);
            }
            if (IsPropDirty("SeriesRemovedRef"))
            {
                ser.AddStringProp("seriesRemovedRef", _seriesRemovedRef);
            }
            if (IsPropDirty("SeriesPointerEnterRef"))
            {
                ser.AddStringProp("seriesPointerEnterRef", _seriesPointerEnterRef);
            }
            if (IsPropDirty("SeriesPointerLeaveRef"))
            {
                ser.AddStringProp("seriesPointerLeaveRef", _seriesPointerLeaveRef);
            }
            if (IsPropDirty("SeriesPointerMoveRef"))
            {
                ser.AddStringProp("seriesPointerMoveRef", _seriesPointerMoveRef);
            }
            if (IsPropDirty("SeriesPointerDownRef"))
            {
                ser.AddStringProp("seriesPointerDownRef", _seriesPointerDownRef);
            }
            if (IsPropDirty("SeriesPointerUpRef"))
            {
                ser.AddStringProp("seriesPointerUpRef", _seriesPointerUpRef);
            }
            if (IsPropDirty("SeriesClickRef"))
            {
                ser.AddStringProp("seriesClickRef", _seriesClickRef);
            }
            if (IsPropDirty("PlotAreaPointerEnterRef"))
            {
                ser.AddStringProp("plotAreaPointerEnterRef", _plotAreaPointerEnterRef);
            }
            if (IsPropDirty("PlotAreaPointerLeaveRef"))
            {
                ser.AddStringProp("plotAreaPointerLeaveRef", _plotAreaPointerLeaveRef);
            }
            if (IsPropDirty("PlotAreaPointerMoveRef"))
            {
                ser.AddStringProp("plotAreaPointerMoveRef", _plotAreaPointerMoveRef);
            }
            if (IsPropDirty("PlotAreaPointerDownRef"))
            {
                ser.AddStringProp("plotAreaPointerDownRef", _plotAreaPointerDownRef);
            }
            if (IsPropDirty("PlotAreaPointerUpRef"))
            {
                ser.AddStringProp("plotAreaPointerUpRef", _plotAreaPointerUpRef);
            }
            if (IsPropDirty("CalloutStyleUpdatingRef"))
            {
                ser.AddStringProp("calloutStyleUpdatingRef", _calloutStyleUpdatingRef);
            }
            if (IsPropDirty("CalloutRenderStyleUpdatingRef"))
            {
                ser.AddStringProp("calloutRenderStyleUpdatingRef", _calloutRenderStyleUpdatingRef);
            }
            if (IsPropDirty("SelectedSeriesItemsChangedRef"))
            {
                ser.AddStringProp("selectedSeriesItemsChangedRef", _selectedSeriesItemsChangedRef);
            }
            if (IsPropDirty("FocusedSeriesItemsChangedRef"))
            {
                ser.AddStringProp("focusedSeriesItemsChangedRef", _focusedSeriesItemsChangedRef);
            }
            if (IsPropDirty("FilterStringErrorsParsingRef"))
            {
                ser.AddStringProp("filterStringErrorsParsingRef", _filterStringErrorsParsingRef);
            }
            // The label font keys complete the tooltip styling groups. Each is sent only when it
            // changes.
            if (IsPropDirty("DataToolTipLabelTextFontFamily"))
            {
                ser.AddStringProp("dataToolTipLabelTextFontFamily", _dataToolTipLabelTextFontFamily);
            }
            if (IsPropDirty("DataToolTipLabelTextFontSize"))
            {
                ser.AddNumberProp("dataToolTipLabelTextFontSize", _dataToolTipLabelTextFontSize);
            }
            if (IsPropDirty("DataToolTipLabelTextFontStyle"))
            {
                ser.AddStringProp("dataToolTipLabelTextFontStyle", _dataToolTipLabelTextFontStyle);
            }
            if (IsPropDirty("DataToolTipLabelTextFontWeight"))
            {
                ser.AddStringProp("dataToolTipLabelTextFontWeight", _dataToolTipLabelTextFontWeight);
            }
            if (IsPropDirty("SortDescriptions"))
            {
                var theVal = _sortDescriptions;
                // Each sort, group, filter and summary collection is checked by its own dirty
                // flag. Changing one collection never causes the others to be added. Each cast
                // throws InvalidCastException if the field holds a different collection type.
                ser.AddCollectionProp<IgbChartSortDescription>("sortDescriptions", (IgbChartSortDescriptionCollection)theVal);
            }
            if (IsPropDirty("GroupSortDescriptions"))
            {
                var theVal = _groupSortDescriptions;
                ser.AddCollectionProp<IgbChartSortDescription>("groupSortDescriptions", (IgbChartSortDescriptionCollection)theVal);
            }
            if (IsPropDirty("GroupDescriptions"))
            {
                var theVal = _groupDescriptions;
                // Group descriptions are sent with the same element and collection types as the
                // sort descriptions. The generic argument and the cast must stay in step with the
                // field's declared type, or the cast throws at run time.
                ser.AddCollectionProp<IgbChartSortDescription>("groupDescriptions", (IgbChartSortDescriptionCollection)theVal);
            }
            if (IsPropDirty("FilterExpressions"))
            {
                var theVal = _filterExpressions;
                ser.AddCollectionProp<IgbFilterExpression>("filterExpressions", (IgbFilterExpressionCollection)theVal);
            }
            if (IsPropDirty("HighlightFilterExpressions"))
            {
                var theVal = _highlightFilterExpressions;
                ser.AddCollectionProp<IgbFilterExpression>("highlightFilterExpressions", (IgbFilterExpressionCollection)theVal);
            }
            if (IsPropDirty("SummaryDescriptions"))
            {
                var theVal = _summaryDescriptions;
                ser.AddCollectionProp<IgbChartSummaryDescription>("summaryDescriptions", (IgbChartSummaryDescriptionCollection)theVal);
            }
            // The selection and focus mode, brush and behavior keys are independent. Changing the
            // selection brush does not resend the focus brush.
            if (IsPropDirty("SelectionMode"))
            {
                ser.AddEnumProp("selectionMode", _selectionMode);
            }
            if (IsPropDirty("FocusMode"))
            {
                ser.AddEnumProp("focusMode", _focusMode);
            }
            if (IsPropDirty("SelectionBrush"))
            {
                ser.AddStringProp("selectionBrush", _selectionBrush);
            }
            if (IsPropDirty("FocusBrush"))
            {
                ser.AddStringProp("focusBrush", _focusBrush);
            }
            if (IsPropDirty("SelectionBehavior"))
            {
                ser.AddEnumProp("selectionBehavior", _selectionBehavior);
            }
            if (IsPropDirty("SelectedSeriesItems"))
            {
                var theVal = _selectedSeriesItems;
                // The selected and focused item collections are added whole when their flag is
                // dirty, not as individual changes.
                ser.AddCollectionProp<IgbChartSelection>("selectedSeriesItems", (IgbChartSelectedItemCollection)theVal);
            }
            if (IsPropDirty("FocusedSeriesItems"))
            {
                var theVal = _focusedSeriesItems;
                ser.AddCollectionProp<IgbChartSelection>("focusedSeriesItems", (IgbChartSelectedItemCollection)theVal);
            }
            if (IsPropDirty("InitialSortDescriptions"))
            {
                var theVal = _initialSortDescriptions;
                // The initial collections have their own dirty flags, separate from the live
                // collections above. Setting an initial collection does not mark the matching live
                // one, and the reverse also holds.
                ser.AddCollectionProp<IgbChartSortDescription>("initialSortDescriptions", (IgbChartSortDescriptionCollection)theVal);
            }
            if (IsPropDirty("InitialGroupSortDescriptions"))
            {
                var theVal = _initialGroupSortDescriptions;
                ser.AddCollectionProp<IgbChartSortDescription>("initialGroupSortDescriptions", (IgbChartSortDescriptionCollection)theVal);
            }
            if (IsPropDirty("InitialGroupDescriptions"))
            {
                var theVal = _initialGroupDescriptions;
                ser.AddCollectionProp<IgbChartSortDescription>("initialGroupDescriptions", (IgbChartSortDescriptionCollection)theVal);
            }
            if (IsPropDirty("InitialFilterExpressions"))
            {
                var theVal = _initialFilterExpressions;
                ser.AddCollectionProp<IgbFilterExpression>("initialFilterExpressions", (IgbFilterExpressionCollection)theVal);
            }
            if (IsPropDirty("InitialHighlightFilterExpressions"))
            {
                var theVal = _initialHighlightFilterExpressions;
                ser.AddCollectionProp<IgbFilterExpression>("initialHighlightFilterExpressions", (IgbFilterExpressionCollection)theVal);
            }
            if (IsPropDirty("InitialSummaryDescriptions"))
            {
                var theVal = _initialSummaryDescriptions;
                ser.AddCollectionProp<IgbChartSummaryDescription>("initialSummaryDescriptions", (IgbChartSummaryDescriptionCollection)theVal);
            }
            if (IsPropDirty("InitialSorts"))
            {
                // The string forms below have dirty flags of their own, separate from the initial
                // collections. If both forms of the same setting are dirty, both keys are added in
                // the same pass.
                ser.AddStringProp("initialSorts", _initialSorts);
            }
            if (IsPropDirty("GroupSorts"))
            {
                ser.AddStringProp("groupSorts", _groupSorts);
            }
            if (IsPropDirty("InitialGroups"))
            {
                ser.AddStringProp("initialGroups", _initialGroups);
            }
            if (IsPropDirty("InitialFilter"))
            {
                ser.AddStringProp("initialFilter", _initialFilter);
            }
            if (IsPropDirty("InitialHighlightFilter"))
            {
                ser.AddStringProp("initialHighlightFilter", _initialHighlightFilter);
            }
            if (IsPropDirty("InitialSummaries"))
            {
                ser.AddStringProp("initialSummaries", _initialSummaries);
            }
            // The reference name and the data source object have separate dirty flags. Both keys
            // can be added in the same pass when both have changed since the last one.
            if (IsPropDirty("DataSourceRef"))
            {
                ser.AddStringProp("dataSourceRef", _dataSourceRef);
            }
            if (IsPropDirty("DataSource"))
            {
                // A dirty data source goes through this path only if it is null or a
                // JsonSerializable. Any other object adds nothing here, even though its dirty
                // flag is set. A null reference passes the type check and the cast unchanged, so
                // AddSerializableProp receives null for it.
                if (_dataSource == null || _dataSource is JsonSerializable)
                {
                    ser.AddSerializableProp("dataSource", (JsonSerializable)_dataSource);
                }
            }
            // Like dataSourceRef, this name has its own dirty flag, separate from the object
            // below. Both can be added in one pass.
            if (IsPropDirty("HighlightedDataSourceRef"))
            {
                ser.AddStringProp("highlightedDataSourceRef", _highlightedDataSourceRef);
            }
            if (IsPropDirty("HighlightedDataSource"))
            {
                // This follows the same rule as dataSource. Only null or a JsonSerializable
                // highlighted source is added, and any other object type adds no key in this
                // method.
                if (_highlightedDataSource == null || _highlightedDataSource is JsonSerializable)
                {
                    ser.AddSerializableProp("highlightedDataSource", (JsonSerializable)_highlightedDataSource);
                }
            }
            // The included and excluded property lists are added as whole arrays.
            if (IsPropDirty("IncludedProperties"))
            {
                ser.AddArrayProp("includedProperties", _includedProperties);
            }
            if (IsPropDirty("ExcludedProperties"))
            {
                ser.AddArrayProp("excludedProperties", _excludedProperties);
            }
            if (IsPropDirty("Brushes"))
            {
                // Brush and outline lists are sent as string arrays and replace the whole list
                // each time they change.
                ser.AddStringArrayProp("brushes", _brushes);
            }
            if (IsPropDirty("Outlines"))
            {
                ser.AddStringArrayProp("outlines", _outlines);
            }
            // The actual brushes and outlines are added like any other property when marked dirty,
            // through the same string array path as brushes and outlines.
            if (IsPropDirty("ActualBrushes"))
            {
                ser.AddStringArrayProp("actualBrushes", _actualBrushes);
            }
            if (IsPropDirty("ActualOutlines"))
            {
                ser.AddStringArrayProp("actualOutlines", _actualOutlines);
            }
            // The legend is referenced by a name string, not by an object.
            if (IsPropDirty("LegendRef"))
            {
                ser.AddStringProp("legendRef", _legendRef);
            }
            // Horizontal and vertical zoom are enabled by separate boolean keys.
            if (IsPropDirty("IsHorizontalZoomEnabled"))
            {
                ser.AddBooleanProp("isHorizontalZoomEnabled", _isHorizontalZoomEnabled);
            }
            if (IsPropDirty("IsVerticalZoomEnabled"))
            {
                ser.AddBooleanProp("isVerticalZoomEnabled", _isVerticalZoomEnabled);
            }
            // The mock data flag and the skeleton style flag are independent booleans. Each is
            // sent only when it changes.
            if (IsPropDirty("ShouldDisplayMockData"))
            {
                ser.AddBooleanProp("shouldDisplayMockData", _shouldDisplayMockData);
            }
            if (IsPropDirty("ShouldUseSkeletonStyleForMockData"))
            {
                ser.AddBooleanProp("shouldUseSkeletonStyleForMockData", _shouldUseSkeletonStyleForMockData);
            }
            // The highlighting, legend visibility and window keys below are each added on their
            // own dirty flag.
            if (IsPropDirty("HighlightedValuesDisplayMode"))
            {
                ser.AddEnumProp("highlightedValuesDisplayMode", _highlightedValuesDisplayMode);
            }
            if (IsPropDirty("IsSeriesHighlightingEnabled"))
            {
                ser.AddBooleanProp("isSeriesHighlightingEnabled", _isSeriesHighlightingEnabled);
            }
            if (IsPropDirty("HighlightedLegendItemVisibility"))
            {
                ser.AddEnumProp("highlightedLegendItemVisibility", _highlightedLegendItemVisibility);
            }
            if (IsPropDirty("LegendItemVisibility"))
            {
                ser.AddEnumProp("legendItemVisibility", _legendItemVisibility);
            }
            // The window rectangle goes through AddRectProp as a single value. Its parts are not
            // sent as separate keys.
            if (IsPropDirty("WindowRect"))
            {
                ser.AddRectProp("windowRect", _windowRect);
            }
            // The chart title and subtitle texts are separate keys from their alignment enums.
            if (IsPropDirty("ChartTitle"))
            {
                ser.AddStringProp("chartTitle", _chartTitle);
            }
            if (IsPropDirty("Subtitle"))
            {
                ser.AddStringProp("subtitle", _subtitle);
            }
            if (IsPropDirty("TitleAlignment"))
            {
                ser.AddEnumProp("titleAlignment", _titleAlignment);
            }
            if (IsPropDirty("SubtitleAlignment"))
            {
                ser.AddEnumProp("subtitleAlignment", _subtitleAlignment);
            }
            if (IsPropDirty("UnknownValuePlotting"))
            {
                ser.AddEnumProp("unknownValuePlotting", _unknownValuePlotting);
            }
            // Resolution and thickness are plain numbers, sent as they are without range checks
            // here.
            if (IsPropDirty("Resolution"))
            {
                ser.AddNumberProp("resolution", _resolution);
            }
            if (IsPropDirty("Thickness"))
            {
                ser.AddNumberProp("thickness", _thickness);
            }
            // The outline and marker modes are enum keys. The marker fill opacity and thickness
            // are numbers, and this method does not clamp them.
            if (IsPropDirty("OutlineMode"))
            {
                ser.AddEnumProp("outlineMode", _outlineMode);
            }
            if (IsPropDirty("MarkerOutlineMode"))
            {
                ser.AddEnumProp("markerOutlineMode", _markerOutlineMode);
            }
            if (IsPropDirty("MarkerFillMode"))
            {
                ser.AddEnumProp("markerFillMode", _markerFillMode);
            }
            if (IsPropDirty("MarkerFillOpacity"))
            {
                ser.AddNumberProp("markerFillOpacity", _markerFillOpacity);
            }
            if (IsPropDirty("MarkerThickness"))
            {
                ser.AddNumberProp("markerThickness", _markerThickness);
            }
            if (IsPropDirty("MarkerTypes"))
            {
                // The marker types are sent as an enum array through AddEnumArrayProp, and replace
                // the whole list.
                ser.AddEnumArrayProp("markerTypes", _markerTypes);
            }
            if (IsPropDirty("MarkerAutomaticBehavior"))
            {
                ser.AddEnumProp("markerAutomaticBehavior", _markerAutomaticBehavior);
            }
            // The marker brushes and outlines are string arrays, sent separately from the series
            // brushes and outlines.
            if (IsPropDirty("MarkerBrushes"))
            {
                ser.AddStringArrayProp("markerBrushes", _markerBrushes);
            }
            if (IsPropDirty("MarkerOutlines"))
            {
                ser.AddStringArrayProp("markerOutlines", _markerOutlines);
            }
            // The maximum marker count is sent as a number with no bounds check in this method.
            if (IsPropDirty("MarkerMaxCount"))
            {
                ser.AddNumberProp("markerMaxCount", _markerMaxCount);
            }
            if (IsPropDirty("AreaFillOpacity"))
            {
                ser.AddNumberProp("areaFillOpacity", _areaFillOpacity);
            }
            if (IsPropDirty("AnimateSeriesWhenAxisRangeChanges"))
            {
                ser.AddBooleanProp("animateSeriesWhenAxisRangeChanges", _animateSeriesWhenAxisRangeChanges);
            }
            // The trend line brushes are a string array. The single trend line type and the list
            // of trend line types are separate keys, so both can be sent in the same pass.
            if (IsPropDirty("TrendLineBrushes"))
            {
                ser.AddStringArrayProp("trendLineBrushes", _trendLineBrushes);
            }
            if (IsPropDirty("TrendLineType"))
            {
                ser.AddEnumProp("trendLineType", _trendLineType);
            }
            if (IsPropDirty("TrendLineThickness"))
            {
                ser.AddNumberProp("trendLineThickness", _trendLineThickness);
            }
            if (IsPropDirty("TrendLineTypes"))
            {
                ser.AddEnumArrayProp("trendLineTypes", _trendLineTypes);
            }
            if (IsPropDirty("TrendLineLayerUseLegend"))
            {
                ser.AddBooleanProp("trendLineLayerUseLegend", _trendLineLayerUseLegend);
            }
            // Pixel alignment of grid lines is a single boolean key.
            if (IsPropDirty("AlignsGridLinesToPixels"))
            {
                ser.AddBooleanProp("alignsGridLinesToPixels", _alignsGridLinesToPixels);
            }
            // The plot area margins are four separate numbers, each added only when that side
            // changes.
            if (IsPropDirty("PlotAreaMarginLeft"))
            {
                ser.AddNumberProp("plotAreaMarginLeft", _plotAreaMarginLeft);
            }
            if (IsPropDirty("PlotAreaMarginTop"))
            {
                ser.AddNumberProp("plotAreaMarginTop", _plotAreaMarginTop);
            }
            if (IsPropDirty("PlotAreaMarginRight"))
            {
                ser.AddNumberProp("plotAreaMarginRight", _plotAreaMarginRight);
            }
            if (IsPropDirty("PlotAreaMarginBottom"))
            {
                ser.AddNumberProp("plotAreaMarginBottom", _plotAreaMarginBottom);
            }
            // The highlighting, focus and selection dismiss delays are independent millisecond
            // values.
            if (IsPropDirty("HighlightingDismissDelayMilliseconds"))
            {
                ser.AddNumberProp("highlightingDismissDelayMilliseconds", _highlightingDismissDelayMilliseconds);
            }
            if (IsPropDirty("FocusDismissDelayMilliseconds"))
            {
                ser.AddNumberProp("focusDismissDelayMilliseconds", _focusDismissDelayMilliseconds);
            }
            if (IsPropDirty("SelectionDismissDelayMilliseconds"))
            {
                ser.AddNumberProp("selectionDismissDelayMilliseconds", _selectionDismissDelayMilliseconds);
            }
            // The computed plot area margin mode and the horizontal and vertical series margin
            // modes are three separate enum keys.
            if (IsPropDirty("ComputedPlotAreaMarginMode"))
            {
                ser.AddEnumProp("computedPlotAreaMarginMode", _computedPlotAreaMarginMode);
            }
            if (IsPropDirty("SeriesPlotAreaMarginHorizontalMode"))
            {
                ser.AddEnumProp("seriesPlotAreaMarginHorizontalMode", _seriesPlotAreaMarginHorizontalMode);
            }
            if (IsPropDirty("SeriesPlotAreaMarginVerticalMode"))
            {
                ser.AddEnumProp("seriesPlotAreaMarginVerticalMode", _seriesPlotAreaMarginVerticalMode);
            }
            // The highlighting mode, behavior and legend highlighting mode are sent independently
            // of one another.
            if (IsPropDirty("HighlightingMode"))
            {
                ser.AddEnumProp("highlightingMode", _highlightingMode);
            }
            if (IsPropDirty("HighlightingBehavior"))
            {
                ser.AddEnumProp("highlightingBehavior", _highlightingBehavior);
            }
            if (IsPropDirty("LegendHighlightingMode"))
            {
                ser.AddEnumProp("legendHighlightingMode", _legendHighlightingMode);
            }
            // The legend badge shape and badge mode are separate enum keys.
            if (IsPropDirty("LegendItemBadgeShape"))
            {
                ser.AddEnumProp("legendItemBadgeShape", _legendItemBadgeShape);
            }
            if (IsPropDirty("LegendItemBadgeMode"))
            {
                ser.AddEnumProp("legendItemBadgeMode", _legendItemBadgeMode);
            }
            // The trend line period is sent as a number with no check in this method.
            if (IsPropDirty("TrendLinePeriod"))
            {
                ser.AddNumberProp("trendLinePeriod", _trendLinePeriod);
            }
            // The tooltip type is an enum key, sent on its own.
            if (IsPropDirty("ToolTipType"))
            {
                ser.AddEnumProp("toolTipType", _toolTipType);
            }
            // The crosshair display mode, snapping, strokes, thickness and skip flags are each
            // added separately.
            if (IsPropDirty("CrosshairsDisplayMode"))
            {
                ser.AddEnumProp("crosshairsDisplayMode", _crosshairsDisplayMode);
            }
            if (IsPropDirty("CrosshairsSnapToData"))
            {
                ser.AddBooleanProp("crosshairsSnapToData", _crosshairsSnapToData);
            }
            // The vertical and horizontal crosshair strokes are separate color strings. One
            // thickness key serves both.
            if (IsPropDirty("CrosshairsLineVerticalStroke"))
            {
                ser.AddStringProp("crosshairsLineVerticalStroke", _crosshairsLineVerticalStroke);
            }
            if (IsPropDirty("CrosshairsLineThickness"))
            {
                ser.AddNumberProp("crosshairsLineThickness", _crosshairsLineThickness);
            }
            if (IsPropDirty("CrosshairsLineHorizontalStroke"))
            {
                ser.AddStringProp("crosshairsLineHorizontalStroke", _crosshairsLineHorizontalStroke);
            }
            // The crosshair annotation enable flag is separate from the annotation colors and
            // precision below.
            if (IsPropDirty("CrosshairsAnnotationEnabled"))
            {
                ser.AddBooleanProp("crosshairsAnnotationEnabled", _crosshairsAnnotationEnabled);
            }
            if (IsPropDirty("CrosshairsSkipZeroValueFragments"))
            {
                ser.AddBooleanProp("crosshairsSkipZeroValueFragments", _crosshairsSkipZeroValueFragments);
            }
            if (IsPropDirty("CrosshairsSkipInvalidData"))
            {
                ser.AddBooleanProp("crosshairsSkipInvalidData", _crosshairsSkipInvalidData);
            }
            // The X and Y axis annotation colors and precisions come in pairs of independent keys.
            if (IsPropDirty("CrosshairsAnnotationXAxisBackground"))
            {
                ser.AddStringProp("crosshairsAnnotationXAxisBackground", _crosshairsAnnotationXAxisBackground);
            }
            if (IsPropDirty("CrosshairsAnnotationYAxisBackground"))
            {
                ser.AddStringProp("crosshairsAnnotationYAxisBackground", _crosshairsAnnotationYAxisBackground);
            }
            if (IsPropDirty("CrosshairsAnnotationXAxisTextColor"))
            {
                ser.AddStringProp("crosshairsAnnotationXAxisTextColor", _crosshairsAnnotationXAxisTextColor);
            }
            if (IsPropDirty("CrosshairsAnnotationYAxisTextColor"))
            {
                ser.AddStringProp("crosshairsAnnotationYAxisTextColor", _crosshairsAnnotationYAxisTextColor);
            }
            if (IsPropDirty("CrosshairsAnnotationXAxisPrecision"))
            {
                ser.AddNumberProp("crosshairsAnnotationXAxisPrecision", _crosshairsAnnotationXAxisPrecision);
            }
            if (IsPropDirty("CrosshairsAnnotationYAxisPrecision"))
            {
                ser.AddNumberProp("crosshairsAnnotationYAxisPrecision", _crosshairsAnnotationYAxisPrecision);
            }
            // Collision avoidance for axis annotations and panning at maximum zoom are separate
            // booleans.
            if (IsPropDirty("ShouldAvoidAxisAnnotationCollisions"))
            {
                ser.AddBooleanProp("shouldAvoidAxisAnnotationCollisions", _shouldAvoidAxisAnnotationCollisions);
            }
            if (IsPropDirty("ShouldPanOnMaximumZoom"))
            {
                ser.AddBooleanProp("shouldPanOnMaximumZoom", _shouldPanOnMaximumZoom);
            }
            // The final value annotation visibility, colors and precision are each added on their
            // own.
            if (IsPropDirty("FinalValueAnnotationsVisible"))
            {
                ser.AddBooleanProp("finalValueAnnotationsVisible", _finalValueAnnotationsVisible);
            }
            if (IsPropDirty("FinalValueAnnotationsBackground"))
            {
                ser.AddStringProp("finalValueAnnotationsBackground", _finalValueAnnotationsBackground);
            }
            if (IsPropDirty("FinalValueAnnotationsTextColor"))
            {
                ser.AddStringProp("finalValueAnnotationsTextColor", _finalValueAnnotationsTextColor);
            }
            if (IsPropDirty("FinalValueAnnotationsPrecision"))
            {
                ser.AddNumberProp("finalValueAnnotationsPrecision", _finalValueAnnotationsPrecision);
            }
            // Automatic callouts and callouts are shown through two separate flags.
            if (IsPropDirty("AutoCalloutsVisible"))
            {
                ser.AddBooleanProp("autoCalloutsVisible", _autoCalloutsVisible);
            }
            if (IsPropDirty("CalloutsVisible"))
            {
                ser.AddBooleanProp("calloutsVisible", _calloutsVisible);
            }
            // The callout style updating flag is sent apart from the calloutStyleUpdatingRef
            // handler reference.
            if (IsPropDirty("CalloutStyleUpdatingEventEnabled"))
            {
                ser.AddBooleanProp("calloutStyleUpdatingEventEnabled", _calloutStyleUpdatingEventEnabled);
            }
            if (IsPropDirty("UseValueForAutoCalloutLabels"))
            {
                ser.AddBooleanProp("useValueForAutoCalloutLabels", _useValueForAutoCalloutLabels);
            }
            // The callout collision mode is an enum key.
            if (IsPropDirty("CalloutCollisionMode"))
            {
                ser.AddEnumProp("calloutCollisionMode", _calloutCollisionMode);
            }
            // The item color fill, item color outline and auto-contrast flags are independent
            // booleans.
            if (IsPropDirty("CalloutsUseItemColorForFill"))
            {
                ser.AddBooleanProp("calloutsUseItemColorForFill", _calloutsUseItemColorForFill);
            }
            if (IsPropDirty("CalloutsUseItemColorForOutline"))
            {
                ser.AddBooleanProp("calloutsUseItemColorForOutline", _calloutsUseItemColorForOutline);
            }
            if (IsPropDirty("CalloutsUseAutoContrastingLabelColors"))
            {
                ser.AddBooleanProp("calloutsUseAutoContrastingLabelColors", _calloutsUseAutoContrastingLabelColors);
            }
            // The callout stroke thickness, colors and leader brush are separate keys.
            if (IsPropDirty("CalloutsStrokeThickness"))
            {
                ser.AddNumberProp("calloutsStrokeThickness", _calloutsStrokeThickness);
            }
            if (IsPropDirty("CalloutsBackground"))
            {
                ser.AddStringProp("calloutsBackground", _calloutsBackground);
            }
            if (IsPropDirty("CalloutsOutline"))
            {
                ser.AddStringProp("calloutsOutline", _calloutsOutline);
            }
            if (IsPropDirty("CalloutsTextColor"))
            {
                ser.AddStringProp("calloutsTextColor", _calloutsTextColor);
            }
            // Light and dark callout text colors are separate strings from the main callout text
            // color.
            if (IsPropDirty("CalloutsLightTextColor"))
            {
                ser.AddStringProp("calloutsLightTextColor", _calloutsLightTextColor);
            }
            if (IsPropDirty("CalloutsDarkTextColor"))
            {
                ser.AddStringProp("calloutsDarkTextColor", _calloutsDarkTextColor);
            }
            if (IsPropDirty("CalloutsLeaderBrush"))
            {
                ser.AddStringProp("calloutsLeaderBrush", _calloutsLeaderBrush);
            }
            // The auto label precision is sent as a number without bounds checks here.
            if (IsPropDirty("CalloutsAutoLabelPrecision"))
            {
                ser.AddNumberProp("calloutsAutoLabelPrecision", _calloutsAutoLabelPrecision);
            }
            // The callout data source is referenced by a name string only. No object is serialized
            // for it in this method.
            if (IsPropDirty("CalloutsDataSourceRef"))
            {
                ser.AddStringProp("calloutsDataSourceRef", _calloutsDataSourceRef);
            }
            // The allowed callout positions are sent as an enum array, replacing the whole list.
            if (IsPropDirty("CalloutsAllowedPositions"))
            {
                ser.AddEnumArrayProp("calloutsAllowedPositions", _calloutsAllowedPositions);
            }
            // The callout member paths are plain strings. An empty string is still sent when its
            // property is dirty.
            if (IsPropDirty("CalloutsXMemberPath"))
            {
                ser.AddStringProp("calloutsXMemberPath", _calloutsXMemberPath);
            }
            if (IsPropDirty("CalloutsYMemberPath"))
            {
                ser.AddStringProp("calloutsYMemberPath", _calloutsYMemberPath);
            }
            if (IsPropDirty("CalloutsLabelMemberPath"))
            {
                ser.AddStringProp("calloutsLabelMemberPath", _calloutsLabelMemberPath);
            }
            if (IsPropDirty("CalloutsContentMemberPath"))
            {
                ser.AddStringProp("calloutsContentMemberPath", _calloutsContentMemberPath);
            }
            // The callout font family, size, style and weight are four independent keys.
            if (IsPropDirty("CalloutsFontFamily"))
            {
                ser.AddStringProp("calloutsFontFamily", _calloutsFontFamily);
            }
            if (IsPropDirty("CalloutsFontSize"))
            {
                ser.AddNumberProp("calloutsFontSize", _calloutsFontSize);
            }
            if (IsPropDirty("CalloutsFontStyle"))
            {
                ser.AddStringProp("calloutsFontStyle", _calloutsFontStyle);
            }
            if (IsPropDirty("CalloutsFontWeight"))
            {
                ser.AddStringProp("calloutsFontWeight", _calloutsFontWeight);
            }
            // The value lines are sent as an enum array, and their brushes as a string array. The
            // thickness is a separate number.
            if (IsPropDirty("ValueLines"))
            {
                ser.AddEnumArrayProp("valueLines", _valueLines);
            }
            if (IsPropDirty("ValueLinesBrushes"))
            {
                ser.AddStringArrayProp("valueLinesBrushes", _valueLinesBrushes);
            }
            if (IsPropDirty("ValueLinesThickness"))
            {
                ser.AddNumberProp("valueLinesThickness", _valueLinesThickness);
            }
            // Legend use for the series value layer is a separate boolean from
            // trendLineLayerUseLegend.
            if (IsPropDirty("SeriesValueLayerUseLegend"))
            {
                ser.AddBooleanProp("seriesValueLayerUseLegend", _seriesValueLayerUseLegend);
            }
            // The scrollbar mode and position are enum keys, kept separately for each axis.
            if (IsPropDirty("HorizontalViewScrollbarMode"))
            {
                ser.AddEnumProp("horizontalViewScrollbarMode", _horizontalViewScrollbarMode);
            }
            if (IsPropDirty("VerticalViewScrollbarMode"))
            {
                ser.AddEnumProp("verticalViewScrollbarMode", _verticalViewScrollbarMode);
            }
            if (IsPropDirty("HorizontalViewScrollbarPosition"))
            {
                ser.AddEnumProp("horizontalViewScrollbarPosition", _horizontalViewScrollbarPosition);
            }
            if (IsPropDirty("VerticalViewScrollbarPosition"))
            {
                ser.AddEnumProp("verticalViewScrollbarPosition", _verticalViewScrollbarPosition);
            }
            // The horizontal scrollbar styling and insets are each sent on their own dirty flag.
            if (IsPropDirty("HorizontalViewScrollbarFill"))
            {
                ser.AddStringProp("horizontalViewScrollbarFill", _horizontalViewScrollbarFill);
            }
            if (IsPropDirty("HorizontalViewScrollbarOutline"))
            {
                ser.AddStringProp("horizontalViewScrollbarOutline", _horizontalViewScrollbarOutline);
            }
            if (IsPropDirty("HorizontalViewScrollbarStrokeThickness"))
            {
                ser.AddNumberProp("horizontalViewScrollbarStrokeThickness", _horizontalViewScrollbarStrokeThickness);
            }
            if (IsPropDirty("HorizontalViewScrollbarMaxOpacity"))
            {
                ser.AddNumberProp("horizontalViewScrollbarMaxOpacity", _horizontalViewScrollbarMaxOpacity);
            }
            if (IsPropDirty("HorizontalViewScrollbarCornerRadius"))
            {
                ser.AddNumberProp("horizontalViewScrollbarCornerRadius", _horizontalViewScrollbarCornerRadius);
            }
            // The horizontal scrollbar sends a height, while the vertical one sends a width, so
            // the two groups of keys do not line up one for one.
            if (IsPropDirty("HorizontalViewScrollbarHeight"))
            {
                ser.AddNumberProp("horizontalViewScrollbarHeight", _horizontalViewScrollbarHeight);
            }
            if (IsPropDirty("HorizontalViewScrollbarInset"))
            {
                ser.AddNumberProp("horizontalViewScrollbarInset", _horizontalViewScrollbarInset);
            }
            if (IsPropDirty("HorizontalViewScrollbarTrackStartInset"))
            {
                ser.AddNumberProp("horizontalViewScrollbarTrackStartInset", _horizontalViewScrollbarTrackStartInset);
            }
            if (IsPropDirty("HorizontalViewScrollbarTrackEndInset"))
            {
                ser.AddNumberProp("horizontalViewScrollbarTrackEndInset", _horizontalViewScrollbarTrackEndInset);
            }
            // The auto track insets flag is sent apart from the explicit start and end insets.
            if (IsPropDirty("HorizontalViewScrollbarShouldAddAutoTrackInsets"))
            {
                ser.AddBooleanProp("horizontalViewScrollbarShouldAddAutoTrackInsets", _horizontalViewScrollbarShouldAddAutoTrackInsets);
            }
            // The vertical scrollbar styling and insets follow the same per-key rule as the
            // horizontal ones.
            if (IsPropDirty("VerticalViewScrollbarFill"))
            {
                ser.AddStringProp("verticalViewScrollbarFill", _verticalViewScrollbarFill);
            }
            if (IsPropDirty("VerticalViewScrollbarOutline"))
            {
                ser.AddStringProp("verticalViewScrollbarOutline", _verticalViewScrollbarOutline);
            }
            if (IsPropDirty("VerticalViewScrollbarStrokeThickness"))
            {
                ser.AddNumberProp("verticalViewScrollbarStrokeThickness", _verticalViewScrollbarStrokeThickness);
            }
            if (IsPropDirty("VerticalViewScrollbarMaxOpacity"))
            {
                ser.AddNumberProp("verticalViewScrollbarMaxOpacity", _verticalViewScrollbarMaxOpacity);
            }
            if (IsPropDirty("VerticalViewScrollbarCornerRadius"))
            {
                ser.AddNumberProp("verticalViewScrollbarCornerRadius", _verticalViewScrollbarCornerRadius);
            }
            if (IsPropDirty("VerticalViewScrollbarWidth"))
            {
                ser.AddNumberProp("verticalViewScrollbarWidth", _verticalViewScrollbarWidth);
            }
            if (IsPropDirty("VerticalViewScrollbarInset"))
            {
                ser.AddNumberProp("verticalViewScrollbarInset", _verticalViewScrollbarInset);
            }
            if (IsPropDirty("VerticalViewScrollbarTrackStartInset"))
            {
                ser.AddNumberProp("verticalViewScrollbarTrackStartInset", _verticalViewScrollbarTrackStartInset);
            }
            if (IsPropDirty("VerticalViewScrollbarTrackEndInset"))
            {
                ser.AddNumberProp("verticalViewScrollbarTrackEndInset", _verticalViewScrollbarTrackEndInset);
            }
            if (IsPropDirty("VerticalViewScrollbarShouldAddAutoTrackInsets"))
            {
                ser.AddBooleanProp("verticalViewScrollbarShouldAddAutoTrackInsets", _verticalViewScrollbarShouldAddAutoTrackInsets);
            }
            // The minimum window rectangle sizes and the minimum window sizes are four separate
            // numbers. This method does not check them against windowRect.
            if (IsPropDirty("WindowRectMinWidth"))
            {
                ser.AddNumberProp("windowRectMinWidth", _windowRectMinWidth);
            }
            if (IsPropDirty("WindowRectMinHeight"))
            {
                ser.AddNumberProp("windowRectMinHeight", _windowRectMinHeight);
            }
            if (IsPropDirty("WindowSizeMinWidth"))
            {
                ser.AddNumberProp("windowSizeMinWidth", _windowSizeMinWidth);
            }
            if (IsPropDirty("WindowSizeMinHeight"))
            {
                ser.AddNumberProp("windowSizeMinHeight", _windowSizeMinHeight);
            }
            if (IsPropDirty("SeriesAddedRef"))
            {
                ser.AddStringProp("seriesAddedRef", _seriesAddedRef);
            }
            if (IsPropDirty("SeriesRemovedRef"))
            {
                ser.AddStringProp("seriesRemovedRef", _seriesRemovedRef);
            }
            if (IsPropDirty("SeriesPointerEnterRef"))
            {
                ser.AddStringProp("seriesPointerEnterRef", _seriesPointerEnterRef);
            }
            if (IsPropDirty("SeriesPointerLeaveRef"))
            {
                ser.AddStringProp("seriesPointerLeaveRef", _seriesPointerLeaveRef);
            }
            if (IsPropDirty("SeriesPointerMoveRef"))
            {
                ser.AddStringProp("seriesPointerMoveRef", _seriesPointerMoveRef);
            }
            if (IsPropDirty("SeriesPointerDownRef"))
            {
                ser.AddStringProp("seriesPointerDownRef", _seriesPointerDownRef);
            }
            if (IsPropDirty("SeriesPointerUpRef"))
            {
                ser.AddStringProp("seriesPointerUpRef", _seriesPointerUpRef);
            }
            if (IsPropDirty("SeriesClickRef"))
            {
                ser.AddStringProp("seriesClickRef", _seriesClickRef);
            }
            if (IsPropDirty("PlotAreaPointerEnterRef"))
            {
                ser.AddStringProp("plotAreaPointerEnterRef", _plotAreaPointerEnterRef);
            }
            if (IsPropDirty("PlotAreaPointerLeaveRef"))
            {
                ser.AddStringProp("plotAreaPointerLeaveRef", _plotAreaPointerLeaveRef);
            }
            if (IsPropDirty("PlotAreaPointerMoveRef"))
            {
                ser.AddStringProp("plotAreaPointerMoveRef", _plotAreaPointerMoveRef);
            }
            if (IsPropDirty("PlotAreaPointerDownRef"))
            {
                ser.AddStringProp("plotAreaPointerDownRef", _plotAreaPointerDownRef);
            }
            if (IsPropDirty("PlotAreaPointerUpRef"))
            {
                ser.AddStringProp("plotAreaPointerUpRef", _plotAreaPointerUpRef);
            }
            if (IsPropDirty("CalloutStyleUpdatingRef"))
            {
                ser.AddStringProp("calloutStyleUpdatingRef", _calloutStyleUpdatingRef);
            }
            if (IsPropDirty("CalloutRenderStyleUpdatingRef"))
            {
                ser.AddStringProp("calloutRenderStyleUpdatingRef", _calloutRenderStyleUpdatingRef);
            }
            if (IsPropDirty("SelectedSeriesItemsChangedRef"))
            {
                ser.AddStringProp("selectedSeriesItemsChangedRef", _selectedSeriesItemsChangedRef);
            }
            if (IsPropDirty("FocusedSeriesItemsChangedRef"))
            {
                ser.AddStringProp("focusedSeriesItemsChangedRef", _focusedSeriesItemsChangedRef);
            }
            if (IsPropDirty("FilterStringErrorsParsingRef"))
            {
                ser.AddStringProp("filterStringErrorsParsingRef", _filterStringErrorsParsingRef);
            }
        }

        #endregion
    }
}
