namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Loads the browser-side module of IgbAbsoluteVolumeOscillatorIndicator.
    /// </summary>
    public class IgbAbsoluteVolumeOscillatorIndicatorModule
    {
        public static void Register(IFenvaVanBlazor runtime)
        {
            ModuleLoader.Load(runtime, "AbsoluteVolumeOscillatorIndicatorModule");
        }

        public static void MarkIsLoadRequested(IFenvaVanBlazor runtime)
        {
            ModuleLoader.MarkIsLoadRequested(runtime, "AbsoluteVolumeOscillatorIndicatorModule");
        }

        public static bool IsLoadRequested(IFenvaVanBlazor runtime)
        {
            return ModuleLoader.IsLoadRequested(runtime, "AbsoluteVolumeOscillatorIndicatorModule");
        }
    }

    /// <summary>
    /// Loads the browser-side module of IgbAccumulationDistributionIndicator.
    /// </summary>
    public class IgbAccumulationDistributionIndicatorModule
    {
        public static void Register(IFenvaVanBlazor runtime)
        {
            ModuleLoader.Load(runtime, "AccumulationDistributionIndicatorModule");
        }

        public static void MarkIsLoadRequested(IFenvaVanBlazor runtime)
        {
            ModuleLoader.MarkIsLoadRequested(runtime, "AccumulationDistributionIndicatorModule");
        }

        public static bool IsLoadRequested(IFenvaVanBlazor runtime)
        {
            return ModuleLoader.IsLoadRequested(runtime, "AccumulationDistributionIndicatorModule");
        }
    }

    /// <summary>
    /// Loads the browser-side module of IgbActionStrip.
    /// </summary>
    public class IgbActionStripModule
    {
        public static void Register(IFenvaVanBlazor runtime)
        {
            ModuleLoader.Load(runtime, "WebActionStripModule");
        }

        public static void MarkIsLoadRequested(IFenvaVanBlazor runtime)
        {
            ModuleLoader.MarkIsLoadRequested(runtime, "WebActionStripModule");
        }

        public static bool IsLoadRequested(IFenvaVanBlazor runtime)
        {
            return ModuleLoader.IsLoadRequested(runtime, "WebActionStripModule");
        }
    }

    /// <summary>
    /// Loads the browser-side module of IgbButton.
    /// </summary>
    public class IgbButtonModule
    {
        public static void Register(IFenvaVanBlazor runtime)
        {
            ModuleLoader.Load(runtime, "WebButtonModule");
        }

        public static void MarkIsLoadRequested(IFenvaVanBlazor runtime)
        {
            ModuleLoader.MarkIsLoadRequested(runtime, "WebButtonModule");
        }

        public static bool IsLoadRequested(IFenvaVanBlazor runtime)
        {
            return ModuleLoader.IsLoadRequested(runtime, "WebButtonModule");
        }
    }

    /// <summary>
    /// Loads the browser-side module of IgbCalloutLayer.
    /// </summary>
    public class IgbCalloutLayerModule
    {
        public static void Register(IFenvaVanBlazor runtime)
        {
            ModuleLoader.Load(runtime, "CalloutLayerModule");
        }

        public static void MarkIsLoadRequested(IFenvaVanBlazor runtime)
        {
            ModuleLoader.MarkIsLoadRequested(runtime, "CalloutLayerModule");
        }

        public static bool IsLoadRequested(IFenvaVanBlazor runtime)
        {
            return ModuleLoader.IsLoadRequested(runtime, "CalloutLayerModule");
        }
    }

    /// <summary>
    /// Loads the browser-side module of IgbCheckboxBase.
    /// </summary>
    public class IgbCheckboxBaseModule
    {
        public static void Register(IFenvaVanBlazor runtime)
        {
            ModuleLoader.Load(runtime, "WebCheckboxBaseModule");
        }

        public static void MarkIsLoadRequested(IFenvaVanBlazor runtime)
        {
            ModuleLoader.MarkIsLoadRequested(runtime, "WebCheckboxBaseModule");
        }

        public static bool IsLoadRequested(IFenvaVanBlazor runtime)
        {
            return ModuleLoader.IsLoadRequested(runtime, "WebCheckboxBaseModule");
        }
    }

    /// <summary>
    /// Loads the browser-side module of IgbComboBoxColumn.
    /// </summary>
    public class IgbComboBoxColumnModule
    {
        public static void Register(IFenvaVanBlazor runtime)
        {
            ModuleLoader.Load(runtime, "ComboBoxColumnModule");
        }

        public static void MarkIsLoadRequested(IFenvaVanBlazor runtime)
        {
            ModuleLoader.MarkIsLoadRequested(runtime, "ComboBoxColumnModule");
        }

        public static bool IsLoadRequested(IFenvaVanBlazor runtime)
        {
            return ModuleLoader.IsLoadRequested(runtime, "ComboBoxColumnModule");
        }
    }

    /// <summary>
    /// Loads the browser-side module of IgbCrosshairLayer.
    /// </summary>
    public class IgbCrosshairLayerModule
    {
        public static void Register(IFenvaVanBlazor runtime)
        {
            ModuleLoader.Load(runtime, "CrosshairLayerModule");
        }

        public static void MarkIsLoadRequested(IFenvaVanBlazor runtime)
        {
            ModuleLoader.MarkIsLoadRequested(runtime, "CrosshairLayerModule");
        }

        public static bool IsLoadRequested(IFenvaVanBlazor runtime)
        {
            return ModuleLoader.IsLoadRequested(runtime, "CrosshairLayerModule");
        }
    }

    /// <summary>
    /// Loads the browser-side module of IgbDataToolTipLayer.
    /// </summary>
    public class IgbDataToolTipLayerModule
    {
        public static void Register(IFenvaVanBlazor runtime)
        {
            ModuleLoader.Load(runtime, "DataToolTipLayerModule");
        }

        public static void MarkIsLoadRequested(IFenvaVanBlazor runtime)
        {
            ModuleLoader.MarkIsLoadRequested(runtime, "DataToolTipLayerModule");
        }

        public static bool IsLoadRequested(IFenvaVanBlazor runtime)
        {
            return ModuleLoader.IsLoadRequested(runtime, "DataToolTipLayerModule");
        }
    }

    /// <summary>
    /// Loads the browser-side module of IgbDateTimeColumn.
    /// </summary>
    public class IgbDateTimeColumnModule
    {
        public static void Register(IFenvaVanBlazor runtime)
        {
            ModuleLoader.Load(runtime, "DateTimeColumnModule");
        }

        public static void MarkIsLoadRequested(IFenvaVanBlazor runtime)
        {
            ModuleLoader.MarkIsLoadRequested(runtime, "DateTimeColumnModule");
        }

        public static bool IsLoadRequested(IFenvaVanBlazor runtime)
        {
            return ModuleLoader.IsLoadRequested(runtime, "DateTimeColumnModule");
        }
    }

    /// <summary>
    /// Loads the browser-side module of IgbDateTimeFormatSpecifier.
    /// </summary>
    public class IgbDateTimeFormatSpecifierModule
    {
        public static void Register(IFenvaVanBlazor runtime)
        {
            ModuleLoader.Load(runtime, "DateTimeFormatSpecifierModule");
        }

        public static void MarkIsLoadRequested(IFenvaVanBlazor runtime)
        {
            ModuleLoader.MarkIsLoadRequested(runtime, "DateTimeFormatSpecifierModule");
        }

        public static bool IsLoadRequested(IFenvaVanBlazor runtime)
        {
            return ModuleLoader.IsLoadRequested(runtime, "DateTimeFormatSpecifierModule");
        }
    }

    /// <summary>
    /// Loads the browser-side module of IgbIcon.
    /// </summary>
    public class IgbIconModule
    {
        public static void Register(IFenvaVanBlazor runtime)
        {
            ModuleLoader.Load(runtime, "WebIconModule");
        }

        public static void MarkIsLoadRequested(IFenvaVanBlazor runtime)
        {
            ModuleLoader.MarkIsLoadRequested(runtime, "WebIconModule");
        }

        public static bool IsLoadRequested(IFenvaVanBlazor runtime)
        {
            return ModuleLoader.IsLoadRequested(runtime, "WebIconModule");
        }
    }

    /// <summary>
    /// Loads the browser-side module of IgbInputBase.
    /// </summary>
    public class IgbInputBaseModule
    {
        public static void Register(IFenvaVanBlazor runtime)
        {
            ModuleLoader.Load(runtime, "WebInputBaseModule");
        }

        public static void MarkIsLoadRequested(IFenvaVanBlazor runtime)
        {
            ModuleLoader.MarkIsLoadRequested(runtime, "WebInputBaseModule");
        }

        public static bool IsLoadRequested(IFenvaVanBlazor runtime)
        {
            return ModuleLoader.IsLoadRequested(runtime, "WebInputBaseModule");
        }
    }

    /// <summary>
    /// Loads the browser-side module of IgbInput.
    /// </summary>
    public class IgbInputModule
    {
        public static void Register(IFenvaVanBlazor runtime)
        {
            ModuleLoader.Load(runtime, "WebInputModule");
        }

        public static void MarkIsLoadRequested(IFenvaVanBlazor runtime)
        {
            ModuleLoader.MarkIsLoadRequested(runtime, "WebInputModule");
        }

        public static bool IsLoadRequested(IFenvaVanBlazor runtime)
        {
            return ModuleLoader.IsLoadRequested(runtime, "WebInputModule");
        }
    }

    /// <summary>
    /// Loads the browser-side module of IgbSelectItem.
    /// </summary>
    public class IgbSelectItemModule
    {
        public static void Register(IFenvaVanBlazor runtime)
        {
            ModuleLoader.Load(runtime, "WebSelectItemModule");
        }

        public static void MarkIsLoadRequested(IFenvaVanBlazor runtime)
        {
            ModuleLoader.MarkIsLoadRequested(runtime, "WebSelectItemModule");
        }

        public static bool IsLoadRequested(IFenvaVanBlazor runtime)
        {
            return ModuleLoader.IsLoadRequested(runtime, "WebSelectItemModule");
        }
    }
}
