using System.Collections.Generic;
using System.Runtime.CompilerServices;
using FenvaVan.Blazor.Controls.Description;
namespace FenvaVan.Blazor.Controls.Description
{
    /// <summary>
    /// Registers the CalculatedColumn description type. FillMetadata adds no entries, so this type
    /// is registered with an empty property map.
    /// </summary>
    public class CalculatedColumnDescriptionMetadata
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
        }
        public static void Register(TypeDescriptionContext context)
        {
            // EnsureMetadata runs first so _metadata is filled before it is passed to
            // context.Register.
            EnsureMetadata(context);
            // register the constructor
            context.RegisterDescriptionConstructor("CalculatedColumn", () => { return new CalculatedColumnDescription(); });
            // register the properties
            context.Register("CalculatedColumn", _metadata);
        }
    }
}
