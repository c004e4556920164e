using System;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;
using Microsoft.AspNetCore.Components;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.JSInterop;

namespace FenvaVan.Blazor.Controls
{
	public partial class IgbDataGrid : BaseRendererControl
	{
			[Parameter]
			public string ColumnWidthChangedScript
			{
				get { return _columnWidthChangedScript; }
				set
				{
					// The script name becomes the event ref. It shares the ref field with the
					// ColumnWidthChanged handler, so whichever of the two is set last decides what
					// the browser calls.
					OnRefChanged("ColumnWidthChanged", null, value, true, false, (string refName, object oldValue, object newValue) =>
					{
						 _columnWidthChangedRef = refName;
						MarkPropDirty("ColumnWidthChangedRef");
					});
				}
			}
			
			[Parameter]
			public Action<IgbGridColumnWidthChangedEventArgs> ColumnWidthChanged
			{
				get { return _columnWidthChanged; }
				set
				{
					// A null handler unregisters the .NET action and clears the ref, whatever ref
					// name comes back.
					if (value == null)
					{
						 _columnWidthChanged = (Action<IgbGridColumnWidthChangedEventArgs>)value;
						 SetActionHandler<IgbGridColumnWidthChangedEventArgs>(this.Name, "ColumnWidthChanged", null, null);
						
						OnRefChanged("ColumnWidthChanged", null, null, true, false, (string refName, object oldValue, object newValue) =>
						{
							_columnWidthChangedRef = null;
							MarkPropDirty("ColumnWidthChangedRef");
						});
						
					}
					else if ((System.Delegate)value != _columnWidthChanged)
					{
						 // Reached only when the delegate differs from the stored one, so
						 // re-rendering with an equal delegate (same method and target) does not
						 // register it again.
						 _columnWidthChanged = (Action<IgbGridColumnWidthChangedEventArgs>)value;
						 SetActionHandler<IgbGridColumnWidthChangedEventArgs>(this.Name, "ColumnWidthChanged", value, (args) => {});
						
						// The "event:::" prefix marks the ref as a .NET event rather than a script
						// name.
						OnRefChanged("ColumnWidthChanged", null, "event:::ColumnWidthChanged", true, false, (string refName, object oldValue, object newValue) =>
						{
							 _columnWidthChangedRef = refName;
							MarkPropDirty("ColumnWidthChangedRef");
						});
						
					}
				}
			}
			
			[Parameter]
			public string CellEditStartedScript
			{
				get { return _cellEditStartedScript; }
				set
				{
					OnRefChanged("CellEditStarted", null, value, true, false, (string refName, object oldValue, object newValue) =>
					{
						 _cellEditStartedRef = refName;
						MarkPropDirty("CellEditStartedRef");
					});
				}
			}
			
			[Parameter]
			public Action<IgbGridCellEditStartedEventArgs> CellEditStarted
			{
				get { return _cellEditStarted; }
				set
				{
					if (value == null)
					{
						 _cellEditStarted = (Action<IgbGridCellEditStartedEventArgs>)value;
						 SetActionHandler<IgbGridCellEditStartedEventArgs>(this.Name, "CellEditStarted", null, null);
						
						OnRefChanged("CellEditStarted", null, null, true, false, (string refName, object oldValue, object newValue) =>
						{
							_cellEditStartedRef = null;
							MarkPropDirty("CellEditStartedRef");
						});
						
					}
					else if ((System.Delegate)value != _cellEditStarted)
					{
						 _cellEditStarted = (Action<IgbGridCellEditStartedEventArgs>)value;
						 SetActionHandler<IgbGridCellEditStartedEventArgs>(this.Name, "CellEditStarted", value, (args) => {});
						
						OnRefChanged("CellEditStarted", null, "event:::CellEditStarted", true, false, (string refName, object oldValue, object newValue) =>
						{
							 _cellEditStartedRef = refName;
							MarkPropDirty("CellEditStartedRef");
						});
						
					}
				}
			}
			
			[Parameter]
			public string CellEditEndedScript
			{
				get { return _cellEditEndedScript; }
				set
				{
					OnRefChanged("CellEditEnded", null, value, true, false, (string refName, object oldValue, object newValue) =>
					{
						 _cellEditEndedRef = refName;
						MarkPropDirty("CellEditEndedRef");
					});
				}
			}
			
