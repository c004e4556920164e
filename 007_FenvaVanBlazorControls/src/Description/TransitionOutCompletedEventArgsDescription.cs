using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Text.Json.Serialization;

namespace FenvaVan.Blazor.Controls.Description
{
    /// <summary>
    /// Provides description information for the TransitionOutCompletedEventArgs class.
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public class TransitionOutCompletedEventArgsDescription : Description
    {
        /// <summary>
        /// This string must match the name used in both registration calls below.
        /// </summary>
        public virtual string Type { get { return "TransitionOutCompletedEventArgs"; } }
        public TransitionOutCompletedEventArgsDescription() : base() { }
    }

    public class TransitionOutCompletedEventArgsDescriptionMetadata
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
        /// There are no properties to describe. The empty dictionary still lets the type be
        /// registered and created by name.
        /// </summary>
        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
        }

        /// <summary>
        /// Unlike the panel, this type has no dependents. A repeat call on the same context
        /// registers only the constructor and metadata again.
        /// </summary>
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("TransitionOutCompletedEventArgs", () => new TransitionOutCompletedEventArgsDescription());
            context.Register("TransitionOutCompletedEventArgs", _metadata);
        }
    }
}
