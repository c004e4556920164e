using System;
using System.Runtime.CompilerServices;

namespace FenvaVan.Blazor.Controls.Description
{
    [DontHide]
    [DontObfuscate]
    public class WebToggleOptionsDescription : Description
    {
        /// <summary>
        /// Type with no properties; only its name and imports are registered.
        /// </summary>
        public virtual string Type
        {
            get { return "WebToggleOptions"; }
        }

    }
}
