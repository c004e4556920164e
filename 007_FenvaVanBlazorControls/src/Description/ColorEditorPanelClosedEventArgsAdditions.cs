using FenvaVan.Blazor.Controls;
using System;
using System.CodeDom;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;
namespace FenvaVan.Blazor.Controls.Description
{
    /// <summary>
    /// Event argument description with no properties of its own.
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public class ColorEditorPanelClosedEventArgsDescription : Description
    {
        #region Description
        public virtual string Type
        {
            get
            {
                return "ColorEditorPanelClosedEventArgs";
            }
        }
        #endregion
        public ColorEditorPanelClosedEventArgsDescription()
        {
        }
    }
}
namespace FenvaVan.Blazor.Controls.Description
{
    public class ColorEditorPanelClosedEventArgsDescriptionMetadata
    {
        private static Dictionary<string, string> _metadata;
        /// <summary>
        /// Has no dependent types, so nothing follows MarkSeen.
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
        /// <summary>
        /// Adds nothing, so "ColorEditorPanelClosedEventArgs" is registered with an empty metadata
        /// map.
        /// </summary>
        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);

            context.RegisterDescriptionConstructor("ColorEditorPanelClosedEventArgs", () => new ColorEditorPanelClosedEventArgsDescription());
            context.Register("ColorEditorPanelClosedEventArgs", _metadata);
        }
    }
}
