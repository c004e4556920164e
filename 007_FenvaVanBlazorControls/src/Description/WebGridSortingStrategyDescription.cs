using FenvaVan.Blazor.Controls;
using System;
using System.Runtime.CompilerServices;

namespace FenvaVan.Blazor.Controls.Description
{
    /// <summary>
    /// Defines the properties and events available for a TS type.
    /// </summary> 
    [DontObfuscate]
    [DontHide]
    public class WebGridSortingStrategyDescription : Description {
        /// <inheritdoc/>
        public virtual string Type => "WebGridSortingStrategy";

        /// <summary>
        /// Initializes an instance of the <see cref="WebGridSortingStrategyDescription"/> class.
        /// </summary>
        public WebGridSortingStrategyDescription() { }
    }
}
