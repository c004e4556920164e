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
    /// Contour value resolver whose only setting of its own is ValueCount, sent to the client as
    /// "valueCount".
    /// </summary>
    public class IgbLinearContourValueResolver  : IgbContourValueResolver
    {
        private int _valueCount;
        public override string Type { get { return "LinearContourValueResolver"; } }

        /// <summary>
        /// The check means only the first instance on a runtime registers the module. Later
        /// instances find the load already requested.
        /// </summary>
        protected override void EnsureModulesLoaded()
        {
            if (!IgbLinearContourValueResolverModule.IsLoadRequested(this.IgBlazor)) {
                IgbLinearContourValueResolverModule.Register(this.IgBlazor);
            }
        }

        public IgbLinearContourValueResolver () : base()
        {
        }

        [Parameter]
        public int ValueCount
        {
            get { return this._valueCount; }
            set
            {
                // The first assignment marks the property dirty even if it equals the default 0,
                // so an explicit 0 is still serialized. The field is written either way.
                if (this._valueCount != value || !IsPropDirty("ValueCount"))
                {
                    MarkPropDirty("ValueCount");
                }
                this._valueCount = value;
            }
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
            // When ValueCount was never set it is omitted, and the client keeps its own value.
            if (IsPropDirty("ValueCount")) {
                ser.AddNumberProp("valueCount", this._valueCount);
            }
        }
    }
}
