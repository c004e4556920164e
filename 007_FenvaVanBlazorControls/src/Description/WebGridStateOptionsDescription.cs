using System;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace FenvaVan.Blazor.Controls.Description
{
	/// <summary>
	/// Chooses which parts of grid state to save. Every member of WebGridStateInfoDetailDescription
	/// except Id has a flag of the same name here. Each flag starts false, so a new instance
	/// selects no part until flags are set.
	/// </summary>
	[DontHide]
	[DontObfuscate]
	public class WebGridStateOptionsDescription : Description
	{
		/// <summary>
		/// This type has no __marshalByValue fields. Its metadata marks it __isPlainObject instead.
		/// </summary>
		private bool _columns;

		private bool _filtering;

		private bool _advancedFiltering;

		private bool _sorting;

		private bool _groupBy;

		private bool _paging;

		private bool _cellSelection;

		private bool _rowSelection;

		private bool _columnSelection;

		private bool _rowPinning;

		private bool _pinningConfig;

		private bool _expansion;

		private bool _rowIslands;

		private bool _moving;

		private bool _pivotConfiguration;

		/// <summary>
		/// Returns the type of the described object.
		/// </summary>
		public virtual string Type
		{
			get { return "WebGridStateOptions";  }
		}
		[ClientName("columns")]public bool Columns
		{
			get 
			{
				return this._columns;
			}
			// The setters do not compare values. Assigning a flag the value it already has still
			// calls MarkDirty.
			set 
			{
				this._columns = value;

				MarkDirty("Columns");
			}
		}

		[ClientName("filtering")]public bool Filtering
		{
			get 
			{
				return this._filtering;
			}
			set 
			{
				this._filtering = value;

				MarkDirty("Filtering");
			}
		}

		[ClientName("advancedFiltering")]public bool AdvancedFiltering
		{
			get 
			{
				return this._advancedFiltering;
			}
			set 
			{
				this._advancedFiltering = value;

				MarkDirty("AdvancedFiltering");
			}
		}

		[ClientName("sorting")]public bool Sorting
		{
			get 
			{
				return this._sorting;
			}
			set 
			{
				this._sorting = value;

				MarkDirty("Sorting");
			}
		}

		[ClientName("groupBy")]public bool GroupBy
		{
			get 
			{
				return this._groupBy;
			}
			set 
			{
				this._groupBy = value;

				MarkDirty("GroupBy");
			}
		}

		[ClientName("paging")]public bool Paging
		{
			get 
			{
				return this._paging;
			}
			set 
			{
				this._paging = value;

				MarkDirty("Paging");
			}
		}

		[ClientName("cellSelection")]public bool CellSelection
		{
			get 
			{
				return this._cellSelection;
			}
			set 
			{
				this._cellSelection = value;

				MarkDirty("CellSelection");
			}
		}

		[ClientName("rowSelection")]public bool RowSelection
		{
			get 
			{
				return this._rowSelection;
			}
			set 
			{
				this._rowSelection = value;

				MarkDirty("RowSelection");
			}
		}

		[ClientName("columnSelection")]public bool ColumnSelection
		{
			get 
			{
				return this._columnSelection;
			}
			set 
			{
				this._columnSelection = value;

				MarkDirty("ColumnSelection");
			}
		}

		[ClientName("rowPinning")]public bool RowPinning
		{
			get 
			{
				return this._rowPinning;
			}
			set 
			{
				this._rowPinning = value;

				MarkDirty("RowPinning");
			}
		}

		[ClientName("pinningConfig")]public bool PinningConfig
		{
			get 
			{
				return this._pinningConfig;
			}
			set 
			{
				this._pinningConfig = value;

				MarkDirty("PinningConfig");
			}
		}

		[ClientName("expansion")]public bool Expansion
		{
			get 
			{
				return this._expansion;
			}
			set 
			{
				this._expansion = value;

				MarkDirty("Expansion");
			}
		}

		[ClientName("rowIslands")]public bool RowIslands
		{
			get 
			{
				return this._rowIslands;
			}
			set 
			{
				this._rowIslands = value;

				MarkDirty("RowIslands");
			}
		}

		[ClientName("moving")]public bool Moving
		{
			get 
			{
				return this._moving;
			}
			set 
			{
				this._moving = value;

				MarkDirty("Moving");
			}
		}

		[ClientName("pivotConfiguration")]public bool PivotConfiguration
		{
			get 
			{
				return this._pivotConfiguration;
			}
			set 
			{
				this._pivotConfiguration = value;

				MarkDirty("PivotConfiguration");
			}
		}

	}
}
