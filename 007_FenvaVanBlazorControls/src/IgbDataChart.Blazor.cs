using System;
using Microsoft.AspNetCore.Components;
using System.Threading.Tasks;
using System.Text.Json.Serialization;
using Microsoft.JSInterop;
using Microsoft.Extensions.DependencyInjection;
using System.Text.Json;

#nullable enable
#pragma warning disable 1591

namespace FenvaVan.Blazor.Controls
{
    public class IgbDataChart : IgbSeriesViewer
    {
        #region Base for this class

    protected override bool NeedsDynamicContent { get { return true; } }

    /// <summary>
    /// Returns the type of the current instance: "DataChart"
    /// </summary>
    public override string Type { get { return "DataChart"; } }

    #endregion

    protected override void EnsureModulesLoaded()
    {
        // Registers the core module at most once per IgBlazor instance; later charts sharing that
        // instance skip Register.
        if (!IgbDataChartCoreModule.IsLoadRequested(IgBlazor))
        {
            IgbDataChartCoreModule.Register(IgBlazor);
        }
    }
    /// <summary>
    /// Creates an instance of the IgbDataChart class.
    /// </summary>
    public IgbDataChart()
    {
        // Collections and the adapter are built in the constructor, before Blazor assigns any
        // parameter, so setters and adapter callbacks can rely on them existing.
        OnCreatedIgbDataChart();
    }
    void OnCreatedIgbDataChart()
    {
        // All collections in this class are created with the same name "Axes".
        this._allAxes = new IgbAxisCollection(this, "Axes");
        // The identity mapping returns each IgbAxis itself, so no new axis object is created
        // between ContentAxes, ActualAxes and _allAxes. When the adapter runs the second callback,
        // it rebinds every series in ActualSeries and every axis in ActualAxes to a fresh array
        // from GetAllAxes. Each one then sees the whole current axis set, not only the axis passed
        // in. The third callback does nothing.
        this._axesAdapter = new CollectionAdapter<IgbAxis, IgbAxis>(this.ContentAxes, this.ActualAxes, this._allAxes, (IgbAxis s) => { return s; }, (IgbAxis s) =>
        {
            foreach (var series in this.ActualSeries)
            {
                series.BindAxes(this.GetAllAxes());
            }

            foreach (var axis in this.ActualAxes)
            {
                axis.BindAxes(this.GetAllAxes());
            }
        }, (IgbAxis s) => { }, null);
        // Reading Axes here creates _axes through its lazy getter, so _axes is non-null from
        // construction on unless the protected setter replaces it. Axes is handed to the adapter
        // as the manual source, separate from ContentAxes passed above.
        this._axesAdapter.SubcribeToManual(this.Axes);
    }

    #region Public Members
    /// <summary>
    /// Gets or sets whether the vertical and horizontal zooming should be the same. Default is False.
    /// </summary>
    [
    Parameter
    ]
    public bool IsSquare
    {
        get
        {
            return this._isSquare;
        }

        set
        {
            // Any assignment leaves the property dirty: the call happens when the value differs or
            // when it is not yet dirty, and is skipped only when it is already dirty. For example,
            // assigning false to IsSquare while it holds false and is clean still marks it, so the
            // next SerializeCore writes isSquare: false.
            if (this._isSquare != value || !this.IsPropDirty("IsSquare"))
            {
                this.MarkPropDirty("IsSquare");
            }
            this._isSquare = value;
        }
    }


    /// <summary>
    /// Gets or sets the amount by which the data item horizontal window scale should be changed for each zooming operation through :javascript:`SetWindowRect` Default is 0.01.
    /// </summary>
    [
    Parameter
    ]
    public double WindowScaleHorizontal
    {
        get
        {
            return this._windowScaleHorizontal;
        }

        set
        {
            // Doubles compare exactly, so 0.01 and 0.010000000000000002 count as different values.
            // NaN never equals itself, so assigning NaN always reaches MarkPropDirty.
            if (this._windowScaleHorizontal != value || !this.IsPropDirty("WindowScaleHorizontal"))
            {
                this.MarkPropDirty("WindowScaleHorizontal");
            }
            this._windowScaleHorizontal = value;
        }
    }


    /// <summary>
    /// Gets or sets the amount by which the data item vertical window scale should be changed for each zooming operation through :javascript:`SetWindowRect` Default is 0.01.
    /// </summary>
    [
    Parameter
    ]
    public double WindowScaleVertical
    {
        get
        {
            return this._windowScaleVertical;
        }

        set
        {
            if (this._windowScaleVertical != value || !this.IsPropDirty("WindowScaleVertical"))
            {
                this.MarkPropDirty("WindowScaleVertical");
            }
            this._windowScaleVertical = value;
        }
    }


