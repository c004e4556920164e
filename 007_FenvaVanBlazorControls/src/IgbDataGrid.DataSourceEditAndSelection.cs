using System;
using System.Linq.Expressions;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Threading.Tasks;
using FenvaVan.Blazor;
using Microsoft.Extensions.Logging;
using Microsoft.JSInterop;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Routing;
using FenvaVan.Blazor.Controls;
using System.Text.Encodings.Web;
using Microsoft.AspNetCore.Components.RenderTree;
				
namespace FenvaVan.Blazor.Controls
{
	public partial class IgbDataGrid : BaseRendererControl
	{
					/// <summary>
			/// Gets or sets the column resizing behavior.
			/// </summary>
						[Parameter]
			public ColumnResizingMode ColumnResizingMode
			{
				get
				{
					return _columnResizingMode;
				}
				set
				{
					// Marks dirty when the value changes or when the property has never been
					// marked, so the first assignment is always pushed even if it equals the
					// default. With a default of None, a first set of None is marked dirty, and a
					// second set of None is not marked again. The field is stored either way.
					if (_columnResizingMode != value || !IsPropDirty("ColumnResizingMode"))
					{
						MarkPropDirty("ColumnResizingMode");
					}
					_columnResizingMode = value;
				}
			}

					/// <summary>
			/// Gets or sets the column moving behavior and pinning.
			/// </summary>
						[Parameter]
			public ColumnMovingMode ColumnMovingMode
			{
				get
				{
					return _columnMovingMode;
				}
				set
				{
					if (_columnMovingMode != value || !IsPropDirty("ColumnMovingMode"))
					{
						MarkPropDirty("ColumnMovingMode");
					}
					_columnMovingMode = value;
				}
			}

					/// <summary>
			/// Gets or sets whether row hover behavior is enabled.
			/// </summary>
						[Parameter]
			public bool IsRowHoverEnabled
			{
				get
				{
					return _isRowHoverEnabled;
				}
				set
				{
					if (_isRowHoverEnabled != value || !IsPropDirty("IsRowHoverEnabled"))
					{
						MarkPropDirty("IsRowHoverEnabled");
					}
					_isRowHoverEnabled = value;
				}
			}

					/// <summary>
			/// Gets or sets the row background color, when it is hovered.
			/// </summary>
						[Parameter]
			public string RowHoverBackground
			{
				get
				{
					return _rowHoverBackground;
				}
				set
				{
					// Strings compare by value, so assigning an equal string from another instance
					// is not treated as a change once the property is dirty.
					if (_rowHoverBackground != value || !IsPropDirty("RowHoverBackground"))
					{
						MarkPropDirty("RowHoverBackground");
					}
					_rowHoverBackground = value;
				}
			}

					/// <summary>
			/// Gets or sets the row text color, when it is hovered.
			/// </summary>
						[Parameter]
			public string RowHoverTextColor
			{
				get
				{
					return _rowHoverTextColor;
				}
				set
				{
					if (_rowHoverTextColor != value || !IsPropDirty("RowHoverTextColor"))
					{
						MarkPropDirty("RowHoverTextColor");
					}
					_rowHoverTextColor = value;
				}
			}

					/// <summary>
			/// Gets or sets the border color of the edited row.
			/// </summary>
						[Parameter]
			public string EditRowBorder
			{
				get
				{
					return _editRowBorder;
				}
				set
				{
					if (_editRowBorder != value || !IsPropDirty("EditRowBorder"))
					{
						MarkPropDirty("EditRowBorder");
					}
					_editRowBorder = value;
				}
			}

					/// <summary>
			/// Gets or sets the bottom border width of the edited row.
			/// </summary>
						[Parameter]
			public double EditRowBorderWidthBottom
			{
				get
				{
					return _editRowBorderWidthBottom;
				}
				set
				{
					// For doubles, NaN != NaN is true, so assigning NaN always re-marks this
					// property dirty.
					if (_editRowBorderWidthBottom != value || !IsPropDirty("EditRowBorderWidthBottom"))
					{
						MarkPropDirty("EditRowBorderWidthBottom");
					}
					_editRowBorderWidthBottom = value;
				}
			}

					/// <summary>
			/// Gets or sets the left border width of the edited row.
			/// </summary>
						[Parameter]
			public double EditRowBorderWidthLeft
			{
				get
				{
					return _editRowBorderWidthLeft;
				}
				set
				{
					if (_editRowBorderWidthLeft != value || !IsPropDirty("EditRowBorderWidthLeft"))
					{
						MarkPropDirty("EditRowBorderWidthLeft");
					}
					_editRowBorderWidthLeft = value;
				}
			}

					/// <summary>
			/// Gets or sets the right border width of the edited row.
			/// </summary>
						[Parameter]
			public double EditRowBorderWidthRight
			{
				get
				{
					return _editRowBorderWidthRight;
				}
				set
				{
					if (_editRowBorderWidthRight != value || !IsPropDirty("EditRowBorderWidthRight"))
					{
						MarkPropDirty("EditRowBorderWidthRight");
					}
					_editRowBorderWidthRight = value;
				}
			}