			[Parameter]
			public Action<IgbGridCellEditEndedEventArgs> CellEditEnded
			{
				get { return _cellEditEnded; }
				set
				{
					if (value == null)
					{
						 _cellEditEnded = (Action<IgbGridCellEditEndedEventArgs>)value;
						 SetActionHandler<IgbGridCellEditEndedEventArgs>(this.Name, "CellEditEnded", null, null);
						
						OnRefChanged("CellEditEnded", null, null, true, false, (string refName, object oldValue, object newValue) =>
						{
							_cellEditEndedRef = null;
							MarkPropDirty("CellEditEndedRef");
						});
						
					}
					else if ((System.Delegate)value != _cellEditEnded)
					{
						 _cellEditEnded = (Action<IgbGridCellEditEndedEventArgs>)value;
						 SetActionHandler<IgbGridCellEditEndedEventArgs>(this.Name, "CellEditEnded", value, (args) => {});
						
						OnRefChanged("CellEditEnded", null, "event:::CellEditEnded", true, false, (string refName, object oldValue, object newValue) =>
						{
							 _cellEditEndedRef = refName;
							MarkPropDirty("CellEditEndedRef");
						});
						
					}
				}
			}
			
			[Parameter]
			public string RowEditStartedScript
			{
				get { return _rowEditStartedScript; }
				set
				{
					OnRefChanged("RowEditStarted", null, value, true, false, (string refName, object oldValue, object newValue) =>
					{
						 _rowEditStartedRef = refName;
						MarkPropDirty("RowEditStartedRef");
					});
				}
			}
			
			[Parameter]
			public Action<IgbGridRowEditStartedEventArgs> RowEditStarted
			{
				get { return _rowEditStarted; }
				set
				{
					if (value == null)
					{
						 _rowEditStarted = (Action<IgbGridRowEditStartedEventArgs>)value;
						 SetActionHandler<IgbGridRowEditStartedEventArgs>(this.Name, "RowEditStarted", null, null);
						
						OnRefChanged("RowEditStarted", null, null, true, false, (string refName, object oldValue, object newValue) =>
						{
							_rowEditStartedRef = null;
							MarkPropDirty("RowEditStartedRef");
						});
						
					}
					else if ((System.Delegate)value != _rowEditStarted)
					{
						 _rowEditStarted = (Action<IgbGridRowEditStartedEventArgs>)value;
						 SetActionHandler<IgbGridRowEditStartedEventArgs>(this.Name, "RowEditStarted", value, (args) => {});
						
						OnRefChanged("RowEditStarted", null, "event:::RowEditStarted", true, false, (string refName, object oldValue, object newValue) =>
						{
							 _rowEditStartedRef = refName;
							MarkPropDirty("RowEditStartedRef");
						});
						
					}
				}
			}
			
		/// <summary>
		/// Every selected cell and its primary key get this grid as Parent. A null collection is
		/// left as it is.
		/// </summary>
		void OnEventUpdatingSelectedCells(IgbGridSelectedCellsCollection oldValue, ref IgbGridSelectedCellsCollection newValue)
		{
			if (newValue != null)
			{
				for (int i = 0; i < newValue.Count; i++)
				{
					newValue[i].Parent = this;
					if (newValue[i].PrimaryKey != null)
					{
						newValue[i].PrimaryKey.Parent = this;
					}
				}
			}
		}

			[Parameter]
			public string ActualPrimaryKeyChangedScript
			{
				get { return _actualPrimaryKeyChangedScript; }
				set
				{
					// The event name here is "ActualPrimaryKeyChange", without the final "d". It
					// must match the names used in the setter below and in the dirty key.
					OnRefChanged("ActualPrimaryKeyChange", null, value, true, false, (string refName, object oldValue, object newValue) =>
					{
						 _actualPrimaryKeyChangedRef = refName;
						MarkPropDirty("ActualPrimaryKeyChangeRef");
					});
				}
			}
			

