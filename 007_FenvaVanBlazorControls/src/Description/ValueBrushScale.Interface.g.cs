using System;
using System.Collections.Generic;
#nullable enable
namespace FenvaVan.Blazor.Controls.Description
{
    public partial class ValueBrushScaleDescriptionMetadata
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
            BrushScaleDescriptionMetadata.FillMetadata(metadata);
            metadata["MinimumValue"] = @"Number:double";
            metadata["MaximumValue"] = @"Number:double";
            metadata["IsLogarithmic"] = @"Boolean";
            metadata["LogarithmBase"] = @"Number:int";
        }
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("ValueBrushScale",
                () => new ValueBrushScaleDescription()
            );
            context.Register("ValueBrushScale", _metadata);
        }
    }
    /// <summary>
    /// A module for the ValueBrushScale.
    /// </summary>
    [global::System.Runtime.CompilerServices.DontObfuscate]
    public partial class ValueBrushScaleDescriptionModule
    {
        /// <summary>
        /// Registers necessary client types and helpers with the given context.
        /// </summary>
        /// <param name="context">The context to register in.</param>
        public static void Register(TypeDescriptionContext context)
        {
            BrushScaleDescriptionModule.Register(context);
            ValueBrushScaleDescriptionMetadata.Register(context);
        }
    }
}
