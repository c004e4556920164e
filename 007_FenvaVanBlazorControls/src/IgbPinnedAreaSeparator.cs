namespace FenvaVan.Blazor.Controls
{
    using global::System;
    using global::System.Collections.Generic;
    using global::System.Collections.ObjectModel;
    using global::Microsoft.AspNetCore.Components;
    using global::System.ComponentModel;
    using global::System.Text.Json;
    using global::System.Text.Json.Serialization;
    using global::System.Threading.Tasks;


    /// <summary>
    /// Definition with no properties of its own. Serialization and lookup come entirely from
    /// IgbDefinitionBase.
    /// </summary>
    public class IgbPinnedAreaSeparator : IgbDefinitionBase
    {
        
        public override string Type { get { return "PinnedAreaSeparator"; } }

        /// <summary>
        /// Registers the separator module only if this runtime has not already requested it.
        /// </summary>
        protected override void EnsureModulesLoaded()
        {
            if (!IgbPinnedAreaSeparatorModule.IsLoadRequested(this.IgBlazor))
            {
                IgbPinnedAreaSeparatorModule.Register(this.IgBlazor);
            }
        }

        public IgbPinnedAreaSeparator() { }

        public override object FindByName(string name)
        {
            object obj = base.FindByName(name);
            if (obj != null)
            {
                return obj;
            }

            return null;
        }
        internal override void SerializeCore(RendererSerializer ser)
        {
            base.SerializeCore(ser);
        }

    }
}
