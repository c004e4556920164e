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
    /// Builds the property-kind map for PropertyReferenceFilterExpression and registers it together
    /// with a constructor.
    /// </summary>
    public class PropertyReferenceFilterExpressionDescriptionMetadata
    {
        private static Dictionary<string, string> _metadata;

        /// <summary>
        /// The map is built once and shared by all contexts. A context already holding this map is
        /// not marked again.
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
			// Base entries go in first, so an entry added below with the same key overwrites the
			// inherited one.
			FenvaVan.Blazor.Controls.Description.FilterExpressionDescriptionMetadata.FillMetadata(metadata);
			metadata["PropertyReference"] = "String";			
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("PropertyReferenceFilterExpression", () =>
            {
                return new PropertyReferenceFilterExpressionDescription();
            }
            );
            context.Register("PropertyReferenceFilterExpression", _metadata);
        }
    }
}
