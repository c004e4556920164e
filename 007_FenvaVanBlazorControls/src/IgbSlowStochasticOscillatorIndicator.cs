using Microsoft.AspNetCore.Components;

namespace FenvaVan.Blazor.Controls
{
public class IgbSlowStochasticOscillatorIndicator : IgbStrategyBasedIndicator
{
    #region Type
    /// <summary>
    /// Gets the control type name.
    /// </summary>
    public override string Type => "SlowStochasticOscillatorIndicator";
    #endregion

    #region LoadModule
    protected override void EnsureModulesLoaded()
    {
        // Registers the indicator module only when this runtime has not yet recorded a load
        // request for it.
        if (!IgbSlowStochasticOscillatorIndicatorModule.IsLoadRequested(IgBlazor!))
        {
            IgbSlowStochasticOscillatorIndicatorModule.Register(IgBlazor!);
        }
    }
    #endregion

    private int _period;
    [Parameter]
    public int Period
    {
        get { return _period;  }
        set
        {
            // Marks Period dirty on a change and also on its first assignment, so an explicit 0 is
            // still serialized.
            if (_period != value || !IsPropDirty("Period"))
            {
                MarkPropDirty("Period");
            }

            _period = value;
        }
    }
    #region Find
    public override object? FindByName(string name)
    {
        object? ret;
        ret = base.FindByName(name );
        if (ret != null)
        {
            return ret;
        }

        return null;
    }
    #endregion

    #region Serialize
    internal override void SerializeCore(RendererSerializer ser)
    {
        base.SerializeCore(ser);

        // Only dirty properties are written, so an unset Period is left out.
        if (IsPropDirty("Period")) ser.AddNumberProp("period", _period);

    }
    #endregion


    #region Children
    #endregion
    #region Events
    #endregion
}
}
