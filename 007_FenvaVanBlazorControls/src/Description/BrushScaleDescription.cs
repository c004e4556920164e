using FenvaVan.Blazor.Controls;
using FenvaVan.Blazor.Controls.Description;
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
namespace FenvaVan.Blazor.Controls.Description
{
    /// <summary>
    /// Colour scale given as a list of brush strings, plus a reference for its propertyUpdated
    /// event.
    /// </summary>
    [DontObfuscate]
    [DontHide]
    public class BrushScaleDescription : Description
    {
        private string[] _brushes;
        private string _propertyUpdated;

        public virtual string Type { get { return "BrushScale"; } }

        public BrushScaleDescription() { }

        /// <summary>
        /// Only assigning a new array marks Brushes dirty. Editing entries in place is not
        /// recorded.
        /// </summary>
        [ClientName("brushes")]
        public string[] Brushes
        {
            get { return _brushes; }
            set { 
                _brushes = value;
                MarkDirty("Brushes");
            }
        }

        [NativeProperty]
        [ClientName("propertyUpdatedRef")]
        public string PropertyUpdatedRef
        {
            get { return _propertyUpdated; }
            set { 
                _propertyUpdated = value;
                MarkDirty("PropertyUpdatedRef");
            }
        }
    }

    public class BrushScaleDescriptionMetadata
    {
        static Dictionary<string, string> _metadata = null;

        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new Dictionary<string, string>();
                FillMetadata(_metadata);
            }

            if (context.HasMetadata(_metadata))
                return;

            // Marked before the event-argument type is registered, so re-entry with this context
            // stops at the check above.
            context.MarkSeen(_metadata);

            PropertyUpdatedEventArgsDescriptionMetadata.Register(context);
        }

        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            // Brushes are described as a brush collection of strings, not in the Collection form
            // used for other arrays.
            metadata["Brushes"] = @"BrushCollection:string";
            metadata["PropertyUpdatedRef"] = @"EventRef::propertyUpdated";
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);

            context.RegisterDescriptionConstructor("BrushScale", () => new BrushScaleDescription());
            context.Register("BrushScale", _metadata);
        }
    }

    [DontObfuscate]
    public class BrushScaleDescriptionModule
    {
        public static void Register(TypeDescriptionContext context)
        {
            BrushScaleDescriptionMetadata.Register(context);
        }
    }
}
