using FenvaVan.Blazor.Controls;
using System;
using System.CodeDom;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;
namespace FenvaVan.Blazor.Controls.Description
{
    /// <summary>
    /// Event argument description with no properties of its own; only its name, its constructor and
    /// an empty map are registered.
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public class ColorEditorLostFocusEventArgsDescription : Description
    {
        #region Description
        public virtual string Type
        {
            get
            {
                return "ColorEditorLostFocusEventArgs";
            }
        }
        #endregion
        public ColorEditorLostFocusEventArgsDescription()
        {
        }
    }
}
namespace FenvaVan.Blazor.Controls.Description
{
    public class ColorEditorLostFocusEventArgsDescriptionMetadata
    {
        private static Dictionary<string, string> _metadata;
        /// <summary>
        /// Unlike the editor's version, this has no dependent types to register after MarkSeen.
        /// </summary>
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
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);

            context.RegisterDescriptionConstructor("ColorEditorLostFocusEventArgs", () => new ColorEditorLostFocusEventArgsDescription());
            context.Register("ColorEditorLostFocusEventArgs", _metadata);
        }
    }
}