    /// <summary>
    /// Gets or sets the horizontal plot area scale factor actually used by the chart.  This is the same as WindowScaleHorizontal except when it is overriden by stronger constraints (additional panning dependencies).  This property is readonly.
    /// </summary>
    [
    Parameter
    ]
    public double ActualWindowScaleHorizontal
    {
        get
        {
            return this._actualWindowScaleHorizontal;
        }

        set
        {
            // Same marking rule as the other setters. Assigning a value here marks it dirty, so
            // SerializeCore sends it on the next pass.
            if (this._actualWindowScaleHorizontal != value || !this.IsPropDirty("ActualWindowScaleHorizontal"))
            {
                this.MarkPropDirty("ActualWindowScaleHorizontal");
            }
            this._actualWindowScaleHorizontal = value;
        }
    }


    /// <summary>
    /// Gets or sets the vertical plot area scale factor actually used by the chart.  This is the same as WindowScaleVertical except when it is overridden by stronger constraints (additional panning dependencies).  This property is readonly.
    /// </summary>
    [
    Parameter
    ]
    public double ActualWindowScaleVertical
    {
        get
        {
            return this._actualWindowScaleVertical;
        }

        set
        {
            if (this._actualWindowScaleVertical != value || !this.IsPropDirty("ActualWindowScaleVertical"))
            {
                this.MarkPropDirty("ActualWindowScaleVertical");
            }
            this._actualWindowScaleVertical = value;
        }
    }


    /// <summary>
    /// Gets or sets whether the data item horizontal scaling is enabled.  Default is True.
    /// </summary>
    [
    Parameter
    ]
    public bool IsHorizontalZoomEnabled
    {
        get
        {
            return this._isHorizontalZoomEnabled;
        }

        set
        {
            if (this._isHorizontalZoomEnabled != value || !this.IsPropDirty("IsHorizontalZoomEnabled"))
            {
                this.MarkPropDirty("IsHorizontalZoomEnabled");
            }
            this._isHorizontalZoomEnabled = value;
        }
    }


    /// <summary>
    /// Gets or sets whether vertical scaling is enabled.  Default is True.
    /// </summary>
    [
    Parameter
    ]
    public bool IsVerticalZoomEnabled
    {
        get
        {
            return this._isVerticalZoomEnabled;
        }

        set
        {
            if (this._isVerticalZoomEnabled != value || !this.IsPropDirty("IsVerticalZoomEnabled"))
            {
                this.MarkPropDirty("IsVerticalZoomEnabled");
            }
            this._isVerticalZoomEnabled = value;
        }
    }


    /// <summary>
    /// Gets or sets what to show as major and minor lines for horizontal and vertical grids. Default is "GridMode.Both".
    /// </summary>
    [
    Parameter
    ]
    public GridMode GridMode
    {
        get
        {
            return this._gridMode;
        }

        set
        {
            // Enum comparison is by underlying value. An integer cast to GridMode that names no
            // member is stored without any check.
            if (this._gridMode != value || !this.IsPropDirty("GridMode"))
            {
                this.MarkPropDirty("GridMode");
            }
            this._gridMode = value;
        }
    }


    /// <summary>
    /// Gets or sets whether gridlines should be aligned with the pixel lines (to prevent antialiasing that can cause gridlines to appear thicker in some spots when they are non-integer pixel coordinates). Default is True.
    /// </summary>
    [
    Parameter
    ]
    public bool AlignsGridLinesToPixels
    {
        get
        {
            return this._alignsGridLinesToPixels;
        }

        set
        {
            if (this._alignsGridLinesToPixels != value || !this.IsPropDirty("AlignsGridLinesToPixels"))
            {
                this.MarkPropDirty("AlignsGridLinesToPixels");
            }
            this._alignsGridLinesToPixels = value;
        }
    }


    /// <summary>
    /// Gets or sets the limit how much the plot area can expand (in pixels) on automatic left and right margin update.
    /// </summary>
    [
    Parameter
    ]
    public double AutoExpandMarginMaximumValue
    {
        get
        {
            return this._autoExpandMarginMaximumValue;
        }

        set
        {
            if (this._autoExpandMarginMaximumValue != value || !this.IsPropDirty("AutoExpandMarginMaximumValue"))
            {
                this.MarkPropDirty("AutoExpandMarginMaximumValue");
            }
            this._autoExpandMarginMaximumValue = value;
        }
    }


    /// <summary>
    /// Gets or sets extra margin (padding) when automatically expanding the PlotArea margins.  Default is 0.
    /// </summary>
    [
    Parameter
    ]
    public double AutoExpandMarginExtraPadding
    {
        get
        {
            return this._autoExpandMarginExtraPadding;
        }

        set
        {
            if (this._autoExpandMarginExtraPadding != value || !this.IsPropDirty("AutoExpandMarginExtraPadding"))
            {
                this.MarkPropDirty("AutoExpandMarginExtraPadding");
            }
            this._autoExpandMarginExtraPadding = value;
        }
    }