					/// <summary>
			/// Gets or sets the width of the top border of the edited row.
			/// </summary>
						[Parameter]
			public double EditRowBorderWidthTop
			{
				get
				{
					return _editRowBorderWidthTop;
				}
				set
				{
					if (_editRowBorderWidthTop != value || !IsPropDirty("EditRowBorderWidthTop"))
					{
						MarkPropDirty("EditRowBorderWidthTop");
					}
					_editRowBorderWidthTop = value;
				}
			}

					/// <summary>
			/// Gets or sets a custom settings set to override the section header characteristics.
			/// </summary>
						[Parameter]
			public IgbSectionHeader SectionHeader
			{
				get
				{
					return _sectionHeader;
				}
				set
				{
					// Settings objects are marked dirty on every assignment, with no equality
					// check. Assigning the same instance again detaches it and then attaches it
					// again.
					MarkPropDirty("SectionHeader");
					// The old settings object is detached before the new one is attached, so only
					// one instance is a child of this grid at a time. Setting null just detaches
					// the old one.
					if (_sectionHeader != null)
					{
						DetachChild(_sectionHeader);
					}
					if (value != null)
					{
						AttachChild(value);
					}
					_sectionHeader = value;
				}
			}

					/// <summary>
			/// Gets or sets a custom settings set to override the summary row characteristics.
			/// </summary>
						[Parameter]
			public IgbSummaryRowRoot SummaryRowRoot
			{
				get
				{
					return _summaryRowRoot;
				}
				set
				{
					MarkPropDirty("SummaryRowRoot");
					if (_summaryRowRoot != null)
					{
						DetachChild(_summaryRowRoot);
					}
					if (value != null)
					{
						AttachChild(value);
					}
					_summaryRowRoot = value;
				}
			}

					/// <summary>
			/// Gets or sets a custom settings set to override the summary at section level characteristics.
			/// </summary>
						[Parameter]
			public IgbSummaryRowSection SummaryRowSection
			{
				get
				{
					return _summaryRowSection;
				}
				set
				{
					MarkPropDirty("SummaryRowSection");
					if (_summaryRowSection != null)
					{
						DetachChild(_summaryRowSection);
					}
					if (value != null)
					{
						AttachChild(value);
					}
					_summaryRowSection = value;
				}
			}

					/// <summary>
			/// Gets or sets a custom settings set to override the row border characteristics.
			/// </summary>
						[Parameter]
			public IgbRowSeparator RowSeparator
			{
				get
				{
					return _rowSeparator;
				}
				set
				{
					MarkPropDirty("RowSeparator");
					if (_rowSeparator != null)
					{
						DetachChild(_rowSeparator);
					}
					if (value != null)
					{
						AttachChild(value);
					}
					_rowSeparator = value;
				}
			}

					/// <summary>
			/// Gets or sets a custom settings set to override the header row border characteristics.
			/// </summary>
						[Parameter]
			public IgbHeaderRowSeparator HeaderRowSeparator
			{
				get
				{
					return _headerRowSeparator;
				}
				set
				{
					MarkPropDirty("HeaderRowSeparator");
					if (_headerRowSeparator != null)
					{
						DetachChild(_headerRowSeparator);
					}
					if (value != null)
					{
						AttachChild(value);
					}
					_headerRowSeparator = value;
				}
			}

					/// <summary>
			/// Gets or sets a custom settings set to override the header border characteristics.
			/// </summary>
						[Parameter]
			public IgbHeaderSeparator HeaderSeparator
			{
				get
				{
					return _headerSeparator;
				}
				set
				{
					MarkPropDirty("HeaderSeparator");
					if (_headerSeparator != null)
					{
						DetachChild(_headerSeparator);
					}
					if (value != null)
					{
						AttachChild(value);
					}
					_headerSeparator = value;
				}
			}

					/// <summary>
			/// Gets or sets a custom settings set to override the column resizing border characteristics.
			/// </summary>
						[Parameter]
			public IgbColumnResizingSeparator ColumnResizingSeparator
			{
				get
				{
					return _columnResizingSeparator;
				}
				set
				{
					MarkPropDirty("ColumnResizingSeparator");
					if (_columnResizingSeparator != null)
					{
						DetachChild(_columnResizingSeparator);
					}
					if (value != null)
					{
						AttachChild(value);
					}
					_columnResizingSeparator = value;
				}
			}

					/// <summary>
			/// Gets or sets a custom settings set to override the column moving border characteristics.
			/// </summary>
						[Parameter]
			public IgbColumnMovingSeparator ColumnMovingSeparator
			{
				get
				{
					return _columnMovingSeparator;
				}
				set
				{
					MarkPropDirty("ColumnMovingSeparator");
					if (_columnMovingSeparator != null)
					{
						DetachChild(_columnMovingSeparator);
					}
					if (value != null)
					{
						AttachChild(value);
					}
					_columnMovingSeparator = value;
				}
			}

					/// <summary>
			/// Gets or sets a custom settings set to override the pinned area border characteristics.
			/// </summary>
						[Parameter]
			public IgbPinnedAreaSeparator PinnedAreaSeparator
			{
				get
				{
					return _pinnedAreaSeparator;
				}
				set
				{
					MarkPropDirty("PinnedAreaSeparator");
					if (_pinnedAreaSeparator != null)
					{
						DetachChild(_pinnedAreaSeparator);
					}
					if (value != null)
					{
						AttachChild(value);
					}
					_pinnedAreaSeparator = value;
				}
			}

