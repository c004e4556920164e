using System;
using System.Runtime.CompilerServices;

namespace FenvaVan.Blazor.Controls.Description
{
    /// <summary>
    /// Detail payload for the cancelable toggle event. It carries only Id.
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public class WebToggleViewCancelableEventArgsDetailDescription : Description
    {
        public virtual string Type
        {
            get { return "WebToggleViewCancelableEventArgsDetail"; }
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
        /// Passed by value under this alias, matching the __marshalByValue metadata key.
        /// </summary>
        [DontObfuscate]
        private static bool __marshalByValue = true;
        [DontObfuscate]
        private static string __marshalByValueAlias = "ToggleViewCancelableEventArgsDetail";
 
    }
}
