using System.Collections.Generic;
using System;




using System.Runtime.CompilerServices;

namespace FenvaVan.Blazor.Controls.Description {
    /// <summary>
    /// Table for the abstract stacked base: category series entries come first, then the stacked
    /// entries.
    /// </summary>
    public class StackedSeriesBaseDescriptionMetadata {
        private static Dictionary<string, string> _metadata;

        
        /// <summary>
        /// Runs last in FillMetadata, so anything added here replaces earlier entries with the same
        /// key.
        /// </summary>
        private static void RegisterOtherMetadata(Dictionary<string, string> metadata) {
        }
        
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

            // SeriesCreatedRef refers to this event-argument type, so the type is registered
            // together with the table.
            StackedSeriesCreatedEventArgsDescriptionMetadata.Register(context);
        }

        internal static void FillMetadata(Dictionary<string, string> metadata) {
            CategorySeriesDescriptionMetadata.FillMetadata(metadata);
            metadata["Series"] = @"Collection:StackedFragmentSeries:StackedSeriesCollection:StackedFragmentSeries";
            metadata["AutoGenerateSeries"] = @"Boolean";
            metadata["ReverseLegendOrder"] = @"Boolean";
            
            metadata["SeriesCreatedRef"] = @"EventRef::seriesCreated";
            RegisterOtherMetadata(metadata);
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            
            // No factory is registered here, because the base description is abstract.
            context.Register("StackedSeriesBase", _metadata);
        }
    }
}