    /// <summary>
    /// Gets or sets whether label truncation is suppressed for all chart axes. Replacing long text with ellipsis if there is no enough space.  Default is False.
    /// </summary>
    [
    Parameter
    ]
    public bool ShouldSuppressAxisLabelTruncation
    {
        get
        {
            return this._shouldSuppressAxisLabelTruncation;
        }

        set
        {
            if (this._shouldSuppressAxisLabelTruncation != value || !this.IsPropDirty("ShouldSuppressAxisLabelTruncation"))
            {
                this.MarkPropDirty("ShouldSuppressAxisLabelTruncation");
            }
            this._shouldSuppressAxisLabelTruncation = value;
        }
    }


    /// <summary>
    /// Gets or sets whether to expand PlotArea margin using axis labels when first shown. Default value is False.
    /// </summary>
    [
    Parameter
    ]
    public bool ShouldAutoExpandMarginForInitialLabels
    {
        get
        {
            return this._shouldAutoExpandMarginForInitialLabels;
        }

        set
        {
            if (this._shouldAutoExpandMarginForInitialLabels != value || !this.IsPropDirty("ShouldAutoExpandMarginForInitialLabels"))
            {
                this.MarkPropDirty("ShouldAutoExpandMarginForInitialLabels");
            }
            this._shouldAutoExpandMarginForInitialLabels = value;
        }
    }


    /// <summary>
    /// Gets or sets whether to rotate axis labels (automatically) to avoid overlap when first shown.
    /// </summary>
    [
    Parameter
    ]
    public bool ShouldConsiderAutoRotationForInitialLabels
    {
        get
        {
            return this._shouldConsiderAutoRotationForInitialLabels;
        }

        set
        {
            if (this._shouldConsiderAutoRotationForInitialLabels != value || !this.IsPropDirty("ShouldConsiderAutoRotationForInitialLabels"))
            {
                this.MarkPropDirty("ShouldConsiderAutoRotationForInitialLabels");
            }
            this._shouldConsiderAutoRotationForInitialLabels = value;
        }
    }


    /// <summary>
    /// Gets or sets wheter the automatic calculation switched off.  It is set to true only internally, e.g. re-entering current updates.
    /// </summary>
    [
    Parameter
    ]
    public bool SuppressAutoMarginAndAngleRecalculation
    {
        get
        {
            return this._suppressAutoMarginAndAngleRecalculation;
        }

        set
        {
            // Assigning false while it is false and clean still marks it, so the value is sent on
            // the next serialization.
            if (this._suppressAutoMarginAndAngleRecalculation != value || !this.IsPropDirty("SuppressAutoMarginAndAngleRecalculation"))
            {
                this.MarkPropDirty("SuppressAutoMarginAndAngleRecalculation");
            }
            this._suppressAutoMarginAndAngleRecalculation = value;
        }
    }


    /// <summary>
    /// Gets or sets when to recalculate the automated labels angle and dependent PlotArea margins.
    /// </summary>
    [
    Parameter
    ]
    public AutoMarginsAndAngleUpdateMode AutoMarginAndAngleUpdateMode
    {
        get
        {
            return this._autoMarginAndAngleUpdateMode;
        }

        set
        {
            if (this._autoMarginAndAngleUpdateMode != value || !this.IsPropDirty("AutoMarginAndAngleUpdateMode"))
            {
                this.MarkPropDirty("AutoMarginAndAngleUpdateMode");
            }
            this._autoMarginAndAngleUpdateMode = value;
        }
    }


    /// <summary>
    /// Gets or sets a string representing the stroke (color) of all axes.
    /// </summary>
    [
    Parameter
    ]
    public string DefaultAxisStroke
    {
        get
        {
            return this._defaultAxisStroke;
        }

        set
        {
            // String != compares content and accepts null on either side. Assigning null to a
            // field that is already null while clean still marks it, and SerializeCore then passes
            // null to AddStringProp.
            if (this._defaultAxisStroke != value || !this.IsPropDirty("DefaultAxisStroke"))
            {
                this.MarkPropDirty("DefaultAxisStroke");
            }
            this._defaultAxisStroke = value;
        }
    }


    /// <summary>
    /// Gets or sets a string representing the stroke of the major grid lines and their labels primarily, but also minor lines by default.
    /// </summary>
    [
    Parameter
    ]
    public string DefaultAxisMajorStroke
    {
        get
        {
            return this._defaultAxisMajorStroke;
        }

        set
        {
            if (this._defaultAxisMajorStroke != value || !this.IsPropDirty("DefaultAxisMajorStroke"))
            {
                this.MarkPropDirty("DefaultAxisMajorStroke");
            }
            this._defaultAxisMajorStroke = value;
        }
    }


