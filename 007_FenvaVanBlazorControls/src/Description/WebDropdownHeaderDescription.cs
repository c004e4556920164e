using System;
using System.Runtime.CompilerServices;
using FenvaVan.Blazor.Controls.Description;

namespace FenvaVan.Blazor.Controls.Description
{
    /// <summary>
    /// The description of a WebDropdownHeader.
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public class WebDropdownHeaderDescription : Description
    {
        /// <summary>
        /// Same string as the "WebDropdownHeader" key its metadata class registers the constructor
        /// under.
        /// </summary>
        public virtual string Type => "WebDropdownHeader";

        public WebDropdownHeaderDescription() : base() { }
    }
}
