using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Dynamic;
using System.Runtime.CompilerServices;
using System.Text.Json;
using Microsoft.Extensions.DependencyInjection;

namespace FenvaVan.Blazor.Controls.Description
{
    [DontHide]
    [DontObfuscate]
    public partial class PrefixDescription : InputGroupItemDescription
    {
        /// <summary>
        /// Matches the name used for the constructor and table registration below.
        /// </summary>
        public override string Type => "Prefix";

		string _id;

        [ClientName("id")]
        public string Id
        {
            get => _id;
            set
            {
                _id = value;
                // Marked dirty on every assignment, including one that repeats the current value.
                MarkDirty("Id");
            }
		}

		string _ariaLabel;

        [ClientName("ariaLabel")]
        public string AriaLabel
        {
            get => _ariaLabel;
            set
            {
                _ariaLabel = value;
                MarkDirty("AriaLabel");
            }
		}

		bool _isHover;

        [ClientName("isHover")]
        public bool IsHover
        {
            get => _isHover;
            set
            {
                _isHover = value;
                MarkDirty("IsHover");
            }
		}

		bool _disabled;

        [ClientName("disabled")]
        public bool Disabled
        {
            get => _disabled;
            set
            {
                _disabled = value;
                MarkDirty("Disabled");
            }
		}
	}

    public partial class PrefixDescriptionMetadata
    {
        static Dictionary<string, string> _metadata;

        static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new Dictionary<string, string>();
                FillMetadata(_metadata);
            }
            if (context.HasMetadata(_metadata)) return;

            context.MarkSeen(_metadata);
        }

        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            // Base entries go in first, so any key set below replaces an inherited one of the same
            // name.
            InputGroupItemDescriptionMetadata.FillMetadata(metadata);
            // The leading double underscore keeps this key apart from the property names below.
            metadata["__qualifiedNameTS"] = "String:XPrefix";
            metadata["Id"] = "String";
            metadata["AriaLabel"] = "String";
            metadata["IsHover"] = "Boolean";
            // The parenthesised prefix gives the IsDisabled name used on the other targets; the
            // value kind follows it.
            metadata["Disabled"] = "(w:IsDisabled,xam:IsDisabled,wf:IsDisabled)Boolean";
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("Prefix", () => { return new PrefixDescription(); });
            context.Register("Prefix", _metadata);
        }
    }

	[DontObfuscate]
	public partial class PrefixDescriptionModule
    {
        public static void Register(TypeDescriptionContext context)
        {
            // Child content is registered before the prefix, as for the popup.
            ChildContentDescriptionModule.Register(context);
            PrefixDescriptionMetadata.Register(context);
        }
    }
}
