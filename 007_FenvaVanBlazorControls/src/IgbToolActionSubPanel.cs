using Microsoft.AspNetCore.Components.Web;
using Microsoft.AspNetCore.Components;
using System;
namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Static helpers that load the "ToolActionSubPanelModule" script module on a runtime and
    /// record that its load was requested.
    /// </summary>
    public class IgbToolActionSubPanelModule {
        /// <summary>Registers the 'toolactionsubpanel' module on the specified runtime.</summary>
        /// <param name="runtime">The runtime to register the component on.</param>
        public static void Register(IFenvaVanBlazor runtime) {
            ModuleLoader.Load(runtime, "ToolActionSubPanelModule");
        }        
        /// <summary>Marks the module as in the process of loading.</summary>
        /// <param name="runtime">The runtime instance.</param>

        public static void MarkIsLoadRequested(IFenvaVanBlazor runtime) {
            ModuleLoader.MarkIsLoadRequested(runtime, "ToolActionSubPanelModule");
        }        
        /// <summary>Returns true if <see cref="IgbToolActionSubPanelModule.Register"/> or <see cref="IgbToolActionSubPanelModule.MarkIsLoadRequested"/> has been called.</summary>
        /// <param name="runtime">The runtime instance.</param>

        public static bool IsLoadRequested(IFenvaVanBlazor runtime) {
            return ModuleLoader.IsLoadRequested(runtime, "ToolActionSubPanelModule");
        }    
    }
}
namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Sub-panel tool action; its only own property is ItemSpacing.
    /// </summary>
    public class IgbToolActionSubPanel : IgbToolAction {
        private double _itemSpacing;

        public override string Type { get { return "ToolActionSubPanel";} }

        /// <summary>Override for EnsureModulesLoaded </summary>

        protected override void EnsureModulesLoaded() {
            // Skips registration once the load was requested on this runtime by Register or
            // MarkIsLoadRequested.
            if (!IgbToolActionSubPanelModule.IsLoadRequested(IgBlazor)) {
                 IgbToolActionSubPanelModule.Register(IgBlazor);
            }
        }

        /// <summary>
        /// _itemSpacing starts at the double default 0.0.
        /// </summary>
        public IgbToolActionSubPanel() {
        }


        [Parameter]
        public double ItemSpacing {
            get { return _itemSpacing; }
            set {
                // Dirty on a change or on the first assignment; NaN marks dirty on every
                // assignment.
                if (_itemSpacing != value || !IsPropDirty("ItemSpacing")) {
                    MarkPropDirty("ItemSpacing");
                }
                _itemSpacing = value;
            }
        }

        public override object FindByName(string name)
        {
            var bRes = base.FindByName(name);
            if (bRes != null) { return bRes; }
            var r = default(object);
            if (r != null) { return r; }
            return null;
        }

        internal override void SerializeCore(RendererSerializer ser) {
            base.SerializeCore(ser);
            if (IsPropDirty("ItemSpacing")) {
                // Sent as a number only when dirty; an untouched spacing is not sent at all.
                ser.AddNumberProp("itemSpacing", _itemSpacing);
            }
        }
    }
}
