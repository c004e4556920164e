using System;

namespace FenvaVan.Blazor.Controls.Description
{
	[System.Runtime.CompilerServices.DontHide]
	[System.Runtime.CompilerServices.DontObfuscate]
	public class ShapeFilterRecordEventArgsDescription : Description
	{
		/// <summary>
		/// Kept equal to the name this type is registered under in its metadata class.
		/// </summary>
		public virtual string Type
		{
			get {
				return "ShapeFilterRecordEventArgs";
			}
		}
		
		public
		ShapeFilterRecordEventArgsDescription()
		{
		}

		ShapefileRecordDescription _record;
		[System.Runtime.CompilerServices.ClientName("record")]
		public ShapefileRecordDescription Record
		{
			get
			{
				return _record;
			}

			set
			{
				_record = value;
				// The string passed to MarkDirty must equal the metadata key "Record".
				MarkDirty("Record");

			}
		}

		bool _shouldInclude;
		[System.Runtime.CompilerServices.ClientName("shouldInclude")]
		public bool ShouldInclude
		{
			get
			{
				return _shouldInclude;
			}

			set
			{
				_shouldInclude = value;
				MarkDirty("ShouldInclude");

			}
		}

	}
}
