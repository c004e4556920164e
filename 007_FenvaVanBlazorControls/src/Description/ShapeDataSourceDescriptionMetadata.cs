using System;
using System.Collections.Generic;


namespace FenvaVan.Blazor.Controls.Description
{
    /// <summary>
    /// Registers the shape data source table and constructor, plus the event data types its import
    /// and filter events carry.
    /// </summary>
    public class ShapeDataSourceDescriptionMetadata
    {
        static Dictionary<string, string> _metadata = null;

        static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new Dictionary<string, string>();
                FillMetadata(_metadata);
            }



			// On a context that has already seen this table, the two event data registrations
			// below are skipped.
			if (context.HasMetadata(_metadata))
			{
				return;
			}
			context.MarkSeen(_metadata);
// These registrations run after MarkSeen, so a call path that returns here stops at the check
// above.
AsyncCompletedEventArgsDescriptionMetadata.Register(context);
ShapeFilterRecordEventArgsDescriptionMetadata.Register(context);
		}

        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            metadata["WorldRect"] = "Rect";
            metadata["ComputedWorldRect"] = "Rect";
            metadata["DeferImportCompleted"] = "Boolean";
            metadata["ShapefileSource"] = "String";
            metadata["DatabaseSource"] = "String";
            metadata["ImportPendingRef"] = "EventRef::importPending";
            metadata["ImportCompletedRef"] = "EventRef::importCompleted";
            metadata["FilterRef"] = "EventRef::filter";
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
			context.RegisterDescriptionConstructor("ShapeDataSource", () =>
			{
				return new ShapeDataSourceDescription();
			});
            context.Register("ShapeDataSource", _metadata);
        }
    }
}
