namespace FenvaVan.Blazor.Controls.Description
{
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// Holds the property-type map for GridActiveCellChangedEventArgs. The map is built once per
    /// process and then registered with each context that asks for it.
    /// </summary>
    public class GridActiveCellChangedEventArgsDescriptionMetadata
    {
        static Dictionary<String, String> _metadata;

        static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new Dictionary<String, String>();
                FillMetadata(_metadata);
            }

            if (context.HasMetadata(_metadata))
                return;

            // Seen is marked before GridCellPosition is registered. A registration chain that
            // leads back to this type then stops at the check above instead of recursing.
            context.MarkSeen(_metadata);
            GridCellPositionDescriptionMetadata.Register(context);
        }

        internal static void FillMetadata(Dictionary<String, String> metadata)
        {
            metadata["NewActiveCell"] = "ExportedType:GridCellPosition";
            metadata["OldActiveCell"] = "ExportedType:GridCellPosition";
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);

            // The constructor and the metadata are registered under the same type name so the two
            // stay paired.
            context.RegisterDescriptionConstructor("GridActiveCellChangedEventArgs", () => new GridActiveCellChangedEventArgsDescription());
            context.Register("GridActiveCellChangedEventArgs", _metadata);
        }
    }
}
