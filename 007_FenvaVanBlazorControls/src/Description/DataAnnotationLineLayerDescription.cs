namespace FenvaVan.Blazor.Controls.Description
{
    using System;
    using System.Collections.Concurrent;
    using System.Collections.Generic;
    using System.Linq.Expressions;
    using System.Runtime.CompilerServices;
    using System.Numerics;
    using System.ComponentModel;
    using Microsoft.AspNetCore.Components;
    using FenvaVan.Blazor.Controls.Description;
    using Microsoft.AspNetCore.Components.Web;
    using Microsoft.JSInterop;
    using Microsoft.Extensions.Logging;
    using FenvaVan.Blazor.Controls;

    /// <summary>
    /// Line layer options. The class adds no properties of its own; all of them come from
    /// DataAnnotationPointLayerDescription.
    /// </summary>
    [DontObfuscate]
    [DontHide]
    public class DataAnnotationLineLayerDescription : DataAnnotationPointLayerDescription
    {
        /// <summary>Gets the type of this object.</summary>
        /// <remarks>This string value is used to generate the JSON for the Xamchart client option for this object type.</remarks>
        public override string Type
        {
            // Overrides the base name so this concrete layer is named instead of
            // "DataAnnotationPointLayer".
            get
            {
                //generated
                return "DataAnnotationLineLayer";
            }
        }
        public DataAnnotationLineLayerDescription() : base()
        {
        }
    }

    public class DataAnnotationLineLayerDescriptionMetadata
    {
        private static Dictionary<string, string> _metadata = null;
        private static void EnsureMetadata(FenvaVan.Blazor.Controls.Description.TypeDescriptionContext context)
        {
            if ((DataAnnotationLineLayerDescriptionMetadata._metadata is null))
            {
                DataAnnotationLineLayerDescriptionMetadata._metadata = new System.Collections.Generic.Dictionary<string, string>();
                FillMetadata(DataAnnotationLineLayerDescriptionMetadata._metadata);
            }

            if (context.HasMetadata(DataAnnotationLineLayerDescriptionMetadata._metadata))
            {
                return;
            }

            context.MarkSeen(DataAnnotationLineLayerDescriptionMetadata._metadata);
        }

        /// <summary>
        /// The metadata is exactly the point layer's keys, which in turn include the range and
        /// shape layer keys.
        /// </summary>
        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            //generated output
            DataAnnotationPointLayerDescriptionMetadata.FillMetadata(metadata);
        }
        public static void Register(FenvaVan.Blazor.Controls.Description.TypeDescriptionContext context)
        {
            DataAnnotationLineLayerDescriptionMetadata.EnsureMetadata(context);
            // Unlike the abstract point and range layers, this concrete class registers a
            // constructor.
            context.RegisterDescriptionConstructor("DataAnnotationLineLayer", () =>
            {
                return new DataAnnotationLineLayerDescription();
            });
            context.Register("DataAnnotationLineLayer", DataAnnotationLineLayerDescriptionMetadata._metadata);
        }
    }

}
