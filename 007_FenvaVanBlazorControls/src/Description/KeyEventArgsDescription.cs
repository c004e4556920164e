using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Collections.Concurrent;
using System.Text.Json;
using Microsoft.AspNetCore.Components;
using System.Runtime.CompilerServices;

namespace FenvaVan.Blazor.Controls.Description
{
    /// <summary>
    /// Provides description for the <see cref="KeyEventArgs"/> class.
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public class KeyEventArgsDescription : Description
    {
        /// <summary>
        /// Gets the type that corresponds to the <see cref="KeyEventArgs"/> class.
        /// </summary>
        public virtual string Type => "KeyEventArgs";
    }

    /// <summary>
    /// Provides description metadata for the <see cref="KeyEventArgs"/> class and its properties.
    /// </summary>
    public class KeyEventArgsDescriptionMetadata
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
        /// Describes no properties, so the dictionary registered for KeyEventArgs stays empty.
        /// EnsureMetadata still creates it and marks it seen.
        /// </summary>
        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
        }

        /// <summary>
        /// Register metadata for the <see cref="KeyEventArgs"/> class
        /// </summary>
        /// <param name="context">the description context to register metadata in</param>
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            // Registered even without metadata entries, so the context can still create a
            // KeyEventArgsDescription by name.
            context.RegisterDescriptionConstructor("KeyEventArgs", () => new KeyEventArgsDescription());
            context.Register("KeyEventArgs", _metadata);
        }
    }
}
