using System.Runtime.CompilerServices;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using FenvaVan.Blazor.Controls;namespace FenvaVan.Blazor.Controls.Description
{
    /// <summary>
    /// An input-group item with an id, an accessible label and two flags. The flags default to
    /// false until set.
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public  class SuffixDescription : InputGroupItemDescription
    {
        public override string Type 
        {
            get 
            {
                 return "Suffix";
            }
        }

        private string _id;
        [ClientName("id")]
        public  string Id 
        {
            get 
            {
                 return _id; 
            }
            set 
            {
                 _id = value;
                 MarkDirty("Id"); 
            }
        }

        private string _ariaLabel;
        [ClientName("ariaLabel")]
        public  string AriaLabel 
        {
            get 
            {
                 return _ariaLabel; 
            }
            set 
            {
                 _ariaLabel = value;
                 MarkDirty("AriaLabel"); 
            }
        }

        private bool _isHover;
        [ClientName("isHover")]
        public  bool IsHover 
        {
            get 
            {
                 return _isHover; 
            }
            set 
            {
                 // Every assignment marks IsHover dirty, even false over false.
                 _isHover = value;
                 MarkDirty("IsHover"); 
            }
        }

        private bool _disabled;
        [ClientName("disabled")]
        public  bool Disabled 
        {
            get 
            {
                 return _disabled; 
            }
            set 
            {
                 _disabled = value;
                 MarkDirty("Disabled"); 
            }
        }

        public SuffixDescription () 
        {

        }

    }
    public class SuffixDescriptionMetadata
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
            InputGroupItemDescriptionMetadata.FillMetadata(metadata);
            // This key is not a property but a type-level entry stored alongside the property
            // entries. It is written after the base entries, so it replaces any inherited value of
            // that key.
            metadata["__qualifiedNameTS"] = "String:XSuffix";
            metadata["Id"] = "String";
            metadata["AriaLabel"] = "String";
            metadata["IsHover"] = "Boolean";
            // Disabled is listed under the name IsDisabled for the w, xam and wf tags, while the
            // C# name and the client name stay Disabled and disabled.
            metadata["Disabled"] = "(w:IsDisabled,xam:IsDisabled,wf:IsDisabled)Boolean";
        }
        public static void Register(TypeDescriptionContext context)

        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("Suffix", () => new SuffixDescription());
            context.Register("Suffix", _metadata);
        }

    }

}
