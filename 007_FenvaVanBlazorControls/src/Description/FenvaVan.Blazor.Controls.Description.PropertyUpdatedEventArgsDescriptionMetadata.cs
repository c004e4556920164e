using System.Collections.Generic;
using System;
using System.Runtime.CompilerServices;
using System.ComponentModel;
using System.Text.Json;
using System.Text.Json.Serialization;
using Microsoft.AspNetCore.Components;
using Microsoft.JSInterop;

namespace FenvaVan.Blazor.Controls.Description
{
    /// <summary>
    /// Its map has no base fill, so it lists only these three entries.
    /// </summary>
    public class PropertyUpdatedEventArgsDescriptionMetadata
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
            metadata["PropertyName"] = "String";			
            // The two value references use a DataRef kind with a parenthesised prefix. The whole
            // string is the kind and must be kept exactly as written.
            metadata["OldValueRef"] = "(w:OldValue,wf:OldValue)DataRef";
            metadata["NewValueRef"] = "(w:NewValue,wf:NewValue)DataRef";			
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("PropertyUpdatedEventArgs", () =>
            {
                return new PropertyUpdatedEventArgsDescription();
            }
            );
            context.Register("PropertyUpdatedEventArgs", _metadata);
        }
    }
}
