namespace FenvaVan.Blazor.Controls.Description
{
    [System.Runtime.CompilerServices.DontHide]
    [System.Runtime.CompilerServices.DontObfuscate]
    public class WebCheckboxDescription : WebCheckboxBaseDescription
    {
        /// <summary>
        /// Overrides the base's "WebCheckboxBase". The factory and the metadata for this type are
        /// keyed by "WebCheckbox".
        /// </summary>
        public override string Type
        {
            get
            {
                return "WebCheckbox";
            }
        }

        private bool _indeterminate;
        [System.Runtime.CompilerServices.ClientName("indeterminate")]
        public bool Indeterminate
        {
            get
            {
                return _indeterminate;
            }
            set
            {
                // Independent of Checked. Setting one never changes the other.
                _indeterminate = value;
                MarkDirty("Indeterminate");
            }
        }
    }
}
