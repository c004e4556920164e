namespace FenvaVan.Blazor.Controls.Description
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    /// <summary>
    /// Property-type table for "LinearGraphRange". Its keys must match the property names that
    /// LinearGraphRangeDescription passes to MarkDirty.
    /// </summary>
    public class LinearGraphRangeDescriptionMetadata
    {
        static Dictionary<string, string> _metadata;
        static void EnsureMetadata(TypeDescriptionContext context)
        {

            if (_metadata == null)
            {
                _metadata = new Dictionary<string, string>();
                FillMetadata(_metadata);
            }
            // The early return only skips the rest of this method. Register still registers the
            // constructor and table on every call.
            if (context.HasMetadata(_metadata))
            {
                return;
            }
            // Nothing follows this line, so marking only records that this context has seen the
            // table.
            context.MarkSeen(_metadata);

        }

        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            metadata["Name"] = "String";
            metadata["Brush"] = "Brush";
            metadata["Outline"] = "Brush";
            metadata["StartValue"] = "Number:double";
            metadata["EndValue"] = "Number:double";
            metadata["InnerStartExtent"] = "Number:double";
            metadata["InnerEndExtent"] = "Number:double";
            metadata["OuterStartExtent"] = "Number:double";
            metadata["OuterEndExtent"] = "Number:double";
            metadata["StrokeThickness"] = "Number:double";
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor(
              "LinearGraphRange",
              () => new LinearGraphRangeDescription());
            context.Register("LinearGraphRange", _metadata);
        }
    }
}
