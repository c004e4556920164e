using System.Text.Json;
using FenvaVan.Blazor.Controls;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using System.Text.Json.Serialization;
using System.Threading.Tasks;


namespace FenvaVan.Blazor.Controls
{
/// <summary>
/// Wrapper that passes toolbar settings to the client-side "DataGridToolbar" control. Each setter
/// flags its property dirty, and SerializeCore sends only flagged properties. A property that was
/// never assigned is not sent, so the client keeps its own value for it.
/// </summary>
public  class IgbDataGridToolbar : BaseRendererControl
{
    private string _targetGridRef;
    private IgbDataGrid _targetGrid;
    private string _targetGridScript;
    private string _toolbarTitle;
    private string _toolbarTitleFontFamily;
    /// <summary>
    /// This default of 14 exists only on the wrapper side. It is not sent to the client until
    /// ToolbarTitleFontSize is assigned.
    /// </summary>
    private double _toolbarTitleFontSize = 14;
    private string _toolbarTitleFontStyle;
    private string _toolbarTitleFontWeight;
    private string _toolbarTitleColor;
    private string _backgroundColor;
    private string _dialogBackgroundColor;
    private bool _columnChooser;
    private string _columnChooserText;
    private string _columnChooserTitle;
    private bool _columnPinning;
    private string _columnPinningText;
    private string _columnPinningTitle;
    private double _borderWidthBottom;
    private double _borderWidthLeft;
    private double _borderWidthRight;
    private double _borderWidthTop;
    private ControlDisplayDensity _density;
    private BaseControlTheme _baseTheme;

    /// <summary>
    /// The data grid's HTML element/JavaScript variable
    /// </summary>
    [Parameter]
    public IgbDataGrid TargetGrid
    {
        get => _targetGrid;
        set
        {
            var old = _targetGrid;
            // The first assignment always counts, even when it equals the current field, because
            // the property is not yet dirty. After that, only a changed value re-enters this
            // block.
            if (old != value || !IsPropDirty(nameof(TargetGrid)))
            {
                MarkPropDirty(nameof(TargetGrid));
                _targetGrid = value;


                // The grid object itself is never serialized. The callback stores the reference
                // name and flags "TargetGridRef", and that name is what SerializeCore sends.
                OnRefChanged(nameof(TargetGrid), old, value, false, true, (refName, old, newValue) =>
                {
                    _targetGridRef = refName;
                    MarkPropDirty("TargetGridRef");
                });
            }
        }
    }

    /// <summary>
    /// The data grid's HTML element/JavaScript variable
    /// </summary>
    [Parameter]
    public string TargetGridScript
    {
        get => _targetGridScript;
        set
        {
            var old = _targetGridScript;
            // Uses the TargetGrid dirty key rather than its own, and its callback writes the same
            // _targetGridRef as TargetGrid's. The two properties therefore share one reference
            // slot, and whichever callback runs last decides the name that is sent.
            if (old != value || !IsPropDirty(nameof(TargetGrid)))
            {
                MarkPropDirty(nameof(TargetGrid));
                _targetGridScript = value;

                OnRefChanged(nameof(TargetGrid), old, value, true, true, (refName, old, newValue) =>
                {
                    _targetGridRef = refName;
                    MarkPropDirty("TargetGridRef");
                });
            }
        }
    }

    /// <summary>
    /// The HTML title for the toolbar.
    /// </summary>
    [Parameter]
    public string ToolbarTitle
    {
        get => _toolbarTitle;
        set
        {
            // Marks dirty on a change or when not yet dirty, and assigns the field either way. The
            // setters below follow the same pattern, except the font setters.
            if (_toolbarTitle != value || !IsPropDirty(nameof(ToolbarTitle)))
            {
                MarkPropDirty(nameof(ToolbarTitle));
            }
            _toolbarTitle = value;

        }
    }

    /// <summary>
    /// The styling for the toolbar title font-family.
    /// </summary>
    [Parameter]
    public string ToolbarTitleFontFamily
    {
        get => _toolbarTitleFontFamily;
        set
        {
            // Marks dirty on every assignment, even when the value is unchanged.
            _toolbarTitleFontFamily = value;

            MarkPropDirty(nameof(ToolbarTitleFontFamily));
        }
    }

    /// <summary>
    /// The styling for the toolbar title font-size.
    /// </summary>
    [Parameter]
    public double ToolbarTitleFontSize
    {
        get => _toolbarTitleFontSize;
        set
        {
            _toolbarTitleFontSize = value;

            MarkPropDirty(nameof(ToolbarTitleFontSize));
        }
    }

