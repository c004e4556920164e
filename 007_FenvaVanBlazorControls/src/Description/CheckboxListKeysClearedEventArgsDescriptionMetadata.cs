using System.Collections.Generic;

namespace FenvaVan.Blazor.Controls.Description
{
    /// <summary>
    /// Registers CheckboxListKeysClearedEventArgs with an empty table. The registration is still
    /// needed so the constructor exists under that type name.
    /// </summary>
    public class CheckboxListKeysClearedEventArgsDescriptionMetadata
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
        /// Empty because the description has no properties to map.
        /// </summary>
        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
        }
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
			context.RegisterDescriptionConstructor("CheckboxListKeysClearedEventArgs", () => { return new CheckboxListKeysClearedEventArgsDescription(); });
            context.Register("CheckboxListKeysClearedEventArgs", _metadata);
        }
    }
}
