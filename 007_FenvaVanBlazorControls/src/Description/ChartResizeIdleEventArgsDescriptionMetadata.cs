using System.Collections.Generic;

namespace FenvaVan.Blazor.Controls.Description
{
    public class ChartResizeIdleEventArgsDescriptionMetadata
    {
        private static Dictionary<string, string> _metadata;
        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new Dictionary<string, string>();
                FillMetadata(_metadata);
            }
            // The dictionary is empty, but it still serves as the instance the context checks and
            // marks.
            if (context.HasMetadata(_metadata)) return;
            context.MarkSeen(_metadata);
        }

        /// <summary>
        /// Left empty because the description declares no properties. Register still adds a
        /// constructor and this empty dictionary.
        /// </summary>
        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor($"ChartResizeIdleEventArgs", () => { return new ChartResizeIdleEventArgsDescription(); });            
            context.Register($"ChartResizeIdleEventArgs", _metadata);
        }
    }
}
