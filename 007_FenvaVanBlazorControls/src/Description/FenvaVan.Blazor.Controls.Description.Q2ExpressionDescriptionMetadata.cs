using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.ComponentModel;
using System.Text.Json;
using System.Text.Json.Serialization;
using Microsoft.AspNetCore.Components;
using Microsoft.JSInterop;

namespace FenvaVan.Blazor.Controls.Description
{
    public class Q2ExpressionDescriptionMetadata
    {
        private static Dictionary<string, string> _metadata;

        /// <summary>
        /// The map is filled on first use and reused for every context. A context that already has
        /// it skips MarkSeen.
        /// </summary>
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
			FenvaVan.Blazor.Controls.Description.WrapperExpressionDescriptionMetadata.FillMetadata(metadata);
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            // The constructor and map are registered on every call, whether or not the context had
            // already seen the map.
            context.RegisterDescriptionConstructor("Q2Expression", () =>
            {
                return new Q2ExpressionDescription();
            }
            );
            context.Register("Q2Expression", _metadata);
        }
    }
}
