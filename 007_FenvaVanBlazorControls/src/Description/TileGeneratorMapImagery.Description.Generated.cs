namespace FenvaVan.Blazor.Controls.Description
{
    using System;
    using System.Runtime.CompilerServices;

    [DontHide]
	[DontObfuscate]
    public class TileGeneratorMapImageryDescription : GeographicMapImageryDescription
	{
		private TileGeneratorDescription _tileGenerator;

		public override string Type { get { return "TileGeneratorMapImagery"; } }

		#region Properties

		/// <summary>
		/// The declared type is abstract, so a value must be a concrete subclass. Null is also
		/// stored and marked dirty like any other value.
		/// </summary>
		[ClientName("tileGenerator")]
		public TileGeneratorDescription TileGenerator
		{
			get
			{
				return _tileGenerator;
			}

			set
			{
				_tileGenerator = value;
				MarkDirty("TileGenerator");
			}
		}

		#endregion
	}

	[DontObfuscate]
	public class TileGeneratorMapImageryDescriptionModule
	{
		public static void Register(TypeDescriptionContext context)
		{
			TileGeneratorMapImageryDescriptionMetadata.Register(context);
		}
	}
}