    /// <summary>
    /// Gets or sets a string representing the stroke of the minor (sub) grid lines.
    /// </summary>
    [
    Parameter
    ]
    public string DefaultAxisMinorStroke
    {
        get
        {
            return this._defaultAxisMinorStroke;
        }

        set
        {
            if (this._defaultAxisMinorStroke != value || !this.IsPropDirty("DefaultAxisMinorStroke"))
            {
                this.MarkPropDirty("DefaultAxisMinorStroke");
            }
            this._defaultAxisMinorStroke = value;
        }
    }

    void GetSerializableAxes(ref IgbAxisCollection value)
    {
        // Whatever the ref argument held is replaced by ActualAxes. This lets SerializeCore start
        // from _axes and end with the collection to send.
        value = this.ActualAxes;
    }
    public IgbAxisCollection Axes
    {
        get
        {
            // Created on first read, so the getter never returns null even after the protected
            // setter stores null.
            if (this._axes == null)
            {
                this._axes = new IgbAxisCollection(this, "Axes");
            }

            return this._axes;
        }

        protected set
        {
            // Compares collection references, not contents. Adding or removing axes inside the
            // existing collection does not pass through this setter. In this class this setter is
            // the only place that marks Axes dirty.
            if (this._axes != value || !this.IsPropDirty("Axes"))
            {
                this.MarkPropDirty("Axes");
            }
            this._axes = value;
        }
    }

    /// <summary>
    /// Gets or sets a read-only value representing the left margin of PlotArea in pixels.  Default value is 10.
    /// </summary>
    [
    Parameter
    ]
    public double ActualPlotAreaMarginLeft
    {
        get
        {
            return this._actualPlotAreaMarginLeft;
        }

        set
        {
            // Same marking rule as the other setters. Assigning a value here marks it dirty, so
            // SerializeCore sends it on the next pass.
            if (this._actualPlotAreaMarginLeft != value || !this.IsPropDirty("ActualPlotAreaMarginLeft"))
            {
                this.MarkPropDirty("ActualPlotAreaMarginLeft");
            }
            this._actualPlotAreaMarginLeft = value;
        }
    }


    /// <summary>
    /// Gets or sets a read-only value representing the top margin of PlotArea in pixels.  Default value is 10.
    /// </summary>
    [
    Parameter
    ]
    public double ActualPlotAreaMarginTop
    {
        get
        {
            return this._actualPlotAreaMarginTop;
        }

        set
        {
            if (this._actualPlotAreaMarginTop != value || !this.IsPropDirty("ActualPlotAreaMarginTop"))
            {
                this.MarkPropDirty("ActualPlotAreaMarginTop");
            }
            this._actualPlotAreaMarginTop = value;
        }
    }


    /// <summary>
    /// Gets or sets a read-only value representing the right margin of PlotArea in pixels.  Default value is 10.
    /// </summary>
    [
    Parameter
    ]
    public double ActualPlotAreaMarginRight
    {
        get
        {
            return this._actualPlotAreaMarginRight;
        }

        set
        {
            if (this._actualPlotAreaMarginRight != value || !this.IsPropDirty("ActualPlotAreaMarginRight"))
            {
                this.MarkPropDirty("ActualPlotAreaMarginRight");
            }
            this._actualPlotAreaMarginRight = value;
        }
    }


    /// <summary>
    /// Gets or sets a read-only value representing the bottom margin of PlotArea in pixels. Default value is 10.
    /// </summary>
    [
    Parameter
    ]
    public double ActualPlotAreaMarginBottom
    {
        get
        {
            return this._actualPlotAreaMarginBottom;
        }

        set
        {
            if (this._actualPlotAreaMarginBottom != value || !this.IsPropDirty("ActualPlotAreaMarginBottom"))
            {
                this.MarkPropDirty("ActualPlotAreaMarginBottom");
            }
            this._actualPlotAreaMarginBottom = value;
        }
    }


    /// <summary>
    /// Gets or sets whether plot area's computed margins are used additively to supplement the explicit margins.
    /// </summary>
    [
    Parameter
    ]
    public ComputedPlotAreaMarginMode ComputedPlotAreaMarginMode
    {
        get
        {
            return this._computedPlotAreaMarginMode;
        }

        set
        {
            if (this._computedPlotAreaMarginMode != value || !this.IsPropDirty("ComputedPlotAreaMarginMode"))
            {
                this.MarkPropDirty("ComputedPlotAreaMarginMode");
            }
            this._computedPlotAreaMarginMode = value;
        }
    }


