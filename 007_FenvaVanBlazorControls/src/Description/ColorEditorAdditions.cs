using FenvaVan.Blazor.Controls;
using System;
using System.CodeDom;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;
namespace FenvaVan.Blazor.Controls.Description
{
    /// <summary>
    /// Event argument description with no properties of its own; only its type name, constructor
    /// and metadata map are registered.
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public class ColorEditorGotFocusEventArgsDescription : Description
    {
        #region Description
        public virtual string Type
        {
            get
            {
                return "ColorEditorGotFocusEventArgs";
            }
        }
        #endregion
        public ColorEditorGotFocusEventArgsDescription()
        {
        }
    }
}
namespace FenvaVan.Blazor.Controls.Description
{
    public class ColorEditorGotFocusEventArgsDescriptionMetadata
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
        /// <summary>
        /// Adds nothing, so the type is registered with an empty metadata map.
        /// </summary>
        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);

            context.RegisterDescriptionConstructor("ColorEditorGotFocusEventArgs", () => new ColorEditorGotFocusEventArgsDescription());
            context.Register("ColorEditorGotFocusEventArgs", _metadata);
        }
    }
}