    /// <summary>
    /// The styling for the toolbar title font-style.
    /// </summary>
    [Parameter]
    public string ToolbarTitleFontStyle
    {
        get => _toolbarTitleFontStyle;
        set
        {
            _toolbarTitleFontStyle = value;

            MarkPropDirty(nameof(ToolbarTitleFontStyle));
        }
    }

    /// <summary>
    /// The styling for the toolbar title font-weight.
    /// </summary>
    [Parameter]
    public string ToolbarTitleFontWeight
    {
        get => _toolbarTitleFontWeight;
        set
        {
            _toolbarTitleFontWeight = value;

            MarkPropDirty(nameof(ToolbarTitleFontWeight));
        }
    }

    /// <summary>
    /// The styling for the toolbar title font color.
    /// </summary>
    [Parameter]
    public string ToolbarTitleColor
    {
        get => _toolbarTitleColor;
        set
        {
            if (_toolbarTitleColor != value || !IsPropDirty(nameof(ToolbarTitleColor)))
            {
                MarkPropDirty(nameof(ToolbarTitleColor));
            }
            _toolbarTitleColor = value;
        }
    }

    /// <summary>
    /// The background for the toolbar container element.
    /// </summary>
    [Parameter]
    public string BackgroundColor
    {
        get => _backgroundColor;
        set
        {
            if (_backgroundColor != value || !IsPropDirty(nameof(BackgroundColor)))
            {
                MarkPropDirty(nameof(BackgroundColor));
            }
            _backgroundColor = value;
        }
    }

    /// <summary>
    /// The background for the drop-down container element.
    /// </summary>
    [Parameter]
    public string DialogBackgroundColor
    {
        get => _dialogBackgroundColor;
        set
        {
            if (_dialogBackgroundColor != value || !IsPropDirty(nameof(DialogBackgroundColor)))
            {
                MarkPropDirty(nameof(DialogBackgroundColor));
            }
            _dialogBackgroundColor = value;
        }
    }

    /// <summary>
    /// Determines whether the column chooser button will be visible.
    /// </summary>
    [Parameter]
    public bool ColumnChooser
    {
        get => _columnChooser;
        set
        {
            if (_columnChooser != value || !IsPropDirty(nameof(ColumnChooser)))
            {
                MarkPropDirty(nameof(ColumnChooser));
            }
            _columnChooser = value;
        }
    }

    /// <summary>
    /// The hidden text for the button toggling the column chooser element.
    /// </summary>
    [Parameter]
    public string ColumnChooserText
    {
        get => _columnChooserText;
        set
        {
            if (_columnChooserText != value || !IsPropDirty(nameof(ColumnChooserText)))
            {
                MarkPropDirty(nameof(ColumnChooserText));
            }
            _columnChooserText = value;
        }
    }

    /// <summary>
    /// The HTML title for the column chooser drop-down container.
    /// </summary>
    [Parameter]
    public string ColumnChooserTitle
    {
        get => _columnChooserTitle;
        set
        {
            if (_columnChooserTitle != value || !IsPropDirty(nameof(ColumnChooserTitle)))
            {
                MarkPropDirty(nameof(ColumnChooserTitle));
            }
            _columnChooserTitle = value;
        }
    }

    /// <summary>
    /// Determines whether the column pinning button will be visible.
    /// </summary>
    [Parameter]
    public bool ColumnPinning
    {
        get => _columnPinning;
        set
        {
            if (_columnPinning != value || !IsPropDirty(nameof(ColumnPinning)))
            {
                MarkPropDirty(nameof(ColumnPinning));
            }
            _columnPinning = value;
        }
    }

    /// <summary>
    /// The hidden text for the button toggling the column pinning element.
    /// </summary>
    [Parameter]
    public string ColumnPinningText
    {
        get => _columnPinningText;
        set
        {
            if (_columnPinningText != value || !IsPropDirty(nameof(ColumnPinningText)))
            {
                MarkPropDirty(nameof(ColumnPinningText));
            }
            _columnPinningText = value;
        }
    }

    /// <summary>
    /// The HTML title for the column pinning drop-down container.
    /// </summary>
    [Parameter]
    public string ColumnPinningTitle
    {
        get => _columnPinningTitle;
        set
        {
            if (_columnPinningTitle != value || !IsPropDirty(nameof(ColumnPinningTitle)))
            {
                MarkPropDirty(nameof(ColumnPinningTitle));
            }
            _columnPinningTitle = value;
        }
    }