    /// <summary>
    /// Gets or sets the horizontal mode for calculating the margins to ensure space is available for rendering the chart series. Series margins are added to the explicitly set **PlotAreaMargin** property.
    /// </summary>
    [
    Parameter
    ]
    public SeriesPlotAreaMarginHorizontalMode SeriesPlotAreaMarginHorizontalMode
    {
        get
        {
            return this._seriesPlotAreaMarginHorizontalMode;
        }

        set
        {
            if (this._seriesPlotAreaMarginHorizontalMode != value || !this.IsPropDirty("SeriesPlotAreaMarginHorizontalMode"))
            {
                this.MarkPropDirty("SeriesPlotAreaMarginHorizontalMode");
            }
            this._seriesPlotAreaMarginHorizontalMode = value;
        }
    }


    /// <summary>
    /// Gets or sets the vertical mode for calculating the margins to ensure space is available for rendering the chart series. Series margins are added to the explicitly set **PlotAreaMargin** property.
    /// </summary>
    [
    Parameter
    ]
    public SeriesPlotAreaMarginVerticalMode SeriesPlotAreaMarginVerticalMode
    {
        get
        {
            return this._seriesPlotAreaMarginVerticalMode;
        }

        set
        {
            if (this._seriesPlotAreaMarginVerticalMode != value || !this.IsPropDirty("SeriesPlotAreaMarginVerticalMode"))
            {
                this.MarkPropDirty("SeriesPlotAreaMarginVerticalMode");
            }
            this._seriesPlotAreaMarginVerticalMode = value;
        }
    }


    /// <summary>
    /// Gets or sets the left margin of PlotArea in pixels.  Default value is 10.
    /// </summary>
    [
    Parameter
    ]
    public double PlotAreaMarginLeft
    {
        get
        {
            return this._plotAreaMarginLeft;
        }

        set
        {
            // Exact double comparison. Assigning 10 to a field holding 10 while clean still marks
            // it dirty.
            if (this._plotAreaMarginLeft != value || !this.IsPropDirty("PlotAreaMarginLeft"))
            {
                this.MarkPropDirty("PlotAreaMarginLeft");
            }
            this._plotAreaMarginLeft = value;
        }
    }


    /// <summary>
    /// Gets or sets the top margin of PlotArea in pixels.  Default value is 10.
    /// </summary>
    [
    Parameter
    ]
    public double PlotAreaMarginTop
    {
        get
        {
            return this._plotAreaMarginTop;
        }

        set
        {
            if (this._plotAreaMarginTop != value || !this.IsPropDirty("PlotAreaMarginTop"))
            {
                this.MarkPropDirty("PlotAreaMarginTop");
            }
            this._plotAreaMarginTop = value;
        }
    }


    /// <summary>
    /// Gets or sets the right margin of PlotArea in pixels.  Default value is 10.
    /// </summary>
    [
    Parameter
    ]
    public double PlotAreaMarginRight
    {
        get
        {
            return this._plotAreaMarginRight;
        }

        set
        {
            if (this._plotAreaMarginRight != value || !this.IsPropDirty("PlotAreaMarginRight"))
            {
                this.MarkPropDirty("PlotAreaMarginRight");
            }
            this._plotAreaMarginRight = value;
        }
    }


    /// <summary>
    /// Gets or sets the bottom margin of PlotArea in pixels. Default value is 10.
    /// </summary>
    [
    Parameter
    ]
    public double PlotAreaMarginBottom
    {
        get
        {
            return this._plotAreaMarginBottom;
        }

        set
        {
            if (this._plotAreaMarginBottom != value || !this.IsPropDirty("PlotAreaMarginBottom"))
            {
                this.MarkPropDirty("PlotAreaMarginBottom");
            }
            this._plotAreaMarginBottom = value;
        }
    }
    #endregion

        #region Addtional API for this class 

        /// <summary>
        /// Searches the objects with IDs inside this instance and could return any of them.
        /// </summary>
        public override object FindByName(string name)
        {
            // The base lookup takes precedence: a name known to both the base and an axis returns
            // the base object. Returns null when neither knows the name.
            var res = base.FindByName(name);
            if (res != null)
                return res;
            // _axes can be null only after the protected setter assigns null. HasName is checked
            // first so FindByName is asked only for a name the collection holds.
            if (this._axes != null && this._axes.HasName(name))
            {
                return this._axes.FindByName(name);
            }
            return null;
        }

        #endregion

        #region Methods
        /// <summary> 
        /// JaveScript method to invoke IgbDataChart.refreshComputedPlotAreaMargin() to calculate the various margins.
        /// </summary>

        public async System.Threading.Tasks.Task RefreshComputedPlotAreaMarginAsync()
        {
            // Sends no arguments and no argument type names, and discards any result.
            await InvokeMethod("refreshComputedPlotAreaMargin", new object?[]{}, new string[]{}, null);
        }
        /// <summary> 
        /// JaveScript method to invoke IgbDataChart.refreshComputedPlotAreaMargin() to calculate the various margins.
        /// </summary>

