using System;
using System.Runtime.CompilerServices;

namespace FenvaVan.Blazor.Controls.Description
{
    [DontHide]
    [DontObfuscate]
    public class WebToggleViewCancelableEventArgsDescription : Description
    {
        public virtual string Type
        {
            get { return "WebToggleViewCancelableEventArgs"; }
        }
        private WebToggleViewCancelableEventArgsDetailDescription _detail;

        /// <summary>
        /// Holds the detail description that its metadata declares as an exported type.
        /// </summary>
        [ClientName("detail")]
        public WebToggleViewCancelableEventArgsDetailDescription Detail
        {
            get
            {
                return _detail;
            }

            set
            {
                _detail = value;
                MarkDirty(@"Detail");
            }
        }          

        /// <summary>
        /// Marks these event args to be passed by value under the alias below. The metadata carries
        /// the matching __marshalByValue key.
        /// </summary>
        [DontObfuscate]
        private static bool __marshalByValue = true;
        [DontObfuscate]
        private static string __marshalByValueAlias = "ToggleViewCancelableEventArgs";

    }
}
