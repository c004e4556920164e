using System;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace FenvaVan.Blazor.Controls.Description
{
	/// <summary>
	/// Serializable snapshot of one grid's saved state. Each setter passes MarkDirty the C#
	/// property name, which is also the key used in WebGridStateInfoDetailDescriptionMetadata, so
	/// renaming a property means changing both.
	/// </summary>
	[DontHide]
	[DontObfuscate]
	public class WebGridStateInfoDetailDescription : Description
	{
		[DontObfuscate]
		private static bool __marshalByValue = true;
		/// <summary>
		/// Must stay equal to the value after "String:" in the metadata's __qualifiedNameTS entry,
		/// "GridStateInfoDetail".
		/// </summary>
		[DontObfuscate]
		private static string __marshalByValueAlias = "GridStateInfoDetail";
		private WebColumnStateDescription[] _columns;

		private WebFilteringExpressionsTreeDescription _filtering;

		private WebFilteringExpressionsTreeDescription _advancedFiltering;

		private WebPagingStateDescription _paging;

		private bool _moving;

		private WebSortingExpressionDescription[] _sorting;

		private WebGroupingStateDescription _groupBy;

		private WebGridSelectionRangeDescription[] _cellSelection;

		/// <summary>
		/// RowSelection, RowPinning and Expansion are "Array:object" in the metadata. Their
		/// elements have no registered description type.
		/// </summary>
		private object[] _rowSelection;

		private string[] _columnSelection;

		private object[] _rowPinning;

		private WebPinningConfigDescription _pinningConfig;

		private object[] _expansion;

		/// <summary>
		/// Entries are themselves state collections, so a saved state can nest further saved state
		/// through WebGridStateCollectionDescription.
		/// </summary>
		private WebGridStateCollectionDescription[] _rowIslands;

		private string _id;

		private WebPivotConfigurationDescription _pivotConfiguration;

		/// <summary>
		/// Returns the type of the described object.
		/// </summary>
		public virtual string Type
		{
			// Must match the name passed to RegisterDescriptionConstructor and Register in the
			// metadata class, because the description is rebuilt by that name.
			get { return "WebGridStateInfoDetail";  }
		}
		[ClientName("columns")]public WebColumnStateDescription[] Columns
		{
			get 
			{
				return this._columns;
			}
			set 
			{
				this._columns = value;

				MarkDirty("Columns");
			}
		}

		/// <summary>
		/// Filtering and AdvancedFiltering share one description type, which the metadata registers
		/// only once.
		/// </summary>
		[ClientName("filtering")]public WebFilteringExpressionsTreeDescription Filtering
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

		[ClientName("advancedFiltering")]public WebFilteringExpressionsTreeDescription AdvancedFiltering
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

		[ClientName("paging")]public WebPagingStateDescription Paging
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

		/// <summary>
		/// Moving is the only plain flag among the state parts, and it reads false until it is set.
		/// </summary>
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

		[ClientName("sorting")]public WebSortingExpressionDescription[] Sorting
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

		[ClientName("groupBy")]public WebGroupingStateDescription GroupBy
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

		[ClientName("cellSelection")]public WebGridSelectionRangeDescription[] CellSelection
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

		[ClientName("rowSelection")]public object[] RowSelection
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

		[ClientName("columnSelection")]public string[] ColumnSelection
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

		[ClientName("rowPinning")]public object[] RowPinning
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

		[ClientName("pinningConfig")]public WebPinningConfigDescription PinningConfig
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

		[ClientName("expansion")]public object[] Expansion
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

		[ClientName("rowIslands")]public WebGridStateCollectionDescription[] RowIslands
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

		[ClientName("id")]public string Id
		{
			get 
			{
				return this._id;
			}
			set 
			{
				this._id = value;

				MarkDirty("Id");
			}
		}

		[ClientName("pivotConfiguration")]public WebPivotConfigurationDescription PivotConfiguration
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
