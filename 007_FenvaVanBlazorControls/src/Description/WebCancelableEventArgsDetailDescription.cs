using System.Runtime.CompilerServices;
using System;
using System.ComponentModel;
using FenvaVan.Blazor.Controls;
using Microsoft.AspNetCore.Components;
using Microsoft.JSInterop;

#nullable enable

namespace FenvaVan.Blazor.Controls.Description
{
    /// <summary>
    /// Instances of this type are assigned to WebCancelableEventArgsDescription.Detail.
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public class WebCancelableEventArgsDetailDescription : Description
    {
        [DontObfuscate]
        static bool __marshalByValue = true;
        [DontObfuscate]
        static string __marshalByValueAlias = "CancelableEventArgsDetail";

        public virtual string Type
        {
            get => "WebCancelableEventArgsDetail";
        }

        /// <summary>
        /// Defaults to false. Any assignment marks "Cancel" dirty, which matches its metadata key.
        /// </summary>
        bool _cancel = default;
        [ClientName("cancel")]
        public bool Cancel
        {
            get
            {
                return _cancel;
            }
            set
            {
                _cancel = value;
                MarkDirty("Cancel");
            }
        }
    }
}
