using System;
using System.Runtime.CompilerServices;
using FenvaVan.Blazor.Controls.Description;

namespace FenvaVan.Blazor.Controls.Description
{
    /// <summary>
    /// The description of a WebDragService.
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public class WebDragServiceDescription : Description
    {
        /// <summary>
        /// Same string as the "WebDragService" key its metadata class registers the constructor
        /// under.
        /// </summary>
        public virtual string Type => "WebDragService";

        public WebDragServiceDescription() : base() { }
    }
}
