using System;
using System.Runtime.CompilerServices;
using FenvaVan.Blazor.Controls.Description;

namespace FenvaVan.Blazor.Controls.Description
{
    /// <summary>
    /// The description of a WebDropdownItemComponentEventArgs.
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public class WebDropdownItemComponentEventArgsDescription : Description
    {
        private WebDropdownItemDescription _detail;

        public virtual string Type => "WebDropdownItemComponentEventArgs";

        public WebDropdownItemComponentEventArgsDescription() : base() { }

        /// <summary>
        /// Serialized as an exported WebDropdownItem. Registering this type's metadata also
        /// registers the item's metadata.
        /// </summary>
        [ClientName("detail")]
        public WebDropdownItemDescription Detail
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

        [DontObfuscate]
        private static bool __marshalByValue = true;

        /// <summary>
        /// Matches the "DropdownItemComponentEventArgs" qualified name in the metadata.
        /// </summary>
        [DontObfuscate]
        private static string __marshalByValueAlias = "DropdownItemComponentEventArgs";

    }
}
