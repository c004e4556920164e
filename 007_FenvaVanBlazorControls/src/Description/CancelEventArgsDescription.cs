#pragma warning disable CS1591

using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using FenvaVan.Blazor.Controls.Description;

namespace FenvaVan.Blazor.Controls.Description
{
    /// <summary>
    /// Event args whose single Cancel flag is tracked like any other property.
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public class CancelEventArgsDescription : Description
    {

        public virtual string Type { get { return "CancelEventArgs"; } }

        public CancelEventArgsDescription()
            : base()
        {
        }

        /// <summary>
        /// False until set. The setter marks it dirty even when false is set again.
        /// </summary>
        private bool _cancel;
        [ClientName("cancel")]
        public bool Cancel
        {
            get { return _cancel; }
            set {
                _cancel = value;
                    MarkDirty("Cancel");
            }
        }

    }

    public class CancelEventArgsDescriptionMetadata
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

        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            // The key must equal the property name passed to MarkDirty, or the change cannot be
            // matched to this entry.
            metadata["Cancel"] = "Boolean";
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);

            context.RegisterDescriptionConstructor("CancelEventArgs", () => new CancelEventArgsDescription());
            context.Register("CancelEventArgs", _metadata);
        }
    }
}
