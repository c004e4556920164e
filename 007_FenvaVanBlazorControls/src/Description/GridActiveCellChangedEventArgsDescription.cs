using Microsoft.AspNetCore.Components.Web;
using System;
using System.Runtime.CompilerServices;

namespace FenvaVan.Blazor.Controls.Description
{
	/// <summary>
	/// Event args carrying the new and old active cell positions. Each setter marks its own
	/// property dirty, even when the value is unchanged.
	/// </summary>
	[DontObfuscate]
	[DontHide]
	public class GridActiveCellChangedEventArgsDescription : Description
	{

		#region Private fields
		private GridCellPositionDescription _newActiveCell;
		private GridCellPositionDescription _oldActiveCell;
		#endregion

		public virtual string Type { get { return "GridActiveCellChangedEventArgs"; } }

		[ClientName("newActiveCell")]
		public GridCellPositionDescription NewActiveCell {
			get
			{
				return _newActiveCell;
			}
			set
            {
				_newActiveCell = value;
				MarkDirty(nameof(NewActiveCell));
            }
		}

		[ClientName("oldActiveCell")]
		public GridCellPositionDescription OldActiveCell {
			get
			{
				return _oldActiveCell;
			}
			set
            {
				_oldActiveCell = value;
				MarkDirty(nameof(OldActiveCell));
            }
		}

	}

}
