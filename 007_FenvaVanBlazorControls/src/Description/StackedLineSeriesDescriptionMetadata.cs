using System.Collections.Generic;




using System.Runtime.CompilerServices;

namespace FenvaVan.Blazor.Controls.Description {
    /// <summary>
    /// Property table for StackedLineSeries. It is a copy of the horizontal stacked base table and
    /// adds no entries of its own.
    /// </summary>
    public class StackedLineSeriesDescriptionMetadata {
        private static Dictionary<string, string> _metadata;

        
        /// <summary>
        /// There are no dependent types to register, so this only records that the context has seen
        /// the table.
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

        internal static void FillMetadata(Dictionary<string, string> metadata) {
            HorizontalStackedSeriesBaseDescriptionMetadata.FillMetadata(metadata);
        }

        /// <summary>
        /// Registers a factory so the series can be created by name, then its table under the same
        /// name.
        /// </summary>
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            
            context.RegisterDescriptionConstructor("StackedLineSeries", () => new StackedLineSeriesDescription());
            context.Register("StackedLineSeries", _metadata);
        }
    }

    [DontObfuscate]
    public class StackedLineSeriesDescriptionModule {
        public static void Register(TypeDescriptionContext context)
        {
            StackedLineSeriesDescriptionMetadata.Register(context);
        }
    }
}
