using System;
using System.Runtime.CompilerServices;

namespace FenvaVan.Blazor.Controls.Description
{
    /// <summary>
    /// Carries no properties; only Type identifies it.
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public class ChartResizeIdleEventArgsDescription : Description
    {
        public virtual string Type
        {
            get { return "ChartResizeIdleEventArgs"; }

        }


    }
}
