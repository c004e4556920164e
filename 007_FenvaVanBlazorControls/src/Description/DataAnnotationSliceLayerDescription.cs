using System.Runtime.CompilerServices;
using FenvaVan.Blazor.Controls.Description;
using System;
using System.ComponentModel;
namespace FenvaVan.Blazor.Controls.Description
{
    /// <summary>
    /// Represents the description of a(n) DataAnnotationSliceLayer.
    /// </summary>
    [DontObfuscate]
    [DontHide]
    public partial class DataAnnotationSliceLayerDescription : DataAnnotationShapeLayerDescription
    {
        /// <summary>
        /// Gets the type.
        /// </summary>
        public override string Type => "DataAnnotationSliceLayer";
    }

    /// <summary>
    /// Represents the description metadata a(n) DataAnnotationSliceLayer.
    /// This class is responsible for the TypeScript property generation.
    /// </summary>
    public class DataAnnotationSliceLayerDescriptionMetadata
    {
        /// <summary>
        /// Shared across contexts, like the shape layer's table. It holds every inherited shape and
        /// axis entry plus the two paths.
        /// </summary>
        private static System.Collections.Generic.Dictionary<string, string> _metadata = null;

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
            // Only entries are inherited. The related types that the shape layer registers are not
            // registered from this path.
            context.MarkSeen(_metadata);
        }
        internal static void FillMetadata(System.Collections.Generic.Dictionary<string, string> metadata)
        {
            DataAnnotationShapeLayerDescriptionMetadata.FillMetadata(metadata);
            metadata["AnnotationValueMemberPath"] = "String";
            metadata["AnnotationLabelMemberPath"] = "String";
        }

        /// <summary>
        /// Registers a DataAnnotationSliceLayerDescription with the context.
        /// </summary>
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            // The factory lets the context create instances by type name. The name must equal what
            // Type returns.
            context.RegisterDescriptionConstructor("DataAnnotationSliceLayer", () => { return new DataAnnotationSliceLayerDescription(); });
            context.Register("DataAnnotationSliceLayer", _metadata);
        }
    }
}
