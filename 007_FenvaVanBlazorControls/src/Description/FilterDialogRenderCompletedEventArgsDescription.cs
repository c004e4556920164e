using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace FenvaVan.Blazor.Controls.Description
{
    /// <summary>
    /// Event argument with no properties of its own. Only Type identifies it.
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public class FilterDialogRenderCompletedEventArgsDescription : Description
    {
        public virtual string Type
        {
            get
            {
                return "FilterDialogRenderCompletedEventArgs";
            }
        }
        public FilterDialogRenderCompletedEventArgsDescription()
        {
        }
    }
}