        public void RefreshComputedPlotAreaMargin()
        {
            // Same call as the async form but through InvokeMethodSync; it returns only after that
            // call returns.
            InvokeMethodSync("refreshComputedPlotAreaMargin", new object?[]{}, new string[]{}, null);
        }
        /// <summary> 
        /// JaveScript method to invoke IgbDataChart.recalculateMarginAutoExpansion() to recalculate the MarginAutoExpand* properties (currently for x-Axis margins only).
        /// </summary>

        public async System.Threading.Tasks.Task RecalculateMarginAutoExpansionAsync()
        {
            // Sends no arguments and discards any result.
            await InvokeMethod("recalculateMarginAutoExpansion", new object?[]{}, new string[]{}, null);
        }
        /// <summary> 
        /// JaveScript method to invoke IgbDataChart.recalculateMarginAutoExpansion() to recalculate the MarginAutoExpand* properties (currently for x-Axis margins only).
        /// </summary>

        public void RecalculateMarginAutoExpansion()
        {
            InvokeMethodSync("recalculateMarginAutoExpansion", new object?[]{}, new string[]{}, null);
        }
        /// <summary> 
        /// JaveScript method to invoke IgbDataChart.recalculateAutoLabelsAngle() to calculate the proper rotation angle (if any) for the axes to avoid overlap.
        /// </summary>

        public async System.Threading.Tasks.Task RecalculateAutoLabelsAngleAsync()
        {
            // Sends no arguments and discards any result.
            await InvokeMethod("recalculateAutoLabelsAngle", new object?[]{}, new string[]{}, null);
        }
        /// <summary> 
        /// JaveScript method to invoke IgbDataChart.recalculateAutoLabelsAngle() to calculate the proper rotation angle (if any) for the axes to avoid overlap.
        /// </summary>

        public void RecalculateAutoLabelsAngle()
        {
            InvokeMethodSync("recalculateAutoLabelsAngle", new object?[]{}, new string[]{}, null);
        }
        /// <summary> 
        /// JaveScript method to invoke IgbDataChart.styleUpdated() to initiate re-rendering once Skin has been updated (if needed) after changing a css style.
        /// </summary>

        public async System.Threading.Tasks.Task StyleUpdatedAsync()
        {
            // Sends no arguments and discards any result.
            await InvokeMethod("styleUpdated", new object?[]{}, new string[]{}, null);
        }
        /// <summary> 
        /// JaveScript method to invoke IgbDataChart.styleUpdated() to initiate re-rendering once Skin has been updated (if needed) after changing a css style.
        /// </summary>

        public void StyleUpdated()
        {
            InvokeMethodSync("styleUpdated", new object?[]{}, new string[]{}, null);
        }
        /// <summary> 
        /// JaveScript method to invoke IgbDataChart.exportSerializedVisualData() to export the serialized visual data.
        /// </summary>

        public async System.Threading.Tasks.Task<string> ExportSerializedVisualDataAsync()
        {
            // The browser result comes back as object and is turned into the returned string by
            // ReturnToString.
            object ret = await InvokeMethod("exportSerializedVisualData", new object?[]{}, new string[]{}, null);
            return ReturnToString(ret);
            }
        /// <summary> 
        /// JaveScript method to invoke IgbDataChart.exportSerializedVisualData() to export the serialized visual data.
        /// </summary>

        public string ExportSerializedVisualData()
        {
            // Same browser call as the async form but through InvokeMethodSync, with no arguments.
            // The string is built the same way.
            object ret = InvokeMethodSync("exportSerializedVisualData", new object?[]{}, new string[]{}, null);
            return ReturnToString(ret);
            }
        #endregion

        #region Serializing Code