					/// <summary>
			/// Gets or sets the properties which will be used when generating columns.
			/// </summary>
						[Parameter]
			public string[] AutoGenerateDesiredProperties
			{
				get
				{
					return _autoGenerateDesiredProperties;
				}
				set
				{
					// Arrays compare by reference here. A new array with the same contents is
					// marked dirty. The same array mutated in place and reassigned is not
					// re-marked once the property is already dirty.
					if (_autoGenerateDesiredProperties != value || !IsPropDirty("AutoGenerateDesiredProperties"))
					{
						MarkPropDirty("AutoGenerateDesiredProperties");
					}
					_autoGenerateDesiredProperties = value;
				}
			}

					/// <summary>
			/// Gets or sets the properties which will be cached in the data source, so that they are available when auto-generating/binding.
			/// </summary>
						[Parameter]
			public string[] DataSourceDesiredProperties
			{
				get
				{
					return _dataSourceDesiredProperties;
				}
				set
				{
					if (_dataSourceDesiredProperties != value || !IsPropDirty("DataSourceDesiredProperties"))
					{
						MarkPropDirty("DataSourceDesiredProperties");
					}
					_dataSourceDesiredProperties = value;
				}
			}

					/// <summary>
			/// Gets or sets the display density.
			/// </summary>
						[Parameter]
			public ControlDisplayDensity Density
			{
				get
				{
					return _density;
				}
				set
				{
					if (_density != value || !IsPropDirty("Density"))
					{
						MarkPropDirty("Density");
					}
					_density = value;
				}
			}

					/// <summary>
			/// Gets or sets the current row height of the grid without paddings.
			/// </summary>
						[Parameter]
			public int ActualRowHeight
			{
				get
				{
					return _actualRowHeight;
				}
				set
				{
					if (_actualRowHeight != value || !IsPropDirty("ActualRowHeight"))
					{
						MarkPropDirty("ActualRowHeight");
					}
					_actualRowHeight = value;
				}
			}

					/// <summary>
			/// Gets or sets the initial and current row size without paddings.
			/// </summary>
						[Parameter]
			public int RowHeight
			{
				get
				{
					return _rowHeight;
				}
				set
				{
					if (_rowHeight != value || !IsPropDirty("RowHeight"))
					{
						MarkPropDirty("RowHeight");
					}
					_rowHeight = value;
				}
			}

					/// <summary>
			/// Gets or sets the default column min width of all columns that have not set own default min width.
			/// </summary>
						[Parameter]
			public double DefaultColumnMinWidth
			{
				get
				{
					return _defaultColumnMinWidth;
				}
				set
				{
					if (_defaultColumnMinWidth != value || !IsPropDirty("DefaultColumnMinWidth"))
					{
						MarkPropDirty("DefaultColumnMinWidth");
					}
					_defaultColumnMinWidth = value;
				}
			}

					/// <summary>
			/// Gets or sets the current column header height.
			/// </summary>
						[Parameter]
			public int ActualHeaderHeight
			{
				get
				{
					return _actualHeaderHeight;
				}
				set
				{
					if (_actualHeaderHeight != value || !IsPropDirty("ActualHeaderHeight"))
					{
						MarkPropDirty("ActualHeaderHeight");
					}
					_actualHeaderHeight = value;
				}
			}

					/// <summary>
			/// Gets or sets the column header height.
			/// </summary>
						[Parameter]
			public int HeaderHeight
			{
				get
				{
					return _headerHeight;
				}
				set
				{
					if (_headerHeight != value || !IsPropDirty("HeaderHeight"))
					{
						MarkPropDirty("HeaderHeight");
					}
					_headerHeight = value;
				}
			}

