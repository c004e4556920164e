namespace FenvaVan.Blazor.Controls.Description
{
    using System;
    using System.Runtime.CompilerServices;

    [DontHide]
    [DontObfuscate]
    public class GridColumnAnimationSettingsDescription : Description
    {

        public virtual String Type
        {
            get
            {
                return "GridColumnAnimationSettings";
            }
        }

        public GridColumnAnimationSettingsDescription()
        {

        }
    }
}
