namespace FenvaVan.Blazor.Controls.Description {
    /// <summary>
    /// Collects every indicator module, so one call registers all of them into the same context.
    /// </summary>
    [System.Runtime.CompilerServices.DontObfuscate]
    public class IndicatorsDescriptionModule {
        public static void Register(TypeDescriptionContext context) {
            // Modules are called one after another into the same context. A new indicator module
            // needs its own line here to be registered by this call.
            AbsoluteVolumeOscillatorIndicatorDescriptionModule.Register(context);
            AccumulationDistributionIndicatorDescriptionModule.Register(context);
            AverageDirectionalIndexIndicatorDescriptionModule.Register(context);
            AverageTrueRangeIndicatorDescriptionModule.Register(context);
            BollingerBandWidthIndicatorDescriptionModule.Register(context);
            ChaikinOscillatorIndicatorDescriptionModule.Register(context);
            ChaikinVolatilityIndicatorDescriptionModule.Register(context);
            CommodityChannelIndexIndicatorDescriptionModule.Register(context);
            DetrendedPriceOscillatorIndicatorDescriptionModule.Register(context);
            EaseOfMovementIndicatorDescriptionModule.Register(context);
            FastStochasticOscillatorIndicatorDescriptionModule.Register(context);
            ForceIndexIndicatorDescriptionModule.Register(context);
            FullStochasticOscillatorIndicatorDescriptionModule.Register(context);
            MarketFacilitationIndexIndicatorDescriptionModule.Register(context);
            MassIndexIndicatorDescriptionModule.Register(context);
            MedianPriceIndicatorDescriptionModule.Register(context);
            MoneyFlowIndexIndicatorDescriptionModule.Register(context);
            MovingAverageConvergenceDivergenceIndicatorDescriptionModule.Register(context);
            NegativeVolumeIndexIndicatorDescriptionModule.Register(context);
            OnBalanceVolumeIndicatorDescriptionModule.Register(context);
            PercentagePriceOscillatorIndicatorDescriptionModule.Register(context);
            PercentageVolumeOscillatorIndicatorDescriptionModule.Register(context);
            PositiveVolumeIndexIndicatorDescriptionModule.Register(context);
            PriceVolumeTrendIndicatorDescriptionModule.Register(context);
            RateOfChangeAndMomentumIndicatorDescriptionModule.Register(context);
            RelativeStrengthIndexIndicatorDescriptionModule.Register(context);
            SlowStochasticOscillatorIndicatorDescriptionModule.Register(context);
            StandardDeviationIndicatorDescriptionModule.Register(context);
            StochRSIIndicatorDescriptionModule.Register(context);
            TRIXIndicatorDescriptionModule.Register(context);
            TypicalPriceIndicatorDescriptionModule.Register(context);
            UltimateOscillatorIndicatorDescriptionModule.Register(context);
            WeightedCloseIndicatorDescriptionModule.Register(context);
            WilliamsPercentRIndicatorDescriptionModule.Register(context);
            // The custom indicator module is registered last. Moving it changes only the order in
            // which the context receives registrations.
            CustomIndicatorDescriptionModule.Register(context);
        }
    }
}