		/// <summary>
		/// Normalises an incoming data source. LocalJson, RemoteJson, IgbBaseDataSource and
		/// IgbGenericVirtualDataSource pass through unchanged. Anything else, including null, is
		/// wrapped in an IgbLocalDataSource. A wrapper that survives as an IgbBaseDataSource
		/// becomes the tracked actual data source and shares this grid's DataSourceManager.
		/// </summary>
		private void OnDataSourceChanging(ref object newValue)
		{
			if (newValue is not LocalJson && newValue is not RemoteJson && newValue is not IgbBaseDataSource && newValue is not IgbGenericVirtualDataSource)
			{
				var needsNew = true;
				// If the current local wrapper already holds this same value, reuse it instead of
				// creating a second wrapper. Assigning the same collection twice then keeps one
				// wrapper.
				if (ActualDataSource is IgbLocalDataSource ds && ds.DataSource == newValue)
				{
					needsNew = false;
				}
				if (needsNew)
				{
					// Null is also wrapped here. The result is a wrapper whose DataSource is null,
					// unless the current local wrapper already holds null.
					newValue = new IgbLocalDataSource()
					{
						DataSource = newValue
					};
				}
				else
				{
					// Reuses the existing wrapper. The caller sees the same wrapper instance as
					// before, not a new one.
					newValue = ActualDataSource;
				}
			}
			if (newValue is IgbBaseDataSource)
			{
				// Only a different previous data source has its ref cleared. Re-applying the same
				// instance keeps its registration.
				if (_actualDataSource != null && newValue != _actualDataSource)
				{
					// The ref key is the old data source's name plus "/DataSource". A source named
					// "ds1" clears the key "ds1/DataSource".
					this.DataSourceManager.OnRefChanged(_actualDataSource.Name + "/DataSource", null);
				}
				_actualDataSource = (IgbBaseDataSource)newValue;
				// Must follow the assignment above so the new data source, not the old one,
				// receives the manager.
				_actualDataSource.DataSourceManager = this.DataSourceManager;
			}
		}
					/// <summary>
			/// Gets or sets the DataSource for the grid.
			/// </summary>
						[WCWidgetMemberName("dataSource")]
			[Parameter]
			public object DataSource
			{
				get
				{
					return _dataSource;
				}
				// Three paths. An IgbBaseDataSource replaces the child element and always marks
				// "DataSource" dirty. An IgbBaseGenericDataSource does the same but marks
				// "GenericDataSource". Any other value is tracked as a ref, and only when it
				// changed or is not yet dirty.
				set
				{
					// Captured before the value is rewritten, so OnRefChanged receives what the
					// property held before this assignment.
					var oldValue = _dataSource;
					// OnDataSourceChanging may replace the value passed in. A raw collection comes
					// back wrapped in an IgbLocalDataSource, so every branch below tests the
					// wrapped value, not what the caller assigned.
					OnDataSourceChanging(ref value);
					if (value is IgbBaseDataSource)
					{
						// A previously registered ref name is released by reporting null as the
						// new value. The callback stores whatever ref name comes back and flags
						// "DataSourceRef" so the browser side sees the change.
						if (_dataSourceRef != null)
						{
							OnRefChanged("DataSource", oldValue, null, false, false, (refName, old, newValue) =>
							{
									_dataSourceRef = refName;
									MarkPropDirty("DataSourceRef");
							});
						}
						// Detach must run while _dataSource still holds the old element, and
						// attach only after the field holds the new one. Swapping this order would
						// detach the new element or attach the old one.
						if (_dataSource is BaseRendererElement)
						{
							DetachChild((BaseRendererElement)_dataSource);
						}
						// Unlike most setters here, no equality check is made. Re-assigning the
						// same data source object still marks it dirty, and it is detached and
						// attached again.
						MarkPropDirty("DataSource");
						_dataSource = value;
						if (_dataSource is BaseRendererElement) {
							AttachChild((BaseRendererElement)_dataSource);
						}
					}
					else if (value is IgbBaseGenericDataSource)
					{
						if (_dataSourceRef != null)
						{
							OnRefChanged("GenericDataSource", oldValue, null, false, false, (refName, old, newValue) =>
							{
									_dataSourceRef = refName;
									MarkPropDirty("DataSourceRef");
							});
						}
						if (_dataSource is BaseRendererElement)
						{
							DetachChild((BaseRendererElement)_dataSource);
						}
						// This branch reports under "GenericDataSource", not "DataSource". Code
						// reading the dirty state must look under that name for generic sources.
						MarkPropDirty("GenericDataSource");
						_dataSource = value;
						if (_dataSource is BaseRendererElement) {
							AttachChild((BaseRendererElement)_dataSource);
						}
					} else {
					// Values reaching this branch are stored only when they differ from the old
					// value or "DataSource" is not yet dirty. Re-assigning the same value after it
					// was marked does nothing.
					if (oldValue != value || !IsPropDirty("DataSource"))
					{
						MarkPropDirty("DataSource");
						_dataSource = value;
						// Registers the new value as a ref. The callback keeps the name that is
						// returned and flags "DataSourceRef" for the next push.
						OnRefChanged("DataSource", oldValue, value, false, false, (refName, old, newValue) =>
						{
								_dataSourceRef = refName;
								MarkPropDirty("DataSourceRef");
						});
					}
					}
				}
			}

					/// <summary>
			/// Gets or sets the script string that will resolve to the collection when evaluated.
			/// </summary>
						[Parameter]
			public string DataSourceScript
			{
				get
				{
					return _dataSourceScript;
				}
				set
				{
					var oldValue = _dataSourceScript;
					// This shares the "DataSource" dirty key with the DataSource property. Setting
					// either one marks the same entry, and the change check here is keyed on
					// "DataSource" too.
					if (oldValue != value || !IsPropDirty("DataSource"))
					{
						MarkPropDirty("DataSource");
						// Unlike the DataSource setter, this passes true as the fourth argument to
						// OnRefChanged.
						OnRefChanged("DataSource", oldValue, value, true, false, (refName, old, newValue) =>
						{
								_dataSourceRef = refName;
								MarkPropDirty("DataSourceRef");
						});
					}
					_dataSourceScript = value;
				}
			}

					/// <summary>
			/// Gets or sets action on header click: click, double click.
			/// </summary>
						[Parameter]
			public HeaderClickAction HeaderClickAction
			{
				get
				{
					return _headerClickAction;
				}
				set
				{
					if (_headerClickAction != value || !IsPropDirty("HeaderClickAction"))
					{
						MarkPropDirty("HeaderClickAction");
					}
					_headerClickAction = value;
				}
			}

					/// <summary>
			/// Gets or sets the EditMode for the grid.
			/// </summary>
						[Parameter]
			public EditModeType EditMode
			{
				get
				{
					return _editMode;
				}
				set
				{
					if (_editMode != value || !IsPropDirty("EditMode"))
					{
						MarkPropDirty("EditMode");
					}
					_editMode = value;
				}
			}

