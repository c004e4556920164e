namespace FenvaVan.Blazor.Controls.Description
{
    using System.Collections.Generic;
    using System.ComponentModel;

    public class LineFragmentDescriptionMetadata
    {
        static Dictionary<string, string> _metadata;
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

        /// <summary>
        /// The table holds exactly the FragmentBase entries with nothing added. A property added to
        /// LineFragmentDescription therefore needs its own key here as well.
        /// </summary>
        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
                FragmentBaseDescriptionMetadata.FillMetadata(metadata);
        }

        /// <summary>
        /// "LineFragment" must match LineFragmentDescription.Type.
        /// </summary>
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor(
              "LineFragment",
              () => new LineFragmentDescription());
            context.Register("LineFragment", _metadata);
        }
    }
}