    /// <summary>
    /// The border at the bottom of the toolbar.
    /// </summary>
    [Parameter]
    public double BorderWidthBottom
    {
        get => _borderWidthBottom;
        set
        {
            if (_borderWidthBottom != value || !IsPropDirty(nameof(BorderWidthBottom)))
            {
                MarkPropDirty(nameof(BorderWidthBottom));
            }
            _borderWidthBottom = value;
        }
    }

    /// <summary>
    /// The border on the left of the toolbar.
    /// </summary>
    [Parameter]
    public double BorderWidthLeft
    {
        get => _borderWidthLeft;
        set
        {
            if (_borderWidthLeft != value || !IsPropDirty(nameof(BorderWidthLeft)))
            {
                MarkPropDirty(nameof(BorderWidthLeft));
            }
            _borderWidthLeft = value;
        }
    }

    /// <summary>
    /// The border on the right of the toolbar.
    /// </summary>
    [Parameter]
    public double BorderWidthRight
    {
        get => _borderWidthRight;
        set
        {
            if (_borderWidthRight != value || !IsPropDirty(nameof(BorderWidthRight)))
            {
                MarkPropDirty(nameof(BorderWidthRight));
            }
            _borderWidthRight = value;
        }
    }

    /// <summary>
    /// The border at the top of the toolbar.
    /// </summary>
    [Parameter]
    public double BorderWidthTop
    {
        get => _borderWidthTop;
        set
        {
            if (_borderWidthTop != value || !IsPropDirty(nameof(BorderWidthTop)))
            {
                MarkPropDirty(nameof(BorderWidthTop));
            }
            _borderWidthTop = value;
        }
    }

    /// <summary>
    /// The available density options for the control.
    /// </summary>
    [Parameter]
    public ControlDisplayDensity Density
    {
        get => _density;
        set
        {
            if (_density != value || !IsPropDirty(nameof(Density)))
            {
                MarkPropDirty(nameof(Density));
            }
            _density = value;
        }
    }

    /// <summary>
    /// Sets base theme.
    /// </summary>
    [Parameter]
    public BaseControlTheme BaseTheme
    {
        get => _baseTheme;
        set
        {
            if (_baseTheme != value || !IsPropDirty(nameof(BaseTheme)))
            {
                MarkPropDirty(nameof(BaseTheme));
            }
            _baseTheme = value;
        }
    }

    /// <summary>
    /// Names the client-side control type that this wrapper's properties and method calls are sent
    /// to.
    /// </summary>
    public override string Type => "DataGridToolbar";

    protected override void EnsureModulesLoaded()
    {
        // Registers the module only once per IgBlazor runtime. Register also marks the column
        // chooser and pinning modules as requested.
        if (!IgbDataGridToolbarModule.IsLoadRequested(IgBlazor))
        {
            IgbDataGridToolbarModule.Register(IgBlazor);
        }
    }

    protected override ControlEventBehavior DefaultEventBehavior => ControlEventBehavior.Queued;

    public IgbDataGridToolbar()
        : base()
    {
    }

