using System;
using System.Runtime.CompilerServices;

namespace FenvaVan.Blazor.Controls.Description
{
    /// <summary>
    /// Adds no properties over ChartSortDescriptionDescription. Only Type and the marshal-by-value
    /// marker differ.
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public class ChartGroupDescriptionDescription : ChartSortDescriptionDescription
    {
        public override string Type
        {
            get { return "ChartGroupDescription"; }

        }


        public ChartGroupDescriptionDescription()
        {
        }

        [DontObfuscate]
        private static bool __marshalByValue = true;

        [DontObfuscate]
        private static string __marshalByValueAlias = "ChartGroupDescription";

    }
}
