#pragma warning disable CS1591

using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using FenvaVan.Blazor.Controls.Description;

namespace FenvaVan.Blazor.Controls.Description
{
    /// <summary>
    /// Event args with no properties; only the type name and its constructor are registered.
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public class CancelButtonClickEventArgsDescription : Description
    {

        public virtual string Type { get { return "CancelButtonClickEventArgs"; } }

        public CancelButtonClickEventArgsDescription()
            : base()
        {
        }

    }

    public class CancelButtonClickEventArgsDescriptionMetadata
    {
        private static Dictionary<string, string> _metadata;

        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null) {
                _metadata = new Dictionary<string, string>();
                FillMetadata(_metadata);
            }

            if (context.HasMetadata(_metadata)) {
                return;
            }
            context.MarkSeen(_metadata);
        }

        /// <summary>
        /// Left empty on purpose: the type still registers, with an empty dictionary.
        /// </summary>
        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);

            // Registering the constructor lets the context create this description from the name
            // "CancelButtonClickEventArgs".
            context.RegisterDescriptionConstructor("CancelButtonClickEventArgs", () => new CancelButtonClickEventArgsDescription());
            context.Register("CancelButtonClickEventArgs", _metadata);
        }
    }
}