        internal override void SerializeCore(RendererSerializer ser)
        {
            // Base properties are written first. This class's properties follow in the fixed order
            // of these checks, and only dirty ones are written, so with nothing dirty here the
            // output holds only what the base adds.
            base.SerializeCore(ser);
            if(this.IsPropDirty("IsSquare")) { 
              ser.AddBooleanProp("isSquare", this._isSquare);
            }
            if(this.IsPropDirty("WindowScaleHorizontal")) { 
              ser.AddNumberProp("windowScaleHorizontal", this._windowScaleHorizontal);
            }
            if(this.IsPropDirty("WindowScaleVertical")) { 
              ser.AddNumberProp("windowScaleVertical", this._windowScaleVertical);
            }
            if(this.IsPropDirty("ActualWindowScaleHorizontal")) { 
              ser.AddNumberProp("actualWindowScaleHorizontal", this._actualWindowScaleHorizontal);
            }
            if(this.IsPropDirty("ActualWindowScaleVertical")) { 
              ser.AddNumberProp("actualWindowScaleVertical", this._actualWindowScaleVertical);
            }
            if(this.IsPropDirty("IsHorizontalZoomEnabled")) { 
              ser.AddBooleanProp("isHorizontalZoomEnabled", this._isHorizontalZoomEnabled);
            }
            if(this.IsPropDirty("IsVerticalZoomEnabled")) { 
              ser.AddBooleanProp("isVerticalZoomEnabled", this._isVerticalZoomEnabled);
            }
            if(this.IsPropDirty("GridMode")) { 
              ser.AddEnumProp("gridMode", this._gridMode);
            }
            if(this.IsPropDirty("AlignsGridLinesToPixels")) { 
              ser.AddBooleanProp("alignsGridLinesToPixels", this._alignsGridLinesToPixels);
            }
            if(this.IsPropDirty("AutoExpandMarginMaximumValue")) { 
              ser.AddNumberProp("autoExpandMarginMaximumValue", this._autoExpandMarginMaximumValue);
            }
            if(this.IsPropDirty("AutoExpandMarginExtraPadding")) { 
              ser.AddNumberProp("autoExpandMarginExtraPadding", this._autoExpandMarginExtraPadding);
            }
            if(this.IsPropDirty("ShouldSuppressAxisLabelTruncation")) { 
              ser.AddBooleanProp("shouldSuppressAxisLabelTruncation", this._shouldSuppressAxisLabelTruncation);
            }
            if(this.IsPropDirty("ShouldAutoExpandMarginForInitialLabels")) { 
              ser.AddBooleanProp("shouldAutoExpandMarginForInitialLabels", this._shouldAutoExpandMarginForInitialLabels);
            }
            if(this.IsPropDirty("ShouldConsiderAutoRotationForInitialLabels")) { 
              ser.AddBooleanProp("shouldConsiderAutoRotationForInitialLabels", this._shouldConsiderAutoRotationForInitialLabels);
            }
            if(this.IsPropDirty("SuppressAutoMarginAndAngleRecalculation")) { 
              ser.AddBooleanProp("suppressAutoMarginAndAngleRecalculation", this._suppressAutoMarginAndAngleRecalculation);
            }
            if(this.IsPropDirty("AutoMarginAndAngleUpdateMode")) { 
              ser.AddEnumProp("autoMarginAndAngleUpdateMode", this._autoMarginAndAngleUpdateMode);
            }
            if(this.IsPropDirty("DefaultAxisStroke")) { 
              ser.AddStringProp("defaultAxisStroke", this._defaultAxisStroke);
            }
            if(this.IsPropDirty("DefaultAxisMajorStroke")) { 
              ser.AddStringProp("defaultAxisMajorStroke", this._defaultAxisMajorStroke);
            }
            if(this.IsPropDirty("DefaultAxisMinorStroke")) { 
              ser.AddStringProp("defaultAxisMinorStroke", this._defaultAxisMinorStroke);
            }
            if(this.IsPropDirty("Axes")) { 
            // The collection written under "axes" is ActualAxes, not _axes, because
            // GetSerializableAxes overwrites tmpAxes. It is written only while Axes is dirty.
            IgbAxisCollection tmpAxes = this._axes;
            GetSerializableAxes(ref tmpAxes);
              ser.AddCollectionProp<IgbAxis>("axes", tmpAxes);
            }
            if(this.IsPropDirty("ActualPlotAreaMarginLeft")) { 
              ser.AddNumberProp("actualPlotAreaMarginLeft", this._actualPlotAreaMarginLeft);
            }
            if(this.IsPropDirty("ActualPlotAreaMarginTop")) { 
              ser.AddNumberProp("actualPlotAreaMarginTop", this._actualPlotAreaMarginTop);
            }
            if(this.IsPropDirty("ActualPlotAreaMarginRight")) { 
              ser.AddNumberProp("actualPlotAreaMarginRight", this._actualPlotAreaMarginRight);
            }
            if(this.IsPropDirty("ActualPlotAreaMarginBottom")) { 
              ser.AddNumberProp("actualPlotAreaMarginBottom", this._actualPlotAreaMarginBottom);
            }
            if(this.IsPropDirty("ComputedPlotAreaMarginMode")) { 
              ser.AddEnumProp("computedPlotAreaMarginMode", this._computedPlotAreaMarginMode);
            }
            if(this.IsPropDirty("SeriesPlotAreaMarginHorizontalMode")) { 
              ser.AddEnumProp("seriesPlotAreaMarginHorizontalMode", this._seriesPlotAreaMarginHorizontalMode);
            }
            if(this.IsPropDirty("SeriesPlotAreaMarginVerticalMode")) { 
              ser.AddEnumProp("seriesPlotAreaMarginVerticalMode", this._seriesPlotAreaMarginVerticalMode);
            }
            if(this.IsPropDirty("PlotAreaMarginLeft")) { 
              ser.AddNumberProp("plotAreaMarginLeft", this._plotAreaMarginLeft);
            }
            if(this.IsPropDirty("PlotAreaMarginTop")) { 
              ser.AddNumberProp("plotAreaMarginTop", this._plotAreaMarginTop);
            }
            if(this.IsPropDirty("PlotAreaMarginRight")) { 
              ser.AddNumberProp("plotAreaMarginRight", this._plotAreaMarginRight);
            }
            if(this.IsPropDirty("PlotAreaMarginBottom")) { 
              ser.AddNumberProp("plotAreaMarginBottom", this._plotAreaMarginBottom);
            }
        }

