using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace FenvaVan.Blazor.Controls.Description
{
    public class FilterDialogRenderCompletedEventArgsDescriptionMetadata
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
        /// This is empty because the type has no properties, so the registered table holds no keys.
        /// </summary>
        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
        }
        /// <summary>
        /// The constructor is still registered, so the name "FilterDialogRenderCompletedEventArgs"
        /// maps to an instance even with an empty table.
        /// </summary>
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("FilterDialogRenderCompletedEventArgs", () => new FilterDialogRenderCompletedEventArgsDescription());
            context.Register("FilterDialogRenderCompletedEventArgs", _metadata);
        }
    }
}
