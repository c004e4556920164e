using FenvaVan.Blazor.Controls;
using System;
using System.CodeDom;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;
namespace FenvaVan.Blazor.Controls.Description
{
    /// <summary>
    /// Abstract base for color scales. Subclasses inherit PropertyUpdatedRef and may override the
    /// virtual Type name.
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public abstract class ColorScaleDescription : Description
    {
        private string _propertyUpdated;
        public virtual string Type
        {
            get
            {
                return "ColorScale";
            }
        }
        public ColorScaleDescription()
        {
        }
        #region Properties
        [NativeProperty]
        [ClientName("propertyUpdatedRef")]
        public string PropertyUpdatedRef
        {
            get
            {
                return _propertyUpdated;
            }
            set
            {
                _propertyUpdated = value;
                MarkDirty("PropertyUpdatedRef");
            }
        }
        #endregion
    }
}
namespace FenvaVan.Blazor.Controls.Description
{
    public class ColorScaleDescriptionMetadata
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
            // Registers the argument type for the propertyUpdated event once per context.
            PropertyUpdatedEventArgsDescriptionMetadata.Register(context);
        }
        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            metadata["PropertyUpdatedRef"] = "EventRef::propertyUpdated";
        }

        /// <summary>
        /// No constructor is registered, because an abstract class cannot be created; only the
        /// "ColorScale" map is.
        /// </summary>
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);

            context.Register("ColorScale", _metadata);
        }
    }
}
