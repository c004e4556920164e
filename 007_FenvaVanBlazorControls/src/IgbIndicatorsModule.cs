using FenvaVan.Blazor.Controls;
namespace FenvaVan.Blazor.Controls;
/// <summary>
/// Registers the indicators module and marks every individual indicator module as requested.
/// </summary>
public class IgbIndicatorsModule
{
    /// <summary>
    /// Only "IndicatorsModule" itself is loaded here. The indicator modules below are marked, not
    /// loaded through their own Register.
    /// </summary>
    public static void Register(IFenvaVanBlazor runtime)
    {
        ModuleLoader.Load(runtime, "IndicatorsModule");
        // Code that checks IsLoadRequested before calling Register, as IgbItemLegend does for its
        // module, will then not register these again.
        IgbAbsoluteVolumeOscillatorIndicatorModule.MarkIsLoadRequested(runtime);
        IgbAccumulationDistributionIndicatorModule.MarkIsLoadRequested(runtime);
        IgbAverageDirectionalIndexIndicatorModule.MarkIsLoadRequested(runtime);
        IgbAverageTrueRangeIndicatorModule.MarkIsLoadRequested(runtime);
        IgbBollingerBandWidthIndicatorModule.MarkIsLoadRequested(runtime);
        IgbChaikinOscillatorIndicatorModule.MarkIsLoadRequested(runtime);
        IgbChaikinVolatilityIndicatorModule.MarkIsLoadRequested(runtime);
        IgbCommodityChannelIndexIndicatorModule.MarkIsLoadRequested(runtime);
        IgbDetrendedPriceOscillatorIndicatorModule.MarkIsLoadRequested(runtime);
        IgbEaseOfMovementIndicatorModule.MarkIsLoadRequested(runtime);
        IgbFastStochasticOscillatorIndicatorModule.MarkIsLoadRequested(runtime);
        IgbForceIndexIndicatorModule.MarkIsLoadRequested(runtime);
        IgbFullStochasticOscillatorIndicatorModule.MarkIsLoadRequested(runtime);
        IgbMarketFacilitationIndexIndicatorModule.MarkIsLoadRequested(runtime);
        IgbMassIndexIndicatorModule.MarkIsLoadRequested(runtime);
        IgbMedianPriceIndicatorModule.MarkIsLoadRequested(runtime);
        IgbMoneyFlowIndexIndicatorModule.MarkIsLoadRequested(runtime);
        IgbMovingAverageConvergenceDivergenceIndicatorModule.MarkIsLoadRequested(runtime);
        IgbNegativeVolumeIndexIndicatorModule.MarkIsLoadRequested(runtime);
        IgbOnBalanceVolumeIndicatorModule.MarkIsLoadRequested(runtime);
        IgbPercentagePriceOscillatorIndicatorModule.MarkIsLoadRequested(runtime);
        IgbPercentageVolumeOscillatorIndicatorModule.MarkIsLoadRequested(runtime);
        IgbPositiveVolumeIndexIndicatorModule.MarkIsLoadRequested(runtime);
        IgbPriceVolumeTrendIndicatorModule.MarkIsLoadRequested(runtime);
        IgbRateOfChangeAndMomentumIndicatorModule.MarkIsLoadRequested(runtime);
        IgbRelativeStrengthIndexIndicatorModule.MarkIsLoadRequested(runtime);
        IgbSlowStochasticOscillatorIndicatorModule.MarkIsLoadRequested(runtime);
        IgbStandardDeviationIndicatorModule.MarkIsLoadRequested(runtime);
        IgbStochRSIIndicatorModule.MarkIsLoadRequested(runtime);
        IgbTRIXIndicatorModule.MarkIsLoadRequested(runtime);
        IgbTypicalPriceIndicatorModule.MarkIsLoadRequested(runtime);
        IgbUltimateOscillatorIndicatorModule.MarkIsLoadRequested(runtime);
        IgbWeightedCloseIndicatorModule.MarkIsLoadRequested(runtime);
        IgbWilliamsPercentRIndicatorModule.MarkIsLoadRequested(runtime);
        // A new indicator module needs its own line in this list. Otherwise it is not marked when
        // this module is registered.
        IgbCustomIndicatorModule.MarkIsLoadRequested(runtime);
    }
    /// <summary>
    /// Unlike Register, this does not call ModuleLoader.Load.
    /// </summary>
    public static void MarkIsLoadRequested(IFenvaVanBlazor runtime)
    {
        ModuleLoader.MarkIsLoadRequested(runtime, "IndicatorsModule");
    }
    public static bool IsLoadRequested(IFenvaVanBlazor runtime)
    {
        return ModuleLoader.IsLoadRequested(runtime, "IndicatorsModule");
    }
}
