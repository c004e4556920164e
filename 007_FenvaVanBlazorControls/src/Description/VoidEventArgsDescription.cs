using System;

#nullable enable
namespace FenvaVan.Blazor.Controls.Description
{
    [System.Runtime.CompilerServices.DontHide]
    [System.Runtime.CompilerServices.DontObfuscate]
    public class VoidEventArgsDescription : Description
    {
        /// <summary>
        /// Declared virtual rather than override, so subclasses may override it.
        /// </summary>
        public virtual string Type => "VoidEventArgs";
    }
}
