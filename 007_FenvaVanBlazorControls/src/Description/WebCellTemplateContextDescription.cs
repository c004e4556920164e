namespace FenvaVan.Blazor.Controls.Description
{
    [System.Runtime.CompilerServices.DontHide]
    [System.Runtime.CompilerServices.DontObfuscate]
    public class WebCellTemplateContextDescription : Description
    {
        /// <summary>
        /// Must equal "WebCellTemplateContext", the name used for the factory and the metadata.
        /// </summary>
        public virtual string Type
        {
            get
            {
                return "WebCellTemplateContext";
            }
        }

        /// <summary>
        /// Property can be used as a default directive when declaring the template
        /// </summary>
        private object _implicit;
        /// <summary>
        /// Typed as object, so any value is stored as given, including null. The metadata records
        /// it as "Unknown".
        /// </summary>
        [System.Runtime.CompilerServices.ClientName("implicit")]
        public object Implicit
        {
            get
            {
                return _implicit;
            }
            set
            {
                _implicit = value;
                MarkDirty("Implicit");
            }
        }

        /// <summary>
        /// Custom context, added by the user or features like Indentation.
        /// The context could have a name other than $implicit (e.g shortDate or timeFormat).
        /// </summary>
        private object _additionalTemplateContext;
        [System.Runtime.CompilerServices.ClientName("additionalTemplateContext")]
        public object AdditionalTemplateContext
        {
            get
            {
                return _additionalTemplateContext;
            }
            set
            {
                _additionalTemplateContext = value;
                MarkDirty("AdditionalTemplateContext");
            }
        }

        /// <summary>
        /// The cell to which the template is applied.
        /// </summary>
        private WebCellTypeDescription _cell;
        /// <summary>
        /// Points to a WebCellTypeDescription. The metadata class registers that type as a
        /// dependency of this one.
        /// </summary>
        [System.Runtime.CompilerServices.ClientName("cell")]
        public WebCellTypeDescription Cell
        {
            get
            {
                return _cell;
            }
            set
            {
                _cell = value;
                MarkDirty("Cell");
            }
        }

        /// <summary>
        /// Pairs with the "__marshalByValue" metadata flag. The alias below repeats the
        /// "CellTemplateContext" qualified name, so keep the two in step.
        /// </summary>
        [System.Runtime.CompilerServices.DontObfuscate]
        private static bool __marshalByValue = true;

        [System.Runtime.CompilerServices.DontObfuscate]
        private static string __marshalByValueAlias = "CellTemplateContext";
    }
}
