using System.Runtime.CompilerServices;

namespace FenvaVan.Blazor.Controls.Description;

/// <summary>
/// Description of a category tooltip layer. Its metadata registers both a constructor and a table
/// under "CategoryToolTipLayer".
/// </summary>
[DontHide]
[DontObfuscate]
public class CategoryToolTipLayerDescription: AnnotationLayerDescription
{
    /// <summary>
    /// Holds the name of the target axis, not the axis itself. The metadata marks it as a name
    /// binding.
    /// </summary>
    private string _targetAxisRef;
    private bool _useInterpolation;
    private string _toolTipBackground;
    private string _toolTipBorderBrush;
    /// <summary>
    /// Reads 0 until it is set. Only assigning it marks it dirty.
    /// </summary>
    private double _toolTipBorderThickness;
    /// <summary>
    /// Gets the type of the view.
    /// </summary>
    public override string Type
    {
        get
        {
            // Must match the name used for RegisterDescriptionConstructor and Register.
            return "CategoryToolTipLayer";
        }
    }

    public CategoryToolTipLayerDescription()
    {
    }
    /// <summary>
    /// Gets or sets TargetAxis. This is a binding target property.
    /// </summary>
    [ClientName("targetAxisRef")]
    public string TargetAxisRef { get { return _targetAxisRef; } set { _targetAxisRef = value; MarkDirty("TargetAxisRef"); }
    }    /// <summary>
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
            // The setter marks the property dirty even when the value is unchanged.
            MarkDirty("UseInterpolation");
        }
    }
    /// <summary>
    /// Gets or sets the brush used to fill the tooltip background.
    /// </summary>
    [ClientName("toolTipBackground")]
    public string ToolTipBackground
    {
        get
        {
            return _toolTipBackground;
        }
        set {
            _toolTipBackground = value;
            // Brush values are strings whose format is defined by the "Brush" metadata type.
            MarkDirty("ToolTipBackground");
        }
    }
    /// <summary>
    /// Gets or sets the brush used to outline the tooltip.
    /// </summary>
    [ClientName("toolTipBorderBrush")]
    public string ToolTipBorderBrush
    {
        get
        {
            return _toolTipBorderBrush;
        }
        set {
            _toolTipBorderBrush = value;
            MarkDirty("ToolTipBorderBrush");
        }
    }
    /// <summary>
    /// Gets or sets tooltip borders thickness.
    /// </summary>
    [ClientName("toolTipBorderThickness")]
    public double ToolTipBorderThickness
    {
        get
        {
            return _toolTipBorderThickness;
        }
        set {
            _toolTipBorderThickness = value;
            MarkDirty("ToolTipBorderThickness");
        }
    }
}
