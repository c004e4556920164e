using System.Runtime.CompilerServices;
using FenvaVan.Blazor.Controls.Description;
using System;
using System.ComponentModel;
namespace FenvaVan.Blazor.Controls.Description
{
    /// <summary>
    /// Represents the description of a(n) DataAnnotationStyleEventArgs.
    /// </summary>
    [DontObfuscate]
    [DontHide]
    public partial class DataAnnotationStyleEventArgsDescription : Description
    {
        /// <summary>
        /// Gets the type.
        /// </summary>
        public virtual string Type => "DataAnnotationStyleEventArgs";
    }

    /// <summary>
    /// Represents the description metadata a(n) DataAnnotationStyleEventArgs.
    /// This class is responsible for the TypeScript property generation.
    /// </summary>
    public class DataAnnotationStyleEventArgsDescriptionMetadata
    {
        /// <summary>
        /// Shared across contexts and filled only once, on first use.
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
            // Marked before the overlay type is registered, so a registration that leads back to
            // this type in the same context stops at the check above.
            context.MarkSeen(_metadata);
            // Overlay's entry names OverlayTextUpdatingEventArgs, so that description is
            // registered together with this one.
            OverlayTextUpdatingEventArgsDescriptionMetadata.Register(context);
        }
        internal static void FillMetadata(System.Collections.Generic.Dictionary<string, string> metadata)
        {
            metadata["ShapeBrush"] = "Brush";
            metadata["ShapeOutline"] = "Brush";
            metadata["ShapeBrushOpacity"] = "Number:double";
            metadata["ShapeOutlineOpacity"] = "Number:double";
            metadata["ShapeThickness"] = "Number:double";
            metadata["ShapeVisible"] = "Boolean";
            metadata["AnnotationVisible"] = "Boolean";
            metadata["LabelStart"] = "String";
            metadata["LabelEnd"] = "String";
            metadata["LabelCenter"] = "String";
            // An ExportedType without the ":string" part names a nested description rather than a
            // list of string names.
            metadata["Overlay"] = "ExportedType:OverlayTextUpdatingEventArgs";
        }

        /// <summary>
        /// Registers a DataAnnotationStyleEventArgsDescription with the context.
        /// </summary>
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("DataAnnotationStyleEventArgs", () => { return new DataAnnotationStyleEventArgsDescription(); });
            context.Register("DataAnnotationStyleEventArgs", _metadata);
        }
    }
}
