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
    /// Provides description for the <see cref="ItemwiseStrategyBasedIndicator"/> class.
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public abstract class ItemwiseStrategyBasedIndicatorDescription : StrategyBasedIndicatorDescription
    {
        /// <summary>
        /// Gets the type that corresponds to the <see cref="ItemwiseStrategyBasedIndicator"/> class.
        /// </summary>
        public override string Type => "ItemwiseStrategyBasedIndicator";
    }

    /// <summary>
    /// Provides description metadata for the <see cref="ItemwiseStrategyBasedIndicator"/> class and its properties.
    /// </summary>
    public class ItemwiseStrategyBasedIndicatorDescriptionMetadata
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

        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            // Adds no entries of its own, so this dictionary holds exactly the
            // StrategyBasedIndicator entries, in an instance separate from the base class's.
            StrategyBasedIndicatorDescriptionMetadata.FillMetadata(metadata);
        }

        /// <summary>
        /// Register metadata for the <see cref="ItemwiseStrategyBasedIndicator"/> class
        /// </summary>
        /// <param name="context">the description context to register metadata in</param>
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            // No description constructor: the description class is abstract, so only metadata is
            // registered under this name.
            context.Register("ItemwiseStrategyBasedIndicator", _metadata);
        }
    }
}
