using System;
using System.Collections.Generic;
using System.Dynamic;
using System.Runtime.CompilerServices;

namespace FenvaVan.Blazor.Controls.Description
{
    /// <summary>
    /// Event arguments for a change of the select-all checkbox. They hold only the checked state.
    /// </summary>
    [DontObfuscate]
    [DontHide]
    public  class SelectAllCheckboxChangedEventArgsDescription : Description
    {    
        private Boolean _isChecked;
    
        public virtual string Type { get { return "SelectAllCheckboxChangedEventArgs"; } }       

            /// <summary>
            /// An unset IsChecked is false, so a description that is never assigned reads as
            /// unchecked.
            /// </summary>
            [ClientName("isChecked")]
            public bool IsChecked { get { return _isChecked; } set { _isChecked = value; MarkDirty("IsChecked"); } }    
    }

    public class SelectAllCheckboxChangedEventArgsDescriptionMetadata
    {
        private static Dictionary<string, string> _metadata;

        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new Dictionary<String, String>();
                FillMetadata(_metadata);
            }

            if (context.HasMetadata(_metadata))
                return;

            context.MarkSeen(_metadata);
        }

        /// <summary>
        /// No base FillMetadata is called, so IsChecked is the only entry.
        /// </summary>
        internal static void FillMetadata(Dictionary<String, String> metadata)
        {
            metadata["IsChecked"] = "Boolean";
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("SelectAllCheckboxChangedEventArgs", () => new SelectAllCheckboxChangedEventArgsDescription());
            context.Register("SelectAllCheckboxChangedEventArgs", _metadata);
        }
    }
}
