using System;


using System.Runtime.CompilerServices;
using FenvaVan.Blazor.Controls.Description;





namespace FenvaVan.Blazor.Controls.Description
{
    /// <summary>
    /// Abstract layer between the shared base settings and the menu sections. It adds no
    /// properties, only its own Type name.
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public abstract class GridColumnOptionsSectionBaseDescription 
        : GridColumnOptionsBaseDescription
    {
        public override string Type
        {
            get
            {
                return "GridColumnOptionsSectionBase";
            }
        }

        public GridColumnOptionsSectionBaseDescription()
        {
        } 


    }
}
