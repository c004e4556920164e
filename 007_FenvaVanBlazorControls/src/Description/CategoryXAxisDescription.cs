using System.Runtime.CompilerServices;

using System;
using System.Text.Json;

namespace FenvaVan.Blazor.Controls.Description;


/// <summary>
/// Description of a category X axis. Every setter marks its property dirty by name, and that name
/// must match the metadata key.
/// </summary>
[DontHide]
[DontObfuscate]
public class CategoryXAxisDescription: CategoryAxisBaseDescription
{
    /// <summary>
    /// Numeric settings read 0 until set. Only assigning them marks them dirty, including an
    /// explicit 0.
    /// </summary>
    private double _companionAxisInterval;
    private double _companionAxisMinorInterval;
    private double _zoomMaximumCategoryRange;
    private double _zoomMaximumItemSpan;
    private double _zoomToCategoryRange;
    private double _zoomToCategoryStart;
    private double _zoomToItemSpan;
    private double _interval;
    /// <summary>
    /// ActualInterval has a setter here, and writing it marks it dirty like any other setting.
    /// </summary>
    private double _actualInterval;
    private double _minorInterval;
    /// <summary>
    /// ActualMinorInterval has a setter too, and writing it marks it dirty in the same way.
    /// </summary>
    private double _actualMinorInterval;
    /// <summary>
    /// Backs ActualIntervalChangeRef. It holds a handler reference name, mapped to the client event
    /// actualIntervalChange.
    /// </summary>
    private string _ActualIntervalChange;
    /// <summary>
    /// Backs ActualMinorIntervalChangeRef, mapped to the client event actualMinorIntervalChange.
    /// </summary>
    private string _ActualMinorIntervalChange;
    /// <summary>
    /// Gets the type of the view.
    /// </summary>
    public override string Type
    {
        get
        {
            // Must match the name used for RegisterDescriptionConstructor and Register.
            return "CategoryXAxis";
        }
    }
    public CategoryXAxisDescription() { }
    /// <summary>
    /// Gets or sets the interval of the companion axis.
    /// </summary>
    [ClientName("companionAxisInterval")]
    public double CompanionAxisInterval
    {
        get
        {
            return _companionAxisInterval;
        }
        set {
            _companionAxisInterval = value;
            // Marked dirty on every assignment, even when the value is unchanged.
            MarkDirty("CompanionAxisInterval");
        }
    }
    /// <summary>
    /// Gets or sets the minor interval of the companion axis.
    /// </summary>
    [ClientName("companionAxisMinorInterval")]
    public double CompanionAxisMinorInterval
    {
        get
        {
            return _companionAxisMinorInterval;
        }
        set {
            _companionAxisMinorInterval = value;
            MarkDirty("CompanionAxisMinorInterval");
        }
    }
    /// <summary>
    /// Gets or sets the maximum category range used for zooming.
    /// </summary>
    [ClientName("zoomMaximumCategoryRange")]
    public double ZoomMaximumCategoryRange
    {
        get
        {
            return _zoomMaximumCategoryRange;
        }
        set {
            _zoomMaximumCategoryRange = value;
            MarkDirty("ZoomMaximumCategoryRange");
        }
    }
    /// <summary>
    /// Gets or sets the maximum item span used for zooming.
    /// </summary>
    [ClientName("zoomMaximumItemSpan")]
    public double ZoomMaximumItemSpan
    {
        get
        {
            return _zoomMaximumItemSpan;
        }
        set {
            _zoomMaximumItemSpan = value;
            MarkDirty("ZoomMaximumItemSpan");
        }
    }
    /// <summary>
    /// Gets or sets the category range to zoom to.
    /// </summary>
    [ClientName("zoomToCategoryRange")]
    public double ZoomToCategoryRange
    {
        get
        {
            return _zoomToCategoryRange;
        }
        set {
            // The zoom settings are plain doubles. No range or ordering between them is enforced
            // here.
            _zoomToCategoryRange = value;
            MarkDirty("ZoomToCategoryRange");
        }
    }
    /// <summary>
    /// Gets or sets the category at which zooming starts.
    /// </summary>
    [ClientName("zoomToCategoryStart")]
    public double ZoomToCategoryStart
    {
        get
        {
            return _zoomToCategoryStart;
        }
        set {
            // Setting the start does not adjust the range, and setting the range does not adjust
            // the start.
            _zoomToCategoryStart = value;
            MarkDirty("ZoomToCategoryStart");
        }
    }
    /// <summary>
    /// Gets or sets the item span to zoom to.
    /// </summary>
    [ClientName("zoomToItemSpan")]
    public double ZoomToItemSpan
    {
        get
        {
            return _zoomToItemSpan;
        }
        set {
            _zoomToItemSpan = value;
            MarkDirty("ZoomToItemSpan");
        }
    }
    /// <summary>
    /// Gets or sets the interval value between major axis ticks.
    /// </summary>
    [ClientName("interval")]
    public double Interval
    {
        get
        {
            return _interval;
        }
        set {
            // Interval and ActualInterval are stored separately. Setting one never updates the
            // other.
            _interval = value;
            MarkDirty("Interval");
        }
    }
    /// <summary>
    /// Gets a value indicating the interval which is actually used for axis major tick calculation.
    /// </summary>
    [ClientName("actualInterval")]
    public double ActualInterval
    {
        get
        {
            return _actualInterval;
        }
        set {
            _actualInterval = value;
            MarkDirty("ActualInterval");
        }
    }
    /// <summary>
    /// Gets or sets the interval value between minor axis ticks.
    /// </summary>
    [ClientName("minorInterval")]
    public double MinorInterval
    {
        get
        {
            return _minorInterval;
        }
        set {
            // MinorInterval and ActualMinorInterval are also independent of each other.
            _minorInterval = value;
            MarkDirty("MinorInterval");
        }
    }
    /// <summary>
    /// Gets a value indicating the interval which is actually used for axis minor tick calculation.
    /// </summary>
    [ClientName("actualMinorInterval")]
    public double ActualMinorInterval
    {
        get
        {
            return _actualMinorInterval;
        }
        set {
            _actualMinorInterval = value;
            MarkDirty("ActualMinorInterval");
        }
    }
    /// <summary>
    /// Occurs if the actual major interval has changed.
    /// </summary>
    [NativeProperty]
    [ClientName("actualIntervalChangeRef")]
    public string ActualIntervalChangeRef { get { return _ActualIntervalChange; } set { _ActualIntervalChange = value; MarkDirty("ActualIntervalChangeRef"); }
    }    /// <summary>
    /// Occurs if the actual minor interval has changed.
    /// </summary>
    [NativeProperty]
    [ClientName("actualMinorIntervalChangeRef")]
    public string ActualMinorIntervalChangeRef { get { return _ActualMinorIntervalChange; } set { _ActualMinorIntervalChange = value; MarkDirty("ActualMinorIntervalChangeRef"); }
    }    
}
