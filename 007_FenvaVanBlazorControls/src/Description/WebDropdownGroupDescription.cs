using System;
using System.Runtime.CompilerServices;
using FenvaVan.Blazor.Controls.Description;

namespace FenvaVan.Blazor.Controls.Description
{
    /// <summary>
    /// The description of a WebDropdownGroup.
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public class WebDropdownGroupDescription : Description
    {
        /// <summary>
        /// Same string as the "WebDropdownGroup" key its metadata class registers the constructor
        /// under.
        /// </summary>
        public virtual string Type => "WebDropdownGroup";

        public WebDropdownGroupDescription() : base() { }
    }
}