					/// <summary>
			/// Gets or sets action to start editing: singleclick, doubleclick.
			/// </summary>
						[Parameter]
			public EditModeClickAction EditModeClickAction
			{
				get
				{
					return _editModeClickAction;
				}
				set
				{
					if (_editModeClickAction != value || !IsPropDirty("EditModeClickAction"))
					{
						MarkPropDirty("EditModeClickAction");
					}
					_editModeClickAction = value;
				}
			}

					/// <summary>
			/// Gets or sets whether an active cell automatically goes to Edit mode when started typing a value.
			/// </summary>
						[Parameter]
			public bool EditOnKeyPress
			{
				get
				{
					return _editOnKeyPress;
				}
				set
				{
					if (_editOnKeyPress != value || !IsPropDirty("EditOnKeyPress"))
					{
						MarkPropDirty("EditOnKeyPress");
					}
					_editOnKeyPress = value;
				}
			}

					/// <summary>
			/// Gets or sets a bool indicating whether auto columns generation is on.
			/// </summary>
						[Parameter]
			public bool AutoGenerateColumns
			{
				get
				{
					return _autoGenerateColumns;
				}
				set
				{
					if (_autoGenerateColumns != value || !IsPropDirty("AutoGenerateColumns"))
					{
						MarkPropDirty("AutoGenerateColumns");
					}
					_autoGenerateColumns = value;
				}
			}

					/// <summary>
			/// Gets or sets the row border height.
			/// </summary>
						[Parameter]
			public int RowSeparatorHeight
			{
				get
				{
					return _rowSeparatorHeight;
				}
				set
				{
					if (_rowSeparatorHeight != value || !IsPropDirty("RowSeparatorHeight"))
					{
						MarkPropDirty("RowSeparatorHeight");
					}
					_rowSeparatorHeight = value;
				}
			}

					/// <summary>
			/// Gets or sets whether placeholder rendering that is used when scrolling is enabled.
			/// </summary>
						[Parameter]
			public bool IsPlaceholderRenderingEnabled
			{
				get
				{
					return _isPlaceholderRenderingEnabled;
				}
				set
				{
					if (_isPlaceholderRenderingEnabled != value || !IsPropDirty("IsPlaceholderRenderingEnabled"))
					{
						MarkPropDirty("IsPlaceholderRenderingEnabled");
					}
					_isPlaceholderRenderingEnabled = value;
				}
			}

					/// <summary>
			/// Gets or sets how a new column should be added.
			/// </summary>
						[Parameter]
			public ColumnShowingAnimationMode ColumnAddingAnimationMode
			{
				get
				{
					return _columnAddingAnimationMode;
				}
				set
				{
					if (_columnAddingAnimationMode != value || !IsPropDirty("ColumnAddingAnimationMode"))
					{
						MarkPropDirty("ColumnAddingAnimationMode");
					}
					_columnAddingAnimationMode = value;
				}
			}

					/// <summary>
			/// Gets or sets how a column property should be updated.
			/// </summary>
						[Parameter]
			public ColumnPropertyUpdatingAnimationMode ColumnPropertyUpdatingAnimationMode
			{
				get
				{
					return _columnPropertyUpdatingAnimationMode;
				}
				set
				{
					if (_columnPropertyUpdatingAnimationMode != value || !IsPropDirty("ColumnPropertyUpdatingAnimationMode"))
					{
						MarkPropDirty("ColumnPropertyUpdatingAnimationMode");
					}
					_columnPropertyUpdatingAnimationMode = value;
				}
			}

					/// <summary>
			/// Gets or sets how the cell used to load additional data should be animated.
			/// </summary>
						[Parameter]
			public CellDataLoadedAnimationMode CellDataLoadedAnimationMode
			{
				get
				{
					return _cellDataLoadedAnimationMode;
				}
				set
				{
					if (_cellDataLoadedAnimationMode != value || !IsPropDirty("CellDataLoadedAnimationMode"))
					{
						MarkPropDirty("CellDataLoadedAnimationMode");
					}
					_cellDataLoadedAnimationMode = value;
				}
			}

					/// <summary>
			/// Gets or sets how a row selection change should be animated.
			/// </summary>
						[Parameter]
			public RowSelectionAnimationMode RowSelectionAnimationMode
			{
				get
				{
					return _rowSelectionAnimationMode;
				}
				set
				{
					if (_rowSelectionAnimationMode != value || !IsPropDirty("RowSelectionAnimationMode"))
					{
						MarkPropDirty("RowSelectionAnimationMode");
					}
					_rowSelectionAnimationMode = value;
				}
			}

					/// <summary>
			/// Gets or sets how a row hover change should be animated.
			/// </summary>
						[Parameter]
			public RowHoverAnimationMode RowHoverAnimationMode
			{
				get
				{
					return _rowHoverAnimationMode;
				}
				set
				{
					if (_rowHoverAnimationMode != value || !IsPropDirty("RowHoverAnimationMode"))
					{
						MarkPropDirty("RowHoverAnimationMode");
					}
					_rowHoverAnimationMode = value;
				}
			}

