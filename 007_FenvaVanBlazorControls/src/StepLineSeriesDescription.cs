using System.Runtime.CompilerServices;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using FenvaVan.Blazor.Controls;namespace FenvaVan.Blazor.Controls.Description
{
    /// <summary>
    /// Adds no properties; everything it carries comes from
    /// HorizontalAnchoredCategorySeriesDescription.
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public  class StepLineSeriesDescription : HorizontalAnchoredCategorySeriesDescription
    {
        public  override string Type 
        {
            get 
            {
                 // This string is the same key used in Register below; the three must be changed
                 // together.
                 return "StepLineSeries";
            }
        }

        public StepLineSeriesDescription () 
        {

        }

    }
    public class StepLineSeriesDescriptionMetadata
    {
        private static Dictionary<string, string> _metadata;

        /// <summary>
        /// Builds the shared dictionary on the first call only. Every context then receives that
        /// same instance, and MarkSeen is skipped when the context already reports having it.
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
        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            HorizontalAnchoredCategorySeriesDescriptionMetadata.FillMetadata(metadata);
        }
        public static void Register(TypeDescriptionContext context)

        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("StepLineSeries", () => new StepLineSeriesDescription());
            context.Register("StepLineSeries", _metadata);
        }

    }


    [DontObfuscate]
    public  class StepLineSeriesDescriptionModule
    {
        public static void Register(TypeDescriptionContext context)
        {
            StepLineSeriesDescriptionMetadata.Register(context);
        }
    }
}
