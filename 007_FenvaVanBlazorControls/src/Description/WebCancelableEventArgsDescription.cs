using System.Runtime.CompilerServices;
using System;
using System.ComponentModel;
using FenvaVan.Blazor.Controls;
using Microsoft.AspNetCore.Components;
using Microsoft.JSInterop;

#nullable enable

namespace FenvaVan.Blazor.Controls.Description
{
    [DontHide]
    [DontObfuscate]
    public class WebCancelableEventArgsDescription : Description
    {
        /// <summary>
        /// The alias matches the name in __qualifiedNameTS, without the "Web" prefix that Type
        /// uses.
        /// </summary>
        [DontObfuscate]
        static bool __marshalByValue = true;
        [DontObfuscate]
        static string __marshalByValueAlias = "CancelableEventArgs";

        public virtual string Type
        {
            get => "WebCancelableEventArgs";
        }

        WebCancelableEventArgsDetailDescription? _detail = default;
        /// <summary>
        /// Any assignment calls MarkDirty, even null or the same instance. The name passed matches
        /// the metadata key "Detail".
        /// </summary>
        [ClientName("detail")]
        public WebCancelableEventArgsDetailDescription? Detail
        {
            get
            {
                return _detail;
            }
            set
            {
                _detail = value;
                MarkDirty("Detail");
            }
        }
    }
}
