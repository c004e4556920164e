namespace FenvaVan.Blazor.Controls.Description
{
    using System;
    using System.Runtime.CompilerServices;

    [DontHide]
    [DontObfuscate]
    public class GridAnimationSettingsDescription : Description
    {

        public virtual String Type
        {
            get
            {
                return "GridAnimationSettings";
            }
        }

        public GridAnimationSettingsDescription()
        {

        }
    }
}