					/// <summary>
			/// Gets or sets how a cell selection change should be animated.
			/// </summary>
						[Parameter]
			public CellSelectionAnimationMode CellSelectionAnimationMode
			{
				get
				{
					return _cellSelectionAnimationMode;
				}
				set
				{
					if (_cellSelectionAnimationMode != value || !IsPropDirty("CellSelectionAnimationMode"))
					{
						MarkPropDirty("CellSelectionAnimationMode");
					}
					_cellSelectionAnimationMode = value;
				}
			}

					/// <summary>
			/// Gets or sets a custom settings set to define the grid's animation settings.
			/// </summary>
						[Parameter]
			public IgbGridAnimationSettings AnimationSettings
			{
				get
				{
					return _animationSettings;
				}
				set
				{
					// Follows the same rule as the separator settings: always dirty, with the old
					// child detached before the new child is attached.
					MarkPropDirty("AnimationSettings");
					if (_animationSettings != null)
					{
						DetachChild(_animationSettings);
					}
					if (value != null)
					{
						AttachChild(value);
					}
					_animationSettings = value;
				}
			}

					/// <summary>
			/// Gets or sets how a column should be resized.
			/// </summary>
						[Parameter]
			public ColumnResizingAnimationMode ColumnResizingAnimationMode
			{
				get
				{
					return _columnResizingAnimationMode;
				}
				set
				{
					if (_columnResizingAnimationMode != value || !IsPropDirty("ColumnResizingAnimationMode"))
					{
						MarkPropDirty("ColumnResizingAnimationMode");
					}
					_columnResizingAnimationMode = value;
				}
			}

					/// <summary>
			/// Gets or sets how a column should be shown.
			/// </summary>
						[Parameter]
			public ColumnShowingAnimationMode ColumnShowingAnimationMode
			{
				get
				{
					return _columnShowingAnimationMode;
				}
				set
				{
					if (_columnShowingAnimationMode != value || !IsPropDirty("ColumnShowingAnimationMode"))
					{
						MarkPropDirty("ColumnShowingAnimationMode");
					}
					_columnShowingAnimationMode = value;
				}
			}

					/// <summary>
			/// Gets or sets how a column should be moved.
			/// </summary>
						[Parameter]
			public ColumnMovingAnimationMode ColumnMovingAnimationMode
			{
				get
				{
					return _columnMovingAnimationMode;
				}
				set
				{
					if (_columnMovingAnimationMode != value || !IsPropDirty("ColumnMovingAnimationMode"))
					{
						MarkPropDirty("ColumnMovingAnimationMode");
					}
					_columnMovingAnimationMode = value;
				}
			}

					/// <summary>
			/// Gets or sets how a column should be hidden.
			/// </summary>
						[Parameter]
			public ColumnHidingAnimationMode ColumnHidingAnimationMode
			{
				get
				{
					return _columnHidingAnimationMode;
				}
				set
				{
					if (_columnHidingAnimationMode != value || !IsPropDirty("ColumnHidingAnimationMode"))
					{
						MarkPropDirty("ColumnHidingAnimationMode");
					}
					_columnHidingAnimationMode = value;
				}
			}

					/// <summary>
			/// Gets or sets how a column should be exchanged.
			/// </summary>
						[Parameter]
			public ColumnExchangingAnimationMode ColumnExchangingAnimationMode
			{
				get
				{
					return _columnExchangingAnimationMode;
				}
				set
				{
					if (_columnExchangingAnimationMode != value || !IsPropDirty("ColumnExchangingAnimationMode"))
					{
						MarkPropDirty("ColumnExchangingAnimationMode");
					}
					_columnExchangingAnimationMode = value;
				}
			}

					/// <summary>
			/// Gets or sets the currently active GridSelectionMode.
			/// </summary>
						[Parameter]
			public DataGridSelectionMode SelectionMode
			{
				get
				{
					return _selectionMode;
				}
				set
				{
					if (_selectionMode != value || !IsPropDirty("SelectionMode"))
					{
						MarkPropDirty("SelectionMode");
					}
					_selectionMode = value;
				}
			}

					/// <summary>
			/// Gets or sets a value that determines whether the grid is activatable or not.
			/// </summary>
						[Parameter]
			public GridActivationMode ActivationMode
			{
				get
				{
					return _activationMode;
				}
				set
				{
					if (_activationMode != value || !IsPropDirty("ActivationMode"))
					{
						MarkPropDirty("ActivationMode");
					}
					_activationMode = value;
				}
			}

					/// <summary>
			/// Gets or sets the selection behavior of the grid.
			/// </summary>
						[Parameter]
			public GridSelectionBehavior SelectionBehavior
			{
				get
				{
					return _selectionBehavior;
				}
				set
				{
					if (_selectionBehavior != value || !IsPropDirty("SelectionBehavior"))
					{
						MarkPropDirty("SelectionBehavior");
					}
					_selectionBehavior = value;
				}
			}

					/// <summary>
			/// Gets or sets if the mouse drag selection is enabled.
			/// </summary>
						[Parameter]
			public bool MouseDragSelectionEnabled
			{
				get
				{
					return _mouseDragSelectionEnabled;
				}
				set
				{
					if (_mouseDragSelectionEnabled != value || !IsPropDirty("MouseDragSelectionEnabled"))
					{
						MarkPropDirty("MouseDragSelectionEnabled");
					}
					_mouseDragSelectionEnabled = value;
				}
			}

