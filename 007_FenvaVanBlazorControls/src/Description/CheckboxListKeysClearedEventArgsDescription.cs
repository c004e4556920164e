using System;
using System.Runtime.CompilerServices;
namespace FenvaVan.Blazor.Controls.Description
{
    /// <summary>
    /// Arguments for a keys-cleared event. It carries no properties, only its Type name.
    /// </summary>
    [DontObfuscate]
    [DontHide]
    public class CheckboxListKeysClearedEventArgsDescription : Description
    {
        
        public virtual string Type => "CheckboxListKeysClearedEventArgs";

        public CheckboxListKeysClearedEventArgsDescription() : base()
        {
        }
    }
}
