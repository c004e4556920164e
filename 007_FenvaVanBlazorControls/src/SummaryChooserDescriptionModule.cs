using System.Runtime.CompilerServices;
using System.ComponentModel;
using FenvaVan.Blazor.Controls;namespace FenvaVan.Blazor.Controls.Description
{
    [DontObfuscate]
    public  class SummaryChooserDescriptionModule
    {
        /// <summary>
        /// Registers nothing: the body is empty, so calling it leaves the context untouched.
        /// </summary>
        public static void Register(TypeDescriptionContext context)
        {
        }
    }
}
