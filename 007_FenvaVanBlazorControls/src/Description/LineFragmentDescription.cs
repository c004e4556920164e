namespace FenvaVan.Blazor.Controls.Description
{
    using System;
    using System.ComponentModel;
    using System.Runtime.CompilerServices;

    [DontObfuscate]
    [DontHide]
    public class LineFragmentDescription : FragmentBaseDescription
    {
        public override string Type { get { return "LineFragment"; } }

        public LineFragmentDescription()
        {
        }
    }
}
