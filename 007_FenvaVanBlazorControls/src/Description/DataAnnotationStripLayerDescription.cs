using System.Runtime.CompilerServices;
using FenvaVan.Blazor.Controls.Description;
using System;
using System.ComponentModel;
namespace FenvaVan.Blazor.Controls.Description
{
    /// <summary>
    /// Represents the description of a(n) DataAnnotationStripLayer.
    /// </summary>
    [DontObfuscate]
    [DontHide]
    public partial class DataAnnotationStripLayerDescription : DataAnnotationRangeLayerDescription
    {
        /// <summary>
        /// Gets the type.
        /// </summary>
        public override string Type => "DataAnnotationStripLayer";
    }

    /// <summary>
    /// Represents the description metadata a(n) DataAnnotationStripLayer.
    /// This class is responsible for the TypeScript property generation.
    /// </summary>
    public class DataAnnotationStripLayerDescriptionMetadata
    {
        /// <summary>
        /// Shared across contexts. It holds the range layer's entries plus the start, end and
        /// center settings.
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
            // The type is only marked as seen. No related types are registered here.
            context.MarkSeen(_metadata);
        }
        internal static void FillMetadata(System.Collections.Generic.Dictionary<string, string> metadata)
        {
            DataAnnotationRangeLayerDescriptionMetadata.FillMetadata(metadata);
            metadata["StartValueMemberPath"] = "String";
            metadata["StartLabelMemberPath"] = "String";
            metadata["StartLabelDisplayMode"] = "ExportedType:string:DataAnnotationDisplayMode";
            // Start, end and center display modes share the same DataAnnotationDisplayMode list,
            // e.g. "DataValue" or "Hidden".
            metadata["StartLabelDisplayMode@names"] = "Auto;DataValue;DataLabel;AxisValue;PixelValue;WindowValue;Hidden";
            metadata["EndValueMemberPath"] = "String";
            metadata["EndLabelMemberPath"] = "String";
            metadata["EndLabelDisplayMode"] = "ExportedType:string:DataAnnotationDisplayMode";
            metadata["EndLabelDisplayMode@names"] = "Auto;DataValue;DataLabel;AxisValue;PixelValue;WindowValue;Hidden";
            // The center has a label path and a display mode only; there is no center value path.
            metadata["CenterLabelMemberPath"] = "String";
            metadata["CenterLabelDisplayMode"] = "ExportedType:string:DataAnnotationDisplayMode";
            metadata["CenterLabelDisplayMode@names"] = "Auto;DataValue;DataLabel;AxisValue;PixelValue;WindowValue;Hidden";
        }

        /// <summary>
        /// Registers a DataAnnotationStripLayerDescription with the context.
        /// </summary>
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            // Registered under the same name that Type returns, so the context can build a strip
            // layer from that string.
            context.RegisterDescriptionConstructor("DataAnnotationStripLayer", () => { return new DataAnnotationStripLayerDescription(); });
            context.Register("DataAnnotationStripLayer", _metadata);
        }
    }
}
