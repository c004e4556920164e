using System;

namespace FenvaVan.Blazor.Controls.Description
{
	/// <summary>
	/// Registers no nested metadata even though Position holds a PointDescription, because the
	/// metadata records it as the built-in Point type.
	/// </summary>
	[System.Runtime.CompilerServices.DontHide]
	[System.Runtime.CompilerServices.DontObfuscate]
	public class SliceEventArgsDescription : Description
	{
		public virtual string Type
		{
			get {
				return "SliceEventArgs";
			}
		}
		
		public
		SliceEventArgsDescription()
		{
		}

		bool _isSelected;
		[System.Runtime.CompilerServices.ClientName("isSelected")]
		public bool IsSelected
		{
			get
			{
				return _isSelected;
			}

			set
			{
				_isSelected = value;
				MarkDirty("IsSelected");

			}
		}

		bool _isExploded;
		[System.Runtime.CompilerServices.ClientName("isExploded")]
		public bool IsExploded
		{
			get
			{
				return _isExploded;
			}

			set
			{
				_isExploded = value;
				MarkDirty("IsExploded");

			}
		}

		PointDescription _position;
		[System.Runtime.CompilerServices.ClientName("position")]
		public PointDescription Position
		{
			get
			{
				return _position;
			}

			set
			{
				_position = value;
				MarkDirty("Position");

			}
		}

		string _originalEventRef;
		[System.Runtime.CompilerServices.ClientName("originalEventRef")]
		public string OriginalEventRef
		{
			get
			{
				return _originalEventRef;
			}

			set
			{
				_originalEventRef = value;
				// Held as a string but registered as a data reference, not as plain text.
				MarkDirty("OriginalEventRef");

			}
		}

	}
}
