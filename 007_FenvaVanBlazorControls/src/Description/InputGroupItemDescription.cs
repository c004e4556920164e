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
    /// Provides description for the <see cref="InputGroupItem"/> class.
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public abstract class InputGroupItemDescription : Description
    {
        private string _name;

        /// <summary>
        /// Gets the type that corresponds to the <see cref="InputGroupItem"/> class.
        /// </summary>
        public virtual string Type => "InputGroupItem";

        /// <summary>
        /// Gets or sets the Name of the <see cref="InputGroupItem"/> component.
        /// </summary>
        [ClientName("name")]
        public string Name
        {
            get { return _name; }
            // The string given to MarkDirty equals the metadata key "Name" registered below. The
            // setter marks the property dirty even when the value is unchanged.
            set { _name = value; MarkDirty("Name"); }
        }
    }

    /// <summary>
    /// Provides description metadata for the <see cref="InputGroupItem"/> class and its properties.
    /// </summary>
    public class InputGroupItemDescriptionMetadata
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
            metadata["__qualifiedNameTS"] = "String:XInputGroupItem";
            metadata["Name"] = "String";
        }

        /// <summary>
        /// Register metadata for the <see cref="InputGroupItem"/> class
        /// </summary>
        /// <param name="context">the description context to register metadata in</param>
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            // No description constructor is registered, because InputGroupItemDescription is
            // abstract and cannot be instantiated.
            context.Register("InputGroupItem", _metadata);
        }
    }
}