		public IgbGridSelectedItemsCollection SelectedItems
		{
			get
			{
				// Created on first read, bound to this grid under the name "SelectedItems", so the
				// getter never returns null.
				if (_selectedItems == null)
				{
					_selectedItems = new IgbGridSelectedItemsCollection(this, "SelectedItems");
				}
				return _selectedItems;
			}
			// The setter is protected, so callers change the selection through the collection, not
			// by replacing it.
			protected set
			{
				if (_selectedItems != value || !IsPropDirty("SelectedItems"))
				{
					MarkPropDirty("SelectedItems");
				}
				_selectedItems = value;
			}
		}

		/// <summary>
		/// Reads the selection held by the browser-side grid at the time of the call. The result is
		/// a new collection; SelectedItems is not updated by this call.
		/// </summary>
		public async Task<IgbGridSelectedItemsCollection> GetCurrentSelectedItemsAsync()
		{
			// The "p:" prefixed name is invoked with empty argument and argument-type arrays.
			var jsResult = await this.InvokeMethod("p:SelectedItems", new object[0], new string[0], null);
			// A null reply from the browser side is returned as null, not as an empty collection.
			if (jsResult == null) {
				return null;
			}
			// This snapshot is built with a null owner and a null name, so unlike SelectedItems it
			// is not bound to this grid. The items are converted untyped, while keys, cells and
			// ranges use a typed conversion.
			var tempResult = (IgbGridSelectedItemsCollection)(object)new IgbGridSelectedItemsCollection(null, null).Fill(this.ReturnToObjectArray(jsResult));
			if (tempResult == null)
			{
				return null;
			}
			return tempResult;
		}
		/// <summary>
		/// Blocking counterpart of GetCurrentSelectedItemsAsync, with the same null handling and
		/// the same unbound result.
		/// </summary>
		public IgbGridSelectedItemsCollection GetCurrentSelectedItems()
		{
			var jsResult = this.InvokeMethodSync("p:SelectedItems", new object[0], new string[0], null);
			if (jsResult == null) {
				return null;
			}
			var tempResult = (IgbGridSelectedItemsCollection)(object)new IgbGridSelectedItemsCollection(null, null).Fill(this.ReturnToObjectArray(jsResult));
			if (tempResult == null)
			{
				return null;
			}
			return tempResult;
		}
		public IgbGridSelectedKeysCollection SelectedKeys
		{
			get
			{
				if (_selectedKeys == null)
				{
					_selectedKeys = new IgbGridSelectedKeysCollection(this, "SelectedKeys");
				}
				return _selectedKeys;
			}
			protected set
			{
				if (_selectedKeys != value || !IsPropDirty("SelectedKeys"))
				{
					MarkPropDirty("SelectedKeys");
				}
				_selectedKeys = value;
			}
		}

		public async Task<IgbGridSelectedKeysCollection> GetCurrentSelectedKeysAsync()
		{
			var jsResult = await this.InvokeMethod("p:SelectedKeys", new object[0], new string[0], null);
			if (jsResult == null) {
				return null;
			}
			// Unlike the items snapshot, this collection is built with this grid as owner but with
			// a null name. Entries are converted to IgbPrimaryKeyValue.
			var tempResult = (IgbGridSelectedKeysCollection)(object)new IgbGridSelectedKeysCollection(this, null).Fill(this.ReturnToObjectArray<IgbPrimaryKeyValue>(jsResult));
			if (tempResult == null)
			{
				return null;
			}
			return tempResult;
		}
		public IgbGridSelectedKeysCollection GetCurrentSelectedKeys()
		{
			var jsResult = this.InvokeMethodSync("p:SelectedKeys", new object[0], new string[0], null);
			if (jsResult == null) {
				return null;
			}
			var tempResult = (IgbGridSelectedKeysCollection)(object)new IgbGridSelectedKeysCollection(this, null).Fill(this.ReturnToObjectArray<IgbPrimaryKeyValue>(jsResult));
			if (tempResult == null)
			{
				return null;
			}
			return tempResult;
		}
		public IgbGridSelectedCellsCollection SelectedCells
		{
			get
			{
				if (_selectedCells == null)
				{
					_selectedCells = new IgbGridSelectedCellsCollection(this, "SelectedCells");
				}
				return _selectedCells;
			}
			protected set
			{
				if (_selectedCells != value || !IsPropDirty("SelectedCells"))
				{
					MarkPropDirty("SelectedCells");
				}
				_selectedCells = value;
			}
		}

