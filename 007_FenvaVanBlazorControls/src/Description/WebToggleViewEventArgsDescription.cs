using System;
using System.Runtime.CompilerServices;

namespace FenvaVan.Blazor.Controls.Description
{
    /// <summary>
    /// Event args for a toggle view event. Its Detail is a separately registered description.
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public class WebToggleViewEventArgsDescription : Description
    {
        public virtual string Type
        {
            get { return "WebToggleViewEventArgs"; }
        }
        private WebToggleViewEventArgsDetailDescription _detail;

        [ClientName("detail")]
        public WebToggleViewEventArgsDetailDescription Detail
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
        /// Passed by value under the alias below; the metadata sets the matching key.
        /// </summary>
        [DontObfuscate]
        private static bool __marshalByValue = true;
        [DontObfuscate]
        private static string __marshalByValueAlias = "ToggleViewEventArgs";

    }
}
