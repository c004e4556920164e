using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace FenvaVan.Blazor.Controls.Description
{
    public class WebTransactionServiceDescriptionMetadata
    {
        private static Dictionary<string, string> _metadata;
        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new Dictionary<string, string>();
                FillMetadata(_metadata);
            }

            // Repeat calls on the same context stop here.
            if (context.HasMetadata(_metadata)) return;

            context.MarkSeen(_metadata);
        }
        /// <summary>
        /// Only the qualified name is set; no tag, package or import keys are set for this type.
        /// </summary>
        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            metadata["__qualifiedNameTS"] = "String:TransactionService";
        }
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("WebTransactionService", () => { return new WebTransactionServiceDescription(); });
            context.Register("WebTransactionService", _metadata);
        }
    }
}
