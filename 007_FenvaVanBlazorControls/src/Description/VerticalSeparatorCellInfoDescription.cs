using System;

#nullable enable
namespace FenvaVan.Blazor.Controls.Description
{
    /// <summary>
    /// A cell-info description with no properties of its own; only its Type differs from
    /// CellInfoDescription.
    /// </summary>
    [System.Runtime.CompilerServices.DontHide]
    [System.Runtime.CompilerServices.DontObfuscate]
    public class VerticalSeparatorCellInfoDescription : CellInfoDescription
    {
        public override string Type => "VerticalSeparatorCellInfo";

        [System.Runtime.CompilerServices.DontObfuscate]
#pragma warning disable CS0414 // The field is assigned but never used
        private static bool __marshalByValue = true;
#pragma warning restore CS0414
        [System.Runtime.CompilerServices.DontObfuscate]
#pragma warning disable CS0414 // The field is assigned but never used
        private static string? __marshalByValueAlias = "VerticalSeparatorCellModel";
#pragma warning restore CS0414
    }
}
