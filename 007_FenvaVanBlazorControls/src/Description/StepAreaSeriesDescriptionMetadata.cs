using System.Collections.Generic;




using System.Runtime.CompilerServices;

namespace FenvaVan.Blazor.Controls.Description {
    /// <summary>
    /// Property table for StepAreaSeries. It is a copy of the anchored category table with no
    /// entries of its own.
    /// </summary>
    public class StepAreaSeriesDescriptionMetadata {
        private static Dictionary<string, string> _metadata;

        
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

        /// <summary>
        /// Adding an entry here, after the base fill, would override the base entry with the same
        /// key.
        /// </summary>
        internal static void FillMetadata(Dictionary<string, string> metadata) {
            HorizontalAnchoredCategorySeriesDescriptionMetadata.FillMetadata(metadata);
        }

        /// <summary>
        /// Registers the factory and then the table, both under "StepAreaSeries".
        /// </summary>
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            
            context.RegisterDescriptionConstructor("StepAreaSeries", () => new StepAreaSeriesDescription());
            context.Register("StepAreaSeries", _metadata);
        }
    }

    [DontObfuscate]
    public class StepAreaSeriesDescriptionModule {
        public static void Register(TypeDescriptionContext context)
        {
            StepAreaSeriesDescriptionMetadata.Register(context);
        }
    }
}
