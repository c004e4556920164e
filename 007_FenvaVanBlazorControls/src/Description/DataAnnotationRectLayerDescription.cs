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
    /// Rectangle layer options. The class has no properties of its own; everything comes from
    /// DataAnnotationPointLayerDescription.
    /// </summary>
    [DontObfuscate]
    [DontHide]
    public class DataAnnotationRectLayerDescription : DataAnnotationPointLayerDescription
    {
        /// <summary>Gets the type of this object.</summary>
        /// <remarks>This string value is used to generate the JSON for the Xamchart client option for this object type.</remarks>
        public override string Type
        {
            // This layer has the same properties and metadata as the line layer, so this name is
            // the only thing that tells the two apart.
            get
            {
                //generated
                return "DataAnnotationRectLayer";
            }
        }
        public DataAnnotationRectLayerDescription() : base()
        {
        }
    }

    public class DataAnnotationRectLayerDescriptionMetadata
    {
        private static Dictionary<string, string> _metadata = null;
        private static void EnsureMetadata(FenvaVan.Blazor.Controls.Description.TypeDescriptionContext context)
        {
            if ((DataAnnotationRectLayerDescriptionMetadata._metadata is null))
            {
                DataAnnotationRectLayerDescriptionMetadata._metadata = new System.Collections.Generic.Dictionary<string, string>();
                FillMetadata(DataAnnotationRectLayerDescriptionMetadata._metadata);
            }

            if (context.HasMetadata(DataAnnotationRectLayerDescriptionMetadata._metadata))
            {
                return;
            }

            context.MarkSeen(DataAnnotationRectLayerDescriptionMetadata._metadata);
        }

        /// <summary>
        /// Same key set as the line layer.
        /// </summary>
        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            //generated output
            DataAnnotationPointLayerDescriptionMetadata.FillMetadata(metadata);
        }
        public static void Register(FenvaVan.Blazor.Controls.Description.TypeDescriptionContext context)
        {
            DataAnnotationRectLayerDescriptionMetadata.EnsureMetadata(context);
            // The class is concrete, so a factory is registered under the Type name.
            context.RegisterDescriptionConstructor("DataAnnotationRectLayer", () =>
            {
                return new DataAnnotationRectLayerDescription();
            });
            context.Register("DataAnnotationRectLayer", DataAnnotationRectLayerDescriptionMetadata._metadata);
        }
    }

}
