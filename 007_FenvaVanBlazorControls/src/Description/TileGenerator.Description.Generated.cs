namespace FenvaVan.Blazor.Controls.Description
{
    using System;
    using System.Runtime.CompilerServices;

    /// <summary>
    /// Abstract, so only derived description types can be instantiated.
    /// </summary>
    [DontHide]
	[DontObfuscate]
    public abstract class TileGeneratorDescription : Description
	{
		public override string Type { get { return "TileGenerator"; } }
	}
}
