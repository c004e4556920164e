namespace FenvaVan.Blazor.Controls
{
    // <summary>
    // Describes a data series for an area-based visualization.
    // </summary>
    public class IgbAreaSeries : IgbHorizontalAnchoredCategorySeries
    {
        /// <summary>
        /// Written only once marked dirty, so leaving it unassigned lets the renderer keep its own
        /// setting. Assigning the default value explicitly still marks it and sends it.
        /// </summary>
        private UnknownValuePlotting _unknownValuePlotting;

        /// <summary>
        /// Gets the type of the element
        /// </summary>
        public override string Type { get { return "AreaSeries"; } }
        /// <summary>
        /// Registers the area series module only when no load request is recorded for this runtime.
        /// </summary>
        protected override void EnsureModulesLoaded()
        {
            if (!IgbAreaSeriesModule.IsLoadRequested(IgBlazor))
            {
                IgbAreaSeriesModule.Register(IgBlazor);
            }
        }
        
        /// <summary>
        /// Default constructor
        /// </summary>
        public IgbAreaSeries()
        {
        }

        /// <summary>
        /// Sets the value of property <see cref="UnknownValuePlotting"/>
        /// </summary>
        [Microsoft.AspNetCore.Components.Parameter]
        public UnknownValuePlotting UnknownValuePlotting { get { return _unknownValuePlotting; } set { if(_unknownValuePlotting != value || !IsPropDirty("UnknownValuePlotting")) {MarkPropDirty("UnknownValuePlotting"); } _unknownValuePlotting = value;} }
        public override object FindByName(string name)
        {
            var retObj = base.FindByName(name);
            if (retObj != null)
            {
				return retObj;
            }
        
            return null;
        }

        internal override void SerializeCore(RendererSerializer ser)
        {
            base.SerializeCore(ser); // WRITE OUT ALL PARENT PROPERTIES

            // THEN CUSTOM PROPS FOR THIS TYPE:
            if (IsPropDirty("UnknownValuePlotting")) ser.AddEnumProp("unknownValuePlotting", (System.Enum)this._unknownValuePlotting);
        }
    }

    /// <summary>
    /// The module name string is the key for all three methods and must stay identical in each.
    /// </summary>
    public class IgbAreaSeriesModule 
    {
        public static void Register(IFenvaVanBlazor runtime)
        {
            ModuleLoader.Load(runtime, "AreaSeriesModule");    
        }

        public static void MarkIsLoadRequested(IFenvaVanBlazor runtime)
        {
			ModuleLoader.MarkIsLoadRequested(runtime, "AreaSeriesModule");
        }

		public static bool IsLoadRequested(IFenvaVanBlazor runtime)
        {
            return ModuleLoader.IsLoadRequested(runtime, "AreaSeriesModule");
        }
    }
}
