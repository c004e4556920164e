using System;
using System.Runtime.CompilerServices;
using FenvaVan.Blazor.Controls.Description;

namespace FenvaVan.Blazor.Controls.Description
{
    /// <summary>
    /// The description of a WebDropdownItem.
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public class WebDropdownItemDescription : WebBaseOptionLikeDescription
    {
        /// <summary>
        /// Overrides the base type name so the "WebDropdownItem" constructor and metadata key pair
        /// with this class.
        /// </summary>
        public override string Type => "WebDropdownItem";

        public WebDropdownItemDescription() : base() { }
    }
}
