using System;

namespace FenvaVan.Blazor.Controls.Description
{
	/// <summary>
	/// Like SliceEventArgsDescription but without Position, and its metadata has no nested types to
	/// register.
	/// </summary>
	[System.Runtime.CompilerServices.DontHide]
	[System.Runtime.CompilerServices.DontObfuscate]
	public class SliceClickEventArgsDescription : Description
	{
		public virtual string Type
		{
			get {
				return "SliceClickEventArgs";
			}
		}
		
		public
		SliceClickEventArgsDescription()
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
