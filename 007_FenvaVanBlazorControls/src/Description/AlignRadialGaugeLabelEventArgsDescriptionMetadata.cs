using System.Collections.Generic;

namespace FenvaVan.Blazor.Controls.Description
{
    /// <summary>
    /// Metadata for AlignRadialGaugeLabelEventArgsDescription, which adds no properties, so
    /// FillMetadata copies the FormatRadialGaugeLabelEventArgs entries.
    /// </summary>
    public class AlignRadialGaugeLabelEventArgsDescriptionMetadata
    {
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

        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            FormatRadialGaugeLabelEventArgsDescriptionMetadata.FillMetadata(metadata);
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);

            // The name matches the description's Type.
            context.RegisterDescriptionConstructor("AlignRadialGaugeLabelEventArgs", () => { return new AlignRadialGaugeLabelEventArgsDescription(); });
            context.Register("AlignRadialGaugeLabelEventArgs", _metadata);
        }
    }
}
