using System.Collections.Generic;


namespace FenvaVan.Blazor.Controls.Description
{
    /// <summary>
    /// Registers the record's field values reference and bounds, plus a constructor for the record.
    /// </summary>
    public class ShapefileRecordDescriptionMetadata
    {
        static Dictionary<string, string> _metadata = null;

        static void EnsureMetadata(TypeDescriptionContext context)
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
            // Unlike LegendRef on the viewer, this DataRef entry has no "::object" suffix.
            metadata["FieldValuesRef"] = @"(w:FieldValues,wf:FieldValues)DataRef";
            metadata["Bounds"] = "Rect";
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
			context.RegisterDescriptionConstructor("ShapefileRecord", () =>
			{
				return new ShapefileRecordDescription();
			});
            context.Register("ShapefileRecord", _metadata);
        }
    }
}
