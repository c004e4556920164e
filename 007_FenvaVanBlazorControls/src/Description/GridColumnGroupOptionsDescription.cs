namespace FenvaVan.Blazor.Controls.Description
{
    using System;
    using System.Runtime.CompilerServices;

    [DontHide]
    [DontObfuscate]
    public class GridColumnGroupOptionsDescription : GridColumnOptionsSimpleSectionBaseDescription
    {

        public override String Type
        {
            get
            {
                return "GridColumnGroupOptions";
            }
        }

        public GridColumnGroupOptionsDescription()
        {

        }
    }
}
