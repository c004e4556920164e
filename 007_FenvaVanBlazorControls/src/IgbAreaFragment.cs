namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Area fragment element with no properties of its own, so everything it serializes comes from
    /// IgbFragmentBase.
    /// </summary>
    public class IgbAreaFragment : IgbFragmentBase
    {
        /// <summary>
        /// Gets the type of the element
        /// </summary>
        public override string Type { get { return "AreaFragment"; } }
        /// <summary>
        /// Registers the area fragment module only when no load request is recorded for this
        /// runtime.
        /// </summary>
        protected override void EnsureModulesLoaded()
        {
            if (!IgbAreaFragmentModule.IsLoadRequested(IgBlazor))
            {
                IgbAreaFragmentModule.Register(IgBlazor);
            }
        }
        
        /// <summary>
        /// Default constructor
        /// </summary>
        public IgbAreaFragment()
        {
        }
        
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

        }
    }

    /// <summary>
    /// The module name string must match across Register, MarkIsLoadRequested and IsLoadRequested.
    /// </summary>
    public class IgbAreaFragmentModule 
    {
        public static void Register(IFenvaVanBlazor runtime)
        {
            ModuleLoader.Load(runtime, "AreaFragmentModule");    
        }

        public static void MarkIsLoadRequested(IFenvaVanBlazor runtime)
        {
			ModuleLoader.MarkIsLoadRequested(runtime, "AreaFragmentModule");
        }

		public static bool IsLoadRequested(IFenvaVanBlazor runtime)
        {
            return ModuleLoader.IsLoadRequested(runtime, "AreaFragmentModule");
        }
    }
}
