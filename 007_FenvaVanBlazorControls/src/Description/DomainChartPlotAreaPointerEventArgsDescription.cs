using System.Runtime.CompilerServices;
namespace FenvaVan.Blazor.Controls.Description
{
    using System;
    using System.Collections.Generic;
    using global::System.Runtime.CompilerServices;
    using global::System.Text;
#line 1 "DomainChartPlotAreaPointerEventArgsDescription.jfrag"
    using System.Text.Json;

#line default
#line hidden
    using Microsoft.AspNetCore.Components;
    /// <summary>
    /// Description of the plot-area pointer event args. Type must stay equal to the name used in
    /// DomainChartPlotAreaPointerEventArgsDescriptionMetadata.Register, or descriptions get built
    /// under a name with no metadata.
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public class DomainChartPlotAreaPointerEventArgsDescription : Description
    {
        private PointDescription _plotAreaPosition;
        public virtual string Type
        {
            get
            {
                return "DomainChartPlotAreaPointerEventArgs";
            }
        }

        public DomainChartPlotAreaPointerEventArgsDescription()
    : base()
        {
        }

        /// <summary>
        /// The setter flags the change under the C# name "PlotAreaPosition", which is also the
        /// metadata key, not the client name. It flags on every assignment, including one with an
        /// equal value.
        /// </summary>
        [ClientName("plotAreaPosition")]
        public PointDescription PlotAreaPosition
        {
            get
            {
                return this._plotAreaPosition;
            }

            set
            {
                this._plotAreaPosition = value;
                MarkDirty("PlotAreaPosition");
            }
        }
    }
}
namespace FenvaVan.Blazor.Controls.Description
{
    using System;
    using System.Collections.Generic;
    using global::System.Runtime.CompilerServices;
    public class DomainChartPlotAreaPointerEventArgsDescriptionMetadata
    {
        private static Dictionary<string, string> _metadata;
        /// <summary>
        /// Builds the shared dictionary once per process and reuses it on later calls. If the
        /// context already has it, this returns without marking it seen again.
        /// </summary>
        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new Dictionary<string, string>();
                FillMetadata(_metadata);
            }

            if (context.HasMetadata(_metadata))
            {
                return;
            }

            context.MarkSeen(_metadata);
        }

        internal static void FillMetadata(System.Collections.Generic.Dictionary<string, string> metadata)
        {
            metadata["PlotAreaPosition"] = "Point";
        }

        public static void Register(TypeDescriptionContext context)
        {
            // EnsureMetadata runs first so that _metadata is non-null when it is passed to
            // context.Register below.
            DomainChartPlotAreaPointerEventArgsDescriptionMetadata.EnsureMetadata(context);
            context.RegisterDescriptionConstructor("DomainChartPlotAreaPointerEventArgs", () => new Controls.Description.DomainChartPlotAreaPointerEventArgsDescription());
            context.Register("DomainChartPlotAreaPointerEventArgs", _metadata);
        }
    }
}
