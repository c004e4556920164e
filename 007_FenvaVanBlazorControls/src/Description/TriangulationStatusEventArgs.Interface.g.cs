using System.Collections.Generic;
#nullable enable
namespace FenvaVan.Blazor.Controls.Description
{
    public partial class TriangulationStatusEventArgsDescriptionMetadata
    {
        private static System.Collections.Generic.Dictionary<string, string>? _metadata;
        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new System.Collections.Generic.Dictionary<string, string>();
                FillMetadata(_metadata);
            }
            if (context.HasMetadata(_metadata))
            {
                return;
            }
            context.MarkSeen(_metadata);
        }
        internal static void FillMetadata(System.Collections.Generic.Dictionary<string, string> metadata)
        {
            metadata["CurrentStatus"] = @"Number:int";
        }
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("TriangulationStatusEventArgs",
                () => new TriangulationStatusEventArgsDescription()
            );
            context.Register("TriangulationStatusEventArgs", _metadata);
        }
    }
}
