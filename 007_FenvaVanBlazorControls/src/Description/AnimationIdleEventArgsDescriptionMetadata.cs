using System.Collections.Generic;

namespace FenvaVan.Blazor.Controls.Description
{
    public class AnimationIdleEventArgsDescriptionMetadata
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

        /// <summary>
        /// Left empty: the description declares no properties, so its registered metadata has no
        /// entries.
        /// </summary>
        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);

            // The name matches the description's Type so the context can construct it by name.
            context.RegisterDescriptionConstructor("AnimationIdleEventArgs", () => { return new AnimationIdleEventArgsDescription(); });
            context.Register("AnimationIdleEventArgs", _metadata);
        }
    }
}
