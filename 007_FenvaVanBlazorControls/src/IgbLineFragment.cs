using System;
using System.Text.Json.Nodes;
using System.Text.Json;
using System.Collections.Concurrent;
using System.Diagnostics.CodeAnalysis;
using Microsoft.JSInterop;
using Microsoft.AspNetCore.Components;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.DependencyInjection;
namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Line fragment that adds nothing over IgbFragmentBase except its type name and its own client
    /// module.
    /// </summary>
    public class IgbLineFragment  : IgbFragmentBase
    {
        public override string Type { get { return "LineFragment"; } }

        /// <summary>
        /// Checking first means only the first fragment on a runtime registers the module. Later
        /// fragments skip the load.
        /// </summary>
        protected override void EnsureModulesLoaded()
        {
            if (!IgbLineFragmentModule.IsLoadRequested(this.IgBlazor)) {
                IgbLineFragmentModule.Register(this.IgBlazor);
            }
        }

        public IgbLineFragment () : base()
        {
        }

        public override object FindByName(string name)
        {
            object found = base.FindByName(name);
            if (found != null)
                return found;
            return null;
        }

        internal override void SerializeCore(RendererSerializer ser)
        {
            base.SerializeCore(ser);
        }
    }
}
