namespace FenvaVan.Blazor.Controls.Description
{
    [System.Runtime.CompilerServices.DontHide]
    [System.Runtime.CompilerServices.DontObfuscate]
    public class WebCarouselSlideDescription : Description
    {
        /// <summary>
        /// Must equal the "WebCarouselSlide" name that the metadata class uses for the factory and
        /// the metadata.
        /// </summary>
        public virtual string Type
        {
            get
            {
                return "WebCarouselSlide";
            }
        }

        private bool _active;
        [System.Runtime.CompilerServices.ClientName("active")]
        public bool Active
        {
            get
            {
                return _active;
            }
            set
            {
                _active = value;
                // Every assignment marks the property dirty, even when the new value equals the
                // old one.
                MarkDirty("Active");
            }
        }
    }
}