		public async Task<IgbGridSelectedCellsCollection> GetCurrentSelectedCellsAsync()
		{
			var jsResult = await this.InvokeMethod("p:SelectedCells", new object[0], new string[0], null);
			if (jsResult == null) {
				return null;
			}
			// Entries are converted to IgbCellKey. The collection is owned by this grid but has no
			// name.
			var tempResult = (IgbGridSelectedCellsCollection)(object)new IgbGridSelectedCellsCollection(this, null).Fill(this.ReturnToObjectArray<IgbCellKey>(jsResult));
			if (tempResult == null)
			{
				return null;
			}
			return tempResult;
		}
		public IgbGridSelectedCellsCollection GetCurrentSelectedCells()
		{
			var jsResult = this.InvokeMethodSync("p:SelectedCells", new object[0], new string[0], null);
			if (jsResult == null) {
				return null;
			}
			var tempResult = (IgbGridSelectedCellsCollection)(object)new IgbGridSelectedCellsCollection(this, null).Fill(this.ReturnToObjectArray<IgbCellKey>(jsResult));
			if (tempResult == null)
			{
				return null;
			}
			return tempResult;
		}
		public IgbGridSelectedCellRangesCollection SelectedCellRanges
		{
			get
			{
				if (_selectedCellRanges == null)
				{
					_selectedCellRanges = new IgbGridSelectedCellRangesCollection(this, "SelectedCellRanges");
				}
				return _selectedCellRanges;
			}
			protected set
			{
				if (_selectedCellRanges != value || !IsPropDirty("SelectedCellRanges"))
				{
					MarkPropDirty("SelectedCellRanges");
				}
				_selectedCellRanges = value;
			}
		}

		public async Task<IgbGridSelectedCellRangesCollection> GetCurrentSelectedCellRangesAsync()
		{
			var jsResult = await this.InvokeMethod("p:SelectedCellRanges", new object[0], new string[0], null);
			if (jsResult == null) {
				return null;
			}
			// Entries are converted to IgbCellRange. The collection is owned by this grid but has
			// no name.
			var tempResult = (IgbGridSelectedCellRangesCollection)(object)new IgbGridSelectedCellRangesCollection(this, null).Fill(this.ReturnToObjectArray<IgbCellRange>(jsResult));
			if (tempResult == null)
			{
				return null;
			}
			return tempResult;
		}
		public IgbGridSelectedCellRangesCollection GetCurrentSelectedCellRanges()
		{
			var jsResult = this.InvokeMethodSync("p:SelectedCellRanges", new object[0], new string[0], null);
			if (jsResult == null) {
				return null;
			}
			var tempResult = (IgbGridSelectedCellRangesCollection)(object)new IgbGridSelectedCellRangesCollection(this, null).Fill(this.ReturnToObjectArray<IgbCellRange>(jsResult));
			if (tempResult == null)
			{
				return null;
			}
			return tempResult;
		}
		public IgbGridSelectedItemsCollection PinnedItems
		{
			get
			{
				if (_pinnedItems == null)
				{
					// Uses the selected-items collection type. The "PinnedItems" name passed here
					// is what separates it from the selection.
					_pinnedItems = new IgbGridSelectedItemsCollection(this, "PinnedItems");
				}
				return _pinnedItems;
			}
			protected set
			{
				if (_pinnedItems != value || !IsPropDirty("PinnedItems"))
				{
					MarkPropDirty("PinnedItems");
				}
				_pinnedItems = value;
			}
		}
		public IgbGridSelectedKeysCollection PinnedKeys
		{
			get
			{
				if (_pinnedKeys == null)
				{
					// Uses the selected-keys collection type under the name "PinnedKeys", created
					// on first read like the selection collections.
					_pinnedKeys = new IgbGridSelectedKeysCollection(this, "PinnedKeys");
				}
				return _pinnedKeys;
			}
			protected set
			{
				if (_pinnedKeys != value || !IsPropDirty("PinnedKeys"))
				{
					MarkPropDirty("PinnedKeys");
				}
				_pinnedKeys = value;
			}
		}

					/// <summary>
			/// Gets or sets value whether column options are available for the grid.
			/// </summary>
						[Parameter]
			public bool IsColumnOptionsEnabled
			{
				get
				{
					return _isColumnOptionsEnabled;
				}
				set
				{
					if (_isColumnOptionsEnabled != value || !IsPropDirty("IsColumnOptionsEnabled"))
					{
						MarkPropDirty("IsColumnOptionsEnabled");
					}
					_isColumnOptionsEnabled = value;
				}
			}

					/// <summary>
			/// Gets or sets whether the grouped row is sticky when scrolled to top.
			/// </summary>
						[Parameter]
			public bool IsGroupRowSticky
			{
				get
				{
					return _isGroupRowSticky;
				}
				set
				{
					if (_isGroupRowSticky != value || !IsPropDirty("IsGroupRowSticky"))
					{
						MarkPropDirty("IsGroupRowSticky");
					}
					_isGroupRowSticky = value;
				}
			}

					/// <summary>
			/// Gets or sets whether to show vertical separator after each column.
			/// </summary>
						[Parameter]
			public bool IsHeaderSeparatorVisible
			{
				get
				{
					return _isHeaderSeparatorVisible;
				}
				set
				{
					if (_isHeaderSeparatorVisible != value || !IsPropDirty("IsHeaderSeparatorVisible"))
					{
						MarkPropDirty("IsHeaderSeparatorVisible");
					}
					_isHeaderSeparatorVisible = value;
				}
			}

					/// <summary>
			/// Gets or sets the cell's background color if the cell is selected.
			/// </summary>
						[Parameter]
			public string CellSelectedBackground
			{
				get
				{
					return _cellSelectedBackground;
				}
				set
				{
					if (_cellSelectedBackground != value || !IsPropDirty("CellSelectedBackground"))
					{
						MarkPropDirty("CellSelectedBackground");
					}
					_cellSelectedBackground = value;
				}
			}
	}
}
