namespace FenvaVan.Blazor.Controls.Description
{
    [System.Runtime.CompilerServices.DontHide]
    [System.Runtime.CompilerServices.DontObfuscate]
    public class WebCircularGradientDescription : Description
    {
        /// <summary>
        /// Must equal "WebCircularGradient", the name its registration is expected to use.
        /// </summary>
        public virtual string Type
        {
            get
            {
                return "WebCircularGradient";
            }
        }

        /// <summary>
        /// Stored as a string, not a number, so any text is passed through unchanged.
        /// </summary>
        private string _offset;
        [System.Runtime.CompilerServices.ClientName("offset")]
        public string Offset
        {
            get
            {
                return _offset;
            }
            set
            {
                _offset = value;
                MarkDirty("Offset");
            }
        }

        private string _color;
        [System.Runtime.CompilerServices.ClientName("color")]
        public string Color
        {
            get
            {
                return _color;
            }
            set
            {
                _color = value;
                MarkDirty("Color");
            }
        }

        /// <summary>
        /// Defaults to 0 and is not marked dirty until assigned. No range check is made, so any
        /// double is stored as given.
        /// </summary>
        private double _opacity;
        [System.Runtime.CompilerServices.ClientName("opacity")]
        public double Opacity
        {
            get
            {
                return _opacity;
            }
            set
            {
                _opacity = value;
                MarkDirty("Opacity");
            }
        }
    }
}