    /// <summary>
    /// Base properties are written first. Each string passed to IsPropDirty must match the nameof
    /// used in the matching setter, or that property is never sent. Each camelCase key is the name
    /// the client-side control receives.
    /// </summary>
    internal override void SerializeCore(RendererSerializer ser)
    {
        base.SerializeCore(ser);

        // "TargetGridRef" has no property of its own. It is flagged only by the reference
        // callbacks in TargetGrid and TargetGridScript.
        if (IsPropDirty("TargetGridRef"))
        {
            ser.AddStringProp("targetGridRef", _targetGridRef);
        }
        if (IsPropDirty("ToolbarTitle"))
        {
            ser.AddStringProp("toolbarTitle", _toolbarTitle);
        }
        if (IsPropDirty("ToolbarTitleFontFamily"))
        {
            ser.AddStringProp("toolbarTitleFontFamily", _toolbarTitleFontFamily);
        }
        if (IsPropDirty("ToolbarTitleFontSize"))
        {
            ser.AddNumberProp("toolbarTitleFontSize", _toolbarTitleFontSize);
        }
        if (IsPropDirty("ToolbarTitleFontStyle"))
        {
            ser.AddStringProp("toolbarTitleFontStyle", _toolbarTitleFontStyle);
        }
        if (IsPropDirty("ToolbarTitleFontWeight"))
        {
            ser.AddStringProp("toolbarTitleFontWeight", _toolbarTitleFontWeight);
        }
        if (IsPropDirty("ToolbarTitleColor"))
        {
            ser.AddStringProp("toolbarTitleColor", _toolbarTitleColor);
        }
        if (IsPropDirty("BackgroundColor"))
        {
            ser.AddStringProp("backgroundColor", _backgroundColor);
        }
        if (IsPropDirty("DialogBackgroundColor"))
        {
            ser.AddStringProp("dialogBackgroundColor", _dialogBackgroundColor);
        }
        if (IsPropDirty("ColumnChooser"))
        {
            ser.AddBooleanProp("columnChooser", _columnChooser);
        }
        if (IsPropDirty("ColumnChooserText"))
        {
            ser.AddStringProp("columnChooserText", _columnChooserText);
        }
        if (IsPropDirty("ColumnChooserTitle"))
        {
            ser.AddStringProp("columnChooserTitle", _columnChooserTitle);
        }
        if (IsPropDirty("ColumnPinning"))
        {
            ser.AddBooleanProp("columnPinning", _columnPinning);
        }
        if (IsPropDirty("ColumnPinningText"))
        {
            ser.AddStringProp("columnPinningText", _columnPinningText);
        }
        if (IsPropDirty("ColumnPinningTitle"))
        {
            ser.AddStringProp("columnPinningTitle", _columnPinningTitle);
        }
        if (IsPropDirty("BorderWidthBottom"))
        {
            ser.AddNumberProp("borderWidthBottom", _borderWidthBottom);
        }
        if (IsPropDirty("BorderWidthLeft"))
        {
            ser.AddNumberProp("borderWidthLeft", _borderWidthLeft);
        }
        if (IsPropDirty("BorderWidthRight"))
        {
            ser.AddNumberProp("borderWidthRight", _borderWidthRight);
        }
        if (IsPropDirty("BorderWidthTop"))
        {
            ser.AddNumberProp("borderWidthTop", _borderWidthTop);
        }
        if (IsPropDirty("Density"))
        {
            ser.AddEnumProp("density", _density);
        }
        if (IsPropDirty("BaseTheme"))
        {
            ser.AddEnumProp("baseTheme", _baseTheme);
        }
    }

    /// <summary>
    /// The toolbar defines no named children of its own, so lookup returns the base result or null.
    /// </summary>
    public override object FindByName(string name)
    {
        var result = base.FindByName(name);
        if (result is not null) return result;






        return null;
    }

    /// <summary>
    /// Asks the client control for its visual model with no arguments. Returns null when the call
    /// yields null or when conversion to an object yields null.
    /// </summary>
    public async Task<object> ExportVisualModelAsync()
    {
        var retVal = await this.InvokeMethod("exportVisualModel", new object[0], new string[0], null);

        if (retVal is null)
        {
            return null;
        }
        else
        {
            var resStr = this.ReturnToObject<object>(retVal);
            if (resStr is null)
            {
                return null;
            }
            else
            {
                return resStr;
            }
        }
    }

    /// <summary>
    /// Blocking counterpart of ExportVisualModelAsync. It uses InvokeMethodSync instead of awaiting
    /// and has the same null handling.
    /// </summary>
    public object ExportVisualModel()
    {
        var retVal = this.InvokeMethodSync("exportVisualModel", new object[0], new string[0], null);
        if (retVal is null)
        {
            return null;
        }
        else
        {
            var resStr = this.ReturnToObject<object>(retVal);
            if (resStr is null)
            {
                return null;
            }
            else
            {
                return resStr;
            }
        }
    }

    /// <summary>
    /// Returns the visual model as text, converted from the client result by ReturnToString.
    /// </summary>
    public async Task<string> ExportSerializedVisualModelAsync()
    {
        var retVal = await this.InvokeMethod("exportSerializedVisualModel", new object[0], new string[0], null);

        return this.ReturnToString(retVal);
    }

    /// <summary>
    /// Blocking counterpart of ExportSerializedVisualModelAsync.
    /// </summary>
    public string ExportSerializedVisualModel()
    {
        var retVal = this.InvokeMethodSync("exportSerializedVisualModel", new object[0], new string[0], null);
        return this.ReturnToString(retVal);
    }
}
}
