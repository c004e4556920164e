using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Text.Json.Serialization;

namespace FenvaVan.Blazor.Controls.Description
{
    /// <summary>
    /// Provides description information for the ToolPanelContentRefreshedEventArgs class.
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public class ToolPanelContentRefreshedEventArgsDescription : Description
    {
        /// <summary>
        /// This string must equal the name used in RegisterDescriptionConstructor and Register
        /// below.
        /// </summary>
        public virtual string Type { get { return "ToolPanelContentRefreshedEventArgs"; } }
        public ToolPanelContentRefreshedEventArgsDescription() : base() { }
    }

    public class ToolPanelContentRefreshedEventArgsDescriptionMetadata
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
        /// The type has no properties. It is still registered with an empty dictionary so that it
        /// can be created by name.
        /// </summary>
        internal static void FillMetadata(Dictionary<string, string> metadata)
        {

        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("ToolPanelContentRefreshedEventArgs", () => new ToolPanelContentRefreshedEventArgsDescription());
            context.Register("ToolPanelContentRefreshedEventArgs", _metadata);
        }
    }
}
