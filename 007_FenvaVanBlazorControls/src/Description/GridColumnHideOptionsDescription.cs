namespace FenvaVan.Blazor.Controls.Description
{
    using System;
    using System.Runtime.CompilerServices;

    [DontHide]
    [DontObfuscate]
    public class GridColumnHideOptionsDescription : GridColumnOptionsSimpleSectionBaseDescription
    {

        public override String Type
        {
            get
            {
                return "GridColumnHideOptions";
            }
        }

        public GridColumnHideOptionsDescription()
        {

        }
    }
}