        #endregion
    #region Private class fields

    /// <summary>
    /// Keeps ContentAxes, ActualAxes and _allAxes in step; created once in OnCreatedIgbDataChart
    /// and never reassigned in this class.
    /// </summary>
    CollectionAdapter<IgbAxis, IgbAxis> _axesAdapter;

    private IgbAxisCollection _allAxes;

    #region ContentAxes

    private IgbAxisCollection _contentAxes;
    public IgbAxisCollection ContentAxes
    {
        get
        {
            // Created on first read, so ContentAxes never returns null.
            if (this._contentAxes == null)
            {
                this._contentAxes = new IgbAxisCollection(this, "Axes");                
            }
            return this._contentAxes;
        }
    }

    #endregion

    #region ActualAxes

    IgbAxisCollection? _actualAxes;
    public IgbAxisCollection ActualAxes
    {
        get
        {
            // Created on first read, so ActualAxes never returns null. GetAllAxes and the adapter
            // callback read it this way.
            if (this._actualAxes == null)
            {
                this._actualAxes = new IgbAxisCollection(this, "Axes");
            }
            return this._actualAxes;
        }
    }
    #endregion

    #endregion
        #region Internal Methods

        /// <summary>
        /// Copies into a new array, so a caller such as BindAxes holds a snapshot that later
        /// changes to ActualAxes do not alter. With no axes the array is empty, never null.
        /// Example: three axes give an array of length 3, indices 0 to 2, in ActualAxes order.
        /// </summary>
        protected internal override IgbAxis[] GetAllAxes()
        {
            var ret = new IgbAxis[ActualAxes.Count];
            for (int i = 0; i < ActualAxes.Count; i++)
            {
                ret[i] = ActualAxes[i];
            }
            return ret;
        }
        #endregion
        #region Private property fields

        /// <summary>
        /// Backing fields start at C# defaults: false, 0, null, or the enum member with value 0. A
        /// field is written by SerializeCore only while its setter has left it dirty.
        /// </summary>
        bool _isSquare;

        double _windowScaleHorizontal;

        double _windowScaleVertical;

        double _actualWindowScaleHorizontal;

        double _actualWindowScaleVertical;

        bool _isHorizontalZoomEnabled;

        bool _isVerticalZoomEnabled;

        GridMode _gridMode;

        bool _alignsGridLinesToPixels;

        double _autoExpandMarginMaximumValue;

        double _autoExpandMarginExtraPadding;

        bool _shouldSuppressAxisLabelTruncation;

        bool _shouldAutoExpandMarginForInitialLabels;

        bool _shouldConsiderAutoRotationForInitialLabels;

        bool _suppressAutoMarginAndAngleRecalculation;

        AutoMarginsAndAngleUpdateMode _autoMarginAndAngleUpdateMode;

        /// <summary>
        /// Starts null, so DefaultAxisStroke returns null until assigned.
        /// </summary>
        string _defaultAxisStroke;

        string _defaultAxisMajorStroke;

        string _defaultAxisMinorStroke;

    /// <summary>
    /// Stays null until Axes is first read, which the constructor already does.
    /// </summary>
    private IgbAxisCollection? _axes = null;

        double _actualPlotAreaMarginLeft;

        double _actualPlotAreaMarginTop;

        double _actualPlotAreaMarginRight;

        double _actualPlotAreaMarginBottom;

        ComputedPlotAreaMarginMode _computedPlotAreaMarginMode;

        SeriesPlotAreaMarginHorizontalMode _seriesPlotAreaMarginHorizontalMode;

        SeriesPlotAreaMarginVerticalMode _seriesPlotAreaMarginVerticalMode;

        double _plotAreaMarginLeft;

        double _plotAreaMarginTop;

        double _plotAreaMarginRight;

        double _plotAreaMarginBottom;
        #endregion
    }
}
#pragma warning restore 1591
