using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace FenvaVan.Blazor.Controls.Description
{
    /// <summary>
    /// Property-type map for ColumnPropertySetter; it has no base entries and no dependent
    /// descriptors.
    /// </summary>
    public class ColumnPropertySetterDescriptionMetadata
    {
        private static Dictionary<string, string> _metadata = null;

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

            // Marked seen so a later pass over the same context returns early at the check above.
            context.MarkSeen(_metadata);

        }

        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            metadata["ColumnName"] = @"String";
            metadata["PropertyName"] = @"String";
            // Registered as a data reference; on the w and wf platforms the property is named
            // Value.
            metadata["ValueRef"] = @"(w:Value,wf:Value)DataRef";
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("ColumnPropertySetter", () => new ColumnPropertySetterDescription());
            context.Register("ColumnPropertySetter", _metadata);
        }

    }
}
