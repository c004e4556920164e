using Microsoft.AspNetCore.Components;
using Microsoft.JSInterop;
using System;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Adds no properties of its own; only its Type and the module it loads differ from
    /// IgbToolAction.
    /// </summary>
    public   class IgbToolActionLabel : IgbToolAction
    {
        public override string Type { get { return "ToolActionLabel"; } }

        /// <summary>
        /// Registers the label module with this runtime on first use. Later calls see
        /// IsLoadRequested as true and skip Load.
        /// </summary>
        protected override void EnsureModulesLoaded()
		{
			if (!IgbToolActionLabelModule.IsLoadRequested(IgBlazor))
			{
				IgbToolActionLabelModule.Register(IgBlazor);
			}
		}
        public IgbToolActionLabel() {}
        
        public override object FindByName(string name)
        {
            Object ret = base.FindByName(name);
            if (ret != null) {
                return ret;
            }
            return null;
        }

        internal override void SerializeCore(RendererSerializer ser)
        {
            base.SerializeCore(ser);
                    }

    }
    
    public   class IgbToolActionLabelModule
    {
        /// <summary>
        /// All three methods pass the same module name to ModuleLoader, so a change must be made in
        /// all three.
        /// </summary>
        public static void Register(IFenvaVanBlazor runtime) {

            ModuleLoader.Load(runtime, "ToolActionLabelModule");
        }
        public static void MarkIsLoadRequested(IFenvaVanBlazor runtime) {
            ModuleLoader.MarkIsLoadRequested(runtime, "ToolActionLabelModule");
        }

        public static bool IsLoadRequested(IFenvaVanBlazor runtime) {
            return ModuleLoader.IsLoadRequested(runtime, "ToolActionLabelModule");
        }
    }
}
