using System;
using System.Runtime;
using System.Text.Json;
using Microsoft.AspNetCore.Components;
using Microsoft.JSInterop;
using Microsoft.Extensions.DependencyInjection;

#nullable enable
namespace FenvaVan.Blazor.Controls
{
    public partial class IgbKeyBindingHandler : BaseRendererElement
    {
        /// <summary>
        /// Carries no settings of its own: FindByName and SerializeCore only defer to the base. The
        /// type name has a "Web" prefix the class name lacks.
        /// </summary>
        public override string Type => "WebKeyBindingHandler";

        public IgbKeyBindingHandler() : base()
        {
        }

        public override object? FindByName(string name)
        {
            var baseResult = base.FindByName(name);
            if (baseResult != null)
            {
                return baseResult;
            }

            object? result = null;

            if (result != null)
            {
                return result;
            }
            return null;
        }

        #region Serialization/Deserialization
        internal override void SerializeCore(RendererSerializer ser)
        {
            base.SerializeCore(ser);
        }
        #endregion
    }
}
