using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace FenvaVan.Blazor.Controls.Description
{
    public class FilterStringErrorsParsingEventArgsDescriptionMetadata
    {
        private static Dictionary<string, string> _metadata;
        /// <summary>
        /// This type has no nested types, so EnsureMetadata stops after MarkSeen.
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
        /// <summary>
        /// The keys match the names passed to MarkDirty in the description class, and both values
        /// are String.
        /// </summary>
        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            metadata["PropertyName"] = "String";
            metadata["Errors"] = "String";
        }
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("FilterStringErrorsParsingEventArgs", () => new FilterStringErrorsParsingEventArgsDescription());
            context.Register("FilterStringErrorsParsingEventArgs", _metadata);
        }
    }
}
