namespace FenvaVan.Blazor.Controls.Description
{
    [System.Runtime.CompilerServices.DontHide]
    [System.Runtime.CompilerServices.DontObfuscate]
    public class WebCheckboxChangeEventArgsDetailDescription : Description
    {
        public virtual string Type
        {
            get
            {
                return "WebCheckboxChangeEventArgsDetail";
            }
        }

        /// <summary>
        /// Separate from WebCheckboxBaseDescription.Checked. Setting this one never touches the
        /// control's own state.
        /// </summary>
        private bool _checked;
        [System.Runtime.CompilerServices.ClientName("checked")]
        public bool Checked
        {
            get
            {
                return _checked;
            }
            set
            {
                _checked = value;
                MarkDirty("Checked");
            }
        }

        private string _value;
        [System.Runtime.CompilerServices.ClientName("value")]
        public string Value
        {
            get
            {
                return _value;
            }
            set
            {
                _value = value;
                MarkDirty("Value");
            }
        }

        /// <summary>
        /// The alias "CheckboxChangeEventArgsDetail" equals the metadata's qualified name. Keep
        /// them in step.
        /// </summary>
        [System.Runtime.CompilerServices.DontObfuscate]
        private static bool __marshalByValue = true;

        [System.Runtime.CompilerServices.DontObfuscate]
        private static string __marshalByValueAlias = "CheckboxChangeEventArgsDetail";
    }
}
