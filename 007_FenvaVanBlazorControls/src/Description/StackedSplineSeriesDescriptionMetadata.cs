using System.Collections.Generic;
using System;




using System.Runtime.CompilerServices;

namespace FenvaVan.Blazor.Controls.Description {
    /// <summary>
    /// Property table for StackedSplineSeries: the horizontal stacked base table plus one entry.
    /// </summary>
    public class StackedSplineSeriesDescriptionMetadata {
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
        /// Base entries are filled first, so the entry set after them wins if the base already has
        /// the same key.
        /// </summary>
        internal static void FillMetadata(Dictionary<string, string> metadata) {
            HorizontalStackedSeriesBaseDescriptionMetadata.FillMetadata(metadata);
            metadata["IsSplineShapePartOfRange"] = @"Boolean";
        }

        /// <summary>
        /// Registers the factory and then the table, both under "StackedSplineSeries".
        /// </summary>
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            
            context.RegisterDescriptionConstructor("StackedSplineSeries", () => new StackedSplineSeriesDescription());
            context.Register("StackedSplineSeries", _metadata);
        }
    }

    [DontObfuscate]
    public class StackedSplineSeriesDescriptionModule {
        public static void Register(TypeDescriptionContext context)
        {
            StackedSplineSeriesDescriptionMetadata.Register(context);
        }
    }
}
