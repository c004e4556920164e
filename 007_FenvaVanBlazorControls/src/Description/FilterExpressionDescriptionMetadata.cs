using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace FenvaVan.Blazor.Controls.Description
{
    public class FilterExpressionDescriptionMetadata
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
            // The only key is the "__marshalByValue" flag, typed Boolean.
            metadata["__marshalByValue"] = "Boolean";
        }
        /// <summary>
        /// No constructor is registered: FilterExpressionDescription is abstract and cannot be
        /// created with new. Only the table goes in under "FilterExpression".
        /// </summary>
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.Register("FilterExpression", _metadata);
        }
    }
}
