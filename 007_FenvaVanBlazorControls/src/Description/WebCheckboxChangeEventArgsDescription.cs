namespace FenvaVan.Blazor.Controls.Description
{
    [System.Runtime.CompilerServices.DontHide]
    [System.Runtime.CompilerServices.DontObfuscate]
    public class WebCheckboxChangeEventArgsDescription : Description
    {
        public virtual string Type
        {
            get
            {
                return "WebCheckboxChangeEventArgs";
            }
        }

        /// <summary>
        /// Holds a description object, whose type is registered as a dependency by the metadata
        /// class.
        /// </summary>
        private WebCheckboxChangeEventArgsDetailDescription _detail;
        [System.Runtime.CompilerServices.ClientName("detail")]
        public WebCheckboxChangeEventArgsDetailDescription Detail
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

        /// <summary>
        /// The alias "CheckboxChangeEventArgs" equals the metadata's qualified name. Keep the two
        /// in step.
        /// </summary>
        [System.Runtime.CompilerServices.DontObfuscate]
        private static bool __marshalByValue = true;

        [System.Runtime.CompilerServices.DontObfuscate]
        private static string __marshalByValueAlias = "CheckboxChangeEventArgs";
    }
}
