using System;
using System.Collections.Concurrent;
using System.Linq.Expressions;
using System.Text.Json;
using System.Dynamic;
using Microsoft.AspNetCore.Components;
using Microsoft.JSInterop;
namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Point series. It adds no properties of its own, so SerializeCore writes only what the base
    /// class writes.
    /// </summary>
    public  class IgbPointSeries : IgbHorizontalAnchoredCategorySeries
    {
        public override string Type
        {
            get
            {
                return "PointSeries";
            }
        }

        protected override void EnsureModulesLoaded()
        {
            // Register is skipped when a load was already requested for this runtime, so further
            // series instances do not request it again.
            if (!IgbPointSeriesModule.IsLoadRequested(IgBlazor)) {
                IgbPointSeriesModule.Register(IgBlazor);
            }
        }


        public IgbPointSeries() : base()
        {

        }


        

        public override object FindByName(string name)
        {
            object o = base.FindByName(name);
            if (o != null)
                return o;

            return null;
            
        }

        private static bool _marshalByValue = true;

        internal override void SerializeCore(RendererSerializer ser)
        {
            base.SerializeCore(ser);
            
        }

    }
}
