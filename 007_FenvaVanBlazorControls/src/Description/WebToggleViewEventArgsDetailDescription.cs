using System;
using System.Runtime.CompilerServices;

namespace FenvaVan.Blazor.Controls.Description
{
    /// <summary>
    /// Derives from the base event args detail, so Type is an override here.
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public class WebToggleViewEventArgsDetailDescription : WebBaseEventArgsDetailDescription
    {
        public override string Type
        {
            get { return "WebToggleViewEventArgsDetail"; }
        }
        private string _id;


        [ClientName("id")]
        public string Id
        {
            get
            {
                return _id;
            }

            set
            {
                _id = value;
                MarkDirty(@"Id");
            }
        }

        /// <summary>
        /// Passed by value under this alias; the metadata carries the same flag.
        /// </summary>
        [DontObfuscate]
        private static bool __marshalByValue = true;
        [DontObfuscate]
        private static string __marshalByValueAlias = "ToggleViewEventArgsDetail";
 
    }
}