			[Parameter]
			public EventCallback<string[]> ActualPrimaryKeyChanged 
			{
				get
				{
					// An unset callback reads as Empty, never null.
					return _ActualPrimaryKeyChanged ?? EventCallback<string[]>.Empty;
				}
				set
				{
					// Assigning Empty counts as removal and takes the else branch.
					if (!value.Equals(EventCallback<string[]>.Empty))
					{
						// The cache comparison skips re-registering when Blazor passes an equal
						// callback on each render.
						if (!CompareEventCallbacks<EventCallback<string[]>?>(value, _ActualPrimaryKeyChanged, ref eventCallbacksCache))
						{
							_ActualPrimaryKeyChanged = value;
							 // Raw values from the browser are turned into string[]. The action
							 // keeps _actualPrimaryKey in step with each reported key.
							 SetHandlerSimple<string[]>(Name, "ActualPrimaryKeyChange", value, 
								(object iv) => { return ReturnToStringArray(iv); }, 
					 (e) =>
					 { 
						 _actualPrimaryKey = e;
					 });
							OnRefChanged("ActualPrimaryKeyChange", null, "event:::ActualPrimaryKeyChange", true, false, (string refName, object oldValue, object newValue) =>
							{
								 _actualPrimaryKeyChangedRef = refName;
								MarkPropDirty("ActualPrimaryKeyChangeRef");
							});
						}
					}
					else
					{
						 _ActualPrimaryKeyChanged = null;
						 SetHandlerSimple<string[]>(Name, "ActualPrimaryKeyChange", null, 
								(object iv) => { return ReturnToStringArray(iv); }, 
					 null);
						OnRefChanged("ActualPrimaryKeyChange", null, null, true, false, (string refName, object oldValue, object newValue) =>
						{
							_actualPrimaryKeyChangedRef = null;
							MarkPropDirty("ActualPrimaryKeyChangeRef");
						});
					}
				}
			}

		/// <summary>
		/// Columns gets only columns that are not content columns, while _allColumns gets every
		/// column. For example, with newValue [A,B,C] and B in ContentColumns, _columns becomes
		/// [A,C] and _allColumns becomes [A,B,C].
		/// </summary>
		void OnEventUpdatingActualColumns(IgbGridColumnCollection oldValue, ref IgbGridColumnCollection newValue)
		{
			IgbGridColumnCollection cols = new IgbGridColumnCollection(this, "Columns");
			// Notifications stay off while both lists are rebuilt, so Clear and each Add do not
			// report a change.
			cols.SuppressNofify = true;

			// Keep track of all columns, SUPPRESS this change
			_allColumns.SuppressNofify = true;
			_allColumns.Clear();
			
			
			// newValue is read without a null check, so it must not be null here.
			for (int i = 0; i < newValue.Count; i++)
			{
				if (!ContentColumns.Contains(newValue[i]))
				{
					cols.Add(newValue[i]);
				}

				_allColumns.Add(newValue[i]);
			}

			IgbGridColumnCollection temp = _columns;
			// The new list is swapped in before notifications are turned back on.
			_columns = cols;
			cols.SuppressNofify = false;
			_allColumns.SuppressNofify = false;

			// The adapter drops the old list before subscribing to the new one, so it never tracks
			// both.
			_columnsAdapter.UnsubcribeToManual(temp);
			
			_columnsAdapter.SubcribeToManual(_columns);
			// The adapter target gets the full newValue, content columns included.
			_columnsAdapter.UpdateTarget(newValue);
		}

		/// <summary>
		/// Only properties marked dirty are written, so each pass sends just the changes. The keys
		/// are the camelCase names the browser grid reads.
		/// </summary>
		void SerializeCoreIgbDataGrid(RendererSerializer ser)
		{
					if (IsPropDirty("DataCommittingRef"))
					{
						ser.AddStringProp("dataCommittingRef", _dataCommittingRef);
					}
					if (IsPropDirty("RowEditEndedRef"))
					{
						ser.AddStringProp("rowEditEndedRef", _rowEditEndedRef);
					}
					if (IsPropDirty("CustomFilterRequestedRef"))
					{
						ser.AddStringProp("customFilterRequestedRef", _customFilterRequestedRef);
					}
					if (IsPropDirty("IsGroupByAreaVisible"))
						{
							ser.AddBooleanProp("isGroupByAreaVisible", _isGroupByAreaVisible);
						}
					if (IsPropDirty("IsPagerVisible"))
						{
							ser.AddBooleanProp("isPagerVisible", _isPagerVisible);
						}
					if (IsPropDirty("IsToolbarVisible"))
						{
							ser.AddBooleanProp("isToolbarVisible", _isToolbarVisible);
						}
					
		}
	}
}
