using System;
using System.Text.Json;
using System.Text.Json.Serialization;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Web;
using System.Runtime.CompilerServices;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Grid section footer definition with no settings of its own. It only makes sure its renderer
    /// module is loaded.
    /// </summary>
    public class IgbSectionFooter : IgbDefinitionBase
    {
        public override string Type
        {
            get { return "SectionFooter"; }
        }

        /// <summary>
        /// Skips Register when a load has already been requested for this runtime.
        /// </summary>
        protected override void EnsureModulesLoaded()
        {
            // Ensure that the module is loaded
            if (!IgbSectionFooterModule.IsLoadRequested(IgBlazor))
                IgbSectionFooterModule.Register(IgBlazor);
        }

        public override object FindByName(string name)
        {
            var found = base.FindByName(name);
            if (found != null)
            {
                return found;
            }

            return null;
        }

        internal override void SerializeCore(RendererSerializer ser)
        {
            base.SerializeCore(ser);
        }
    }
}
