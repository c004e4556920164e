using System;
using System.Runtime.CompilerServices;
using FenvaVan.Blazor.Controls;
using FenvaVan.Blazor.Controls.Description;


namespace FenvaVan.Blazor.Controls.Description
{
    /// <summary>
    /// Carries no settable members, so an instance never marks anything dirty. Only its Type name
    /// identifies it.
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public class LegendSizeChangedEventArgsDescription : Description
    {
        #region Members

        #endregion Members

        /// <summary>
        /// EXCLUDE
        /// </summary>
        public virtual string Type
        {
            get
            {
                // Must match the name the metadata class registers its constructor under.
                return "LegendSizeChangedEventArgs";
            }
        }

        /// <summary>Members</summary>
        public LegendSizeChangedEventArgsDescription()
        {
        }
    
    }
}
