using System;
using System.Text.Json.Serialization;
using System.Collections.Generic;
namespace FenvaVan.Blazor.Controls.Description
{
    using System.ComponentModel;
    using Microsoft.AspNetCore.Components.Rendering;
    using Microsoft.AspNetCore.Components;

[System.Runtime.CompilerServices.DontHide]
[System.Runtime.CompilerServices.DontObfuscate]
public class InputChangeEventArgsDescription : Description
    {
        /// <summary>
        /// Returns the name this type is registered under.
        /// </summary>
        public virtual string Type
        {
            get
            {
                return "InputChangeEventArgs";
            }
        }
        public InputChangeEventArgsDescription()
        {
        }
        private string _value;
[System.Runtime.CompilerServices.ClientName("value")]
        public string Value
        {
            get
            {
                return _value;
            }
            set
            {
                _value = value;
                MarkDirty("Value");
             }
        }
        private bool _isCompositionInProgress;
[System.Runtime.CompilerServices.ClientName("isCompositionInProgress")]
        public bool IsCompositionInProgress
        {
            get
            {
                return _isCompositionInProgress;
            }
            set
            {
                _isCompositionInProgress = value;
                MarkDirty("IsCompositionInProgress");
             }
        }
    }

public class InputChangeEventArgsDescriptionMetadata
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
        /// Unlike InputDescriptionMetadata, no base entries are filled and no other types are
        /// registered.
        /// </summary>
        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            metadata["Value"] = "String";
            metadata["IsCompositionInProgress"] = "Boolean";
        }

        /// <summary>
        /// EnsureMetadata runs first so _metadata is not null when handed to context.Register.
        /// </summary>
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("InputChangeEventArgs", () =>
            {
                return new InputChangeEventArgsDescription();
            });
            
            context.Register("InputChangeEventArgs", _metadata);
        }
    }
}
