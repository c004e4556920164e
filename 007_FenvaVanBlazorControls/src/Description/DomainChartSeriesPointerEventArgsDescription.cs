using System.Runtime.CompilerServices;
namespace FenvaVan.Blazor.Controls.Description
{
    using System;
    using System.Collections.Generic;
    using global::System.Runtime.CompilerServices;
    using global::System.Text;
#line 1 "DomainChartSeriesPointerEventArgsDescription.jfrag"
    using System.Text.Json;

#line default
#line hidden
    using Microsoft.AspNetCore.Components;
    /// <summary>
    /// Description of pointer event args that carry a series. Each setter's MarkDirty name must
    /// match a key filled in DomainChartSeriesPointerEventArgsDescriptionMetadata.
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public class DomainChartSeriesPointerEventArgsDescription : Description
    {
        private SeriesDescription _series;
        private string _itemRef;
        private PointDescription _plotAreaPosition;
        /// <summary>
        /// Defaults to false until assigned.
        /// </summary>
        private bool _cancelSelection;
        public virtual string Type
        {
            get
            {
                return "DomainChartSeriesPointerEventArgs";
            }
        }

        public DomainChartSeriesPointerEventArgsDescription()
    : base()
        {
        }

        [ClientName("series")]
        public SeriesDescription Series
        {
            get
            {
                return this._series;
            }

            set
            {
                this._series = value;
                MarkDirty("Series");
            }
        }

        [ClientName("itemRef")]
        public string ItemRef
        {
            get
            {
                return this._itemRef;
            }

            set
            {
                this._itemRef = value;
                MarkDirty("ItemRef");
            }
        }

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

        [ClientName("cancelSelection")]
        public bool CancelSelection
        {
            get
            {
                return this._cancelSelection;
            }

            set
            {
                this._cancelSelection = value;
                MarkDirty("CancelSelection");
            }
        }
    }
}
namespace FenvaVan.Blazor.Controls.Description
{
    using System;
    using System.Collections.Generic;
    using global::System.Runtime.CompilerServices;
    public class DomainChartSeriesPointerEventArgsDescriptionMetadata
    {
        private static Dictionary<string, string> _metadata;
        /// <summary>
        /// Builds the dictionary once, then returns early if the context already has it. MarkSeen
        /// comes before SeriesDescriptionMetadata.Register, so that call runs only on the pass that
        /// marks this dictionary.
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
            SeriesDescriptionMetadata.Register(context);
        }

        internal static void FillMetadata(System.Collections.Generic.Dictionary<string, string> metadata)
        {
            // Series is recorded as an exported type, which is why EnsureMetadata also registers
            // the series metadata.
            metadata["Series"] = "ExportedType:Series";
            // ItemRef is a plain string on the description, but its metadata records it as a data
            // reference.
            metadata["ItemRef"] = "(w:Item,wf:Item)DataRef";
            metadata["PlotAreaPosition"] = "Point";
            metadata["CancelSelection"] = "Boolean";
        }

        public static void Register(TypeDescriptionContext context)
        {
            DomainChartSeriesPointerEventArgsDescriptionMetadata.EnsureMetadata(context);
            context.RegisterDescriptionConstructor("DomainChartSeriesPointerEventArgs", () => new Controls.Description.DomainChartSeriesPointerEventArgsDescription());
            context.Register("DomainChartSeriesPointerEventArgs", _metadata);
        }
    }
}
