using System.Runtime.CompilerServices;

namespace FenvaVan.Blazor.Controls.Description;

/// <summary>
/// Description of a category item highlight layer. Its metadata registers both a constructor and a
/// table under "CategoryItemHighlightLayer".
/// </summary>
[DontHide]
[DontObfuscate]
public class CategoryItemHighlightLayerDescription: AnnotationLayerDescription
{
    /// <summary>
    /// Holds a reference to the target series. The metadata types it as DataRef, while
    /// TargetSeriesName below is a plain String.
    /// </summary>
    private string _targetSeriesRef;
    /// <summary>
    /// Stored independently of TargetSeriesRef. Setting one never changes the other.
    /// </summary>
    private string _targetSeriesName;
    private bool _useInterpolation;
    /// <summary>
    /// Free string. The metadata lists Auto, Marker and Shape as the allowed names.
    /// </summary>
    private string _highlightType;
    /// <summary>
    /// Per its doc, this applies when HighlightType is Marker. It is stored and marked dirty
    /// regardless.
    /// </summary>
    private string _markerType;
    private string _markerBrush;
    private string _markerOutline;
    /// <summary>
    /// Holds a template reference name, typed DataRef in the metadata.
    /// </summary>
    private string _markerTemplateRef;
    /// <summary>
    /// Reads 0 until set. Only assigning it marks it dirty.
    /// </summary>
    private double _bandHighlightWidth;
    private bool _skipUnknownValues;
    /// <summary>
    /// Gets the type of the view.
    /// </summary>
    public override string Type
    {
        get
        {
            // Must match the name used for RegisterDescriptionConstructor and Register.
            return "CategoryItemHighlightLayer";
        }
    }

    public CategoryItemHighlightLayerDescription()
    {
    }
    /// <summary>
    /// Gets or sets the target series. This is a binding target property.
    /// </summary>
    [ClientName("targetSeriesRef")]
    public string TargetSeriesRef { get { return _targetSeriesRef; } set { _targetSeriesRef = value; MarkDirty("TargetSeriesRef"); }
    }    /// <summary>
    /// Gets or sets the name of the target series.
    /// </summary>
    [ClientName("targetSeriesName")]
    public string TargetSeriesName
    {
        get
        {
            return _targetSeriesName;
        }
        set {
            _targetSeriesName = value;
            MarkDirty("TargetSeriesName");
        }
    }
    /// <summary>
    /// Gets or sets whether interpolation is used.
    /// </summary>
    [ClientName("useInterpolation")]
    public bool UseInterpolation
    {
        get
        {
            return _useInterpolation;
        }
        set {
            _useInterpolation = value;
            MarkDirty("UseInterpolation");
        }
    }
    /// <summary>
    /// Gets or sets the way to highlight the item in the series which is the nearest to the current action location on the Plot area.
    /// </summary>
    [ClientName("highlightType")]
    public string HighlightType
    {
        get
        {
            return _highlightType;
        }
        set {
            _highlightType = value;
            // The setter marks the property dirty even when the value is unchanged.
            MarkDirty("HighlightType");
        }
    }
    /// <summary>
    /// Gets or sets the type of marker to draw when HighlightType is <code>Marker</code>.
    /// </summary>
    [ClientName("markerType")]
    public string MarkerType
    {
        get
        {
            return _markerType;
        }
        set {
            _markerType = value;
            MarkDirty("MarkerType");
        }
    }
    /// <summary>
    /// Gets or sets the brush used to fill the marker highlight.
    /// </summary>
    [ClientName("markerBrush")]
    public string MarkerBrush
    {
        get
        {
            return _markerBrush;
        }
        set {
            _markerBrush = value;
            MarkDirty("MarkerBrush");
        }
    }
    /// <summary>
    /// Gets or sets the brush used to outline the marker highlight.
    /// </summary>
    [ClientName("markerOutline")]
    public string MarkerOutline
    {
        get
        {
            return _markerOutline;
        }
        set {
            _markerOutline = value;
            MarkDirty("MarkerOutline");
        }
    }
    /// <summary>
    /// Gets or sets a custom template used to draw the marker highlight.
    /// </summary>
    [ClientName("markerTemplateRef")]
    public string MarkerTemplateRef { get { return _markerTemplateRef; } set { _markerTemplateRef = value; MarkDirty("MarkerTemplateRef"); }
    }    /// <summary>
    /// Gets or sets the width of the band highlight.
    /// </summary>
    [ClientName("bandHighlightWidth")]
    public double BandHighlightWidth
    {
        get
        {
            return _bandHighlightWidth;
        }
        set {
            _bandHighlightWidth = value;
            MarkDirty("BandHighlightWidth");
        }
    }
    /// <summary>
    /// Gets or sets whether unknown values are skipped when highlighting.
    /// </summary>
    [ClientName("skipUnknownValues")]
    public bool SkipUnknownValues
    {
        get
        {
            return _skipUnknownValues;
        }
        set {
            _skipUnknownValues = value;
            MarkDirty("SkipUnknownValues");
        }
    }
}
