#pragma warning disable 1591
using FenvaVan.Blazor.Controls;
using Microsoft.AspNetCore.Components;
using System;
using System.Text.Json;
using System.Text.Json.Serialization;
#pragma warning restore 1591

namespace FenvaVan.Blazor.Controls
{
    public partial class IgbGridBaseDirective : BaseRendererControl
    {
		/// <summary>
		/// Event</summary>
		/// <value>EventCallback<IgbRowSelectionEventArgs>: This event is triggered when grid row selection changes.</value>
		[Parameter]
		public EventCallback<IgbRowSelectionEventArgs> RowSelectionChanging
		{
			get => _rowSelectionChanging ?? EventCallback<IgbRowSelectionEventArgs>.Empty;
			set {
				if (!value.Equals(EventCallback<IgbRowSelectionEventArgs>.Empty)) {
					if (!CompareEventCallbacks<EventCallback<IgbRowSelectionEventArgs>?>(value, this._rowSelectionChanging, ref eventCallbacksCache))
					{
						_rowSelectionChanging = value;
						SetHandler<IgbRowSelectionEventArgs>(Name, "RowSelectionChanging", value, args => { } );
						OnRefChanged("RowSelectionChanging", null, "event:::RowSelectionChanging", true, false, (refName, oldValue, newValue) => {
							_rowSelectionChangingRef = refName;
							MarkPropDirty("RowSelectionChangingRef");
						});
					}
				} else {
					_rowSelectionChanging = null;
					SetHandler<IgbRowSelectionEventArgs>(Name, "RowSelectionChanging", null, null);
					OnRefChanged("RowSelectionChanging", null, null, true, false, (refName, oldValue, newValue) => {
						_rowSelectionChangingRef = null;
						MarkPropDirty("RowSelectionChangingRef");
					});
				}
			}
		}

		/// <summary>
		/// Event</summary>
		/// <value>EventCallback<IgbColumnSelectionEventArgs>: This event is triggered when grid column selection changes.</value>
		[Parameter]
		public string ColumnSelectionChangingScript { get => _columnSelectionChangingScript; set => OnRefChanged("ColumnSelectionChanging", null, value, true, false, (refName, oldValue, newValue) => {
			_columnSelectionChangingRef = refName;
			MarkPropDirty("ColumnSelectionChangingRef");
		}); }

		/// <summary>
		/// Event</summary>
		/// <value>EventCallback<IgbColumnSelectionEventArgs>: This event is triggered when grid column selection changes.</value>
		[Parameter]
		public EventCallback<IgbColumnSelectionEventArgs> ColumnSelectionChanging
		{
			get => _columnSelectionChanging ?? EventCallback<IgbColumnSelectionEventArgs>.Empty;
			set {
				if (!value.Equals(EventCallback<IgbColumnSelectionEventArgs>.Empty)) {
					if (!CompareEventCallbacks<EventCallback<IgbColumnSelectionEventArgs>?>(value, this._columnSelectionChanging, ref eventCallbacksCache))
					{
						_columnSelectionChanging = value;
						SetHandler<IgbColumnSelectionEventArgs>(Name, "ColumnSelectionChanging", value, args => { } );
						OnRefChanged("ColumnSelectionChanging", null, "event:::ColumnSelectionChanging", true, false, (refName, oldValue, newValue) => {
							_columnSelectionChangingRef = refName;
							MarkPropDirty("ColumnSelectionChangingRef");
						});
					}
				} else {
					_columnSelectionChanging = null;
					SetHandler<IgbColumnSelectionEventArgs>(Name, "ColumnSelectionChanging", null, null);
					OnRefChanged("ColumnSelectionChanging", null, null, true, false, (refName, oldValue, newValue) => {
						_columnSelectionChangingRef = null;
						MarkPropDirty("ColumnSelectionChangingRef");
					});
				}
			}
		}

		/// <summary>
		/// Event</summary>
		/// <value>EventCallback<IgbPinColumnCancellableEventArgs>: This event is triggered when a column in the grid is pinned.</value>
		[Parameter]
		public string ColumnPinScript { get => _columnPinScript; set => OnRefChanged("ColumnPin", null, value, true, false, (refName, oldValue, newValue) => {
			_columnPinRef = refName;
			MarkPropDirty("ColumnPinRef");
		}); }

		/// <summary>
		/// Event</summary>
		/// <value>EventCallback<IgbPinColumnCancellableEventArgs>: This event is triggered when a column in the grid is pinned.</value>
		[Parameter]
		public EventCallback<IgbPinColumnCancellableEventArgs> ColumnPin
		{
			get => _columnPin ?? EventCallback<IgbPinColumnCancellableEventArgs>.Empty;
			set {
				if (!value.Equals(EventCallback<IgbPinColumnCancellableEventArgs>.Empty)) {
					if (!CompareEventCallbacks<EventCallback<IgbPinColumnCancellableEventArgs>?>(value, this._columnPin, ref eventCallbacksCache))
					{
						_columnPin = value;
						SetHandler<IgbPinColumnCancellableEventArgs>(Name, "ColumnPin", value, args => { } );
						OnRefChanged("ColumnPin", null, "event:::ColumnPin", true, false, (refName, oldValue, newValue) => {
							_columnPinRef = refName;
							MarkPropDirty("ColumnPinRef");
						});
					}
				} else {
					_columnPin = null;
					SetHandler<IgbPinColumnCancellableEventArgs>(Name, "ColumnPin", null, null);
					OnRefChanged("ColumnPin", null, null, true, false, (refName, oldValue, newValue) => {
						_columnPinRef = null;
						MarkPropDirty("ColumnPinRef");
					});
				}
			}
		}

		/// <summary>
		/// Event</summary>
		/// <value>EventCallback<IgbPinColumnEventArgs>: This event is triggered when a column in the grid is pinned.</value>
		[Parameter]
		public string ColumnPinnedScript { get => _columnPinnedScript; set => OnRefChanged("ColumnPinned", null, value, true, false, (refName, oldValue, newValue) => {
			_columnPinnedRef = refName;
			MarkPropDirty("ColumnPinnedRef");
		}); }

		/// <summary>
		/// Event</summary>
		/// <value>EventCallback<IgbPinColumnEventArgs>: This event is triggered when a column in the grid is pinned.</value>
		[Parameter]
		public EventCallback<IgbPinColumnEventArgs> ColumnPinned
		{
			get => _columnPinned ?? EventCallback<IgbPinColumnEventArgs>.Empty;
			set {
				if (!value.Equals(EventCallback<IgbPinColumnEventArgs>.Empty)) {
					if (!CompareEventCallbacks<EventCallback<IgbPinColumnEventArgs>?>(value, this._columnPinned, ref eventCallbacksCache))
					{
						_columnPinned = value;
						SetHandler<IgbPinColumnEventArgs>(Name, "ColumnPinned", value, args => { } );
						OnRefChanged("ColumnPinned", null, "event:::ColumnPinned", true, false, (refName, oldValue, newValue) => {
							_columnPinnedRef = refName;
							MarkPropDirty("ColumnPinnedRef");
						});
					}
				} else {
					_columnPinned = null;
					SetHandler<IgbPinColumnEventArgs>(Name, "ColumnPinned", null, null);
					OnRefChanged("ColumnPinned", null, null, true, false, (refName, oldValue, newValue) => {
						_columnPinnedRef = null;
						MarkPropDirty("ColumnPinnedRef");
					});
				}
			}
		}

		/// <summary>
		/// Event</summary>
		/// <value>EventCallback<IgbGridEditEventArgs>: This event is triggered when a cell entered edit mode.</value>
		[Parameter]
		public string CellEditEnterScript { get => _cellEditEnterScript; set => OnRefChanged("CellEditEnter", null, value, true, false, (refName, oldValue, newValue) => {
			_cellEditEnterRef = refName;
			MarkPropDirty("CellEditEnterRef");
		}); }

		/// <summary>
		/// Event</summary>
		/// <value>EventCallback<IgbGridEditEventArgs>: This event is triggered when a cell entered edit mode.</value>
		[Parameter]
		public EventCallback<IgbGridEditEventArgs> CellEditEnter
		{
			get => _cellEditEnter ?? EventCallback<IgbGridEditEventArgs>.Empty;
			set {
				if (!value.Equals(EventCallback<IgbGridEditEventArgs>.Empty)) {
					if (!CompareEventCallbacks<EventCallback<IgbGridEditEventArgs>?>(value, this._cellEditEnter, ref eventCallbacksCache))
					{
						_cellEditEnter = value;
						SetHandler<IgbGridEditEventArgs>(Name, "CellEditEnter", value, args => { } );
						OnRefChanged("CellEditEnter", null, "event:::CellEditEnter", true, false, (refName, oldValue, newValue) => {
							_cellEditEnterRef = refName;
							MarkPropDirty("CellEditEnterRef");
						});
					}
				} else {
					_cellEditEnter = null;
					SetHandler<IgbGridEditEventArgs>(Name, "CellEditEnter", null, null);
					OnRefChanged("CellEditEnter", null, null, true, false, (refName, oldValue, newValue) => {
						_cellEditEnterRef = null;
						MarkPropDirty("CellEditEnterRef");
					});
				}
			}
		}

		/// <summary>
		/// Event</summary>
		/// <value>EventCallback<IgbGridEditDoneEventArgs>: This event is triggered when a cell exited edit mode.</value>
		[Parameter]
		public string CellEditExitScript { get => _cellEditExitScript; set => OnRefChanged("CellEditExit", null, value, true, false, (refName, oldValue, newValue) => {
			_cellEditExitRef = refName;
			MarkPropDirty("CellEditExitRef");
		}); }

		/// <summary>
		/// Event</summary>
		/// <value>EventCallback<IgbGridEditDoneEventArgs>: This event is triggered when a cell exited edit mode.</value>
		[Parameter]
		public EventCallback<IgbGridEditDoneEventArgs> CellEditExit
		{
			get => _cellEditExit ?? EventCallback<IgbGridEditDoneEventArgs>.Empty;
			set {
				if (!value.Equals(EventCallback<IgbGridEditDoneEventArgs>.Empty)) {
					if (!CompareEventCallbacks<EventCallback<IgbGridEditDoneEventArgs>?>(value, this._cellEditExit, ref eventCallbacksCache))
					{
						_cellEditExit = value;
						SetHandler<IgbGridEditDoneEventArgs>(Name, "CellEditExit", value, args => { } );
						OnRefChanged("CellEditExit", null, "event:::CellEditExit", true, false, (refName, oldValue, newValue) => {
							_cellEditExitRef = refName;
							MarkPropDirty("CellEditExitRef");
						});
					}
				} else {
					_cellEditExit = null;
					SetHandler<IgbGridEditDoneEventArgs>(Name, "CellEditExit", null, null);
					OnRefChanged("CellEditExit", null, null, true, false, (refName, oldValue, newValue) => {
						_cellEditExitRef = null;
						MarkPropDirty("CellEditExitRef");
					});
				}
			}
		}

		/// <summary>
		/// Event</summary>
		/// <value>EventCallback<IgbGridEditEventArgs>: This event is triggered when a cell gets edited.</value>
		[Parameter]
		public string CellEditScript { get => _cellEditScript; set => OnRefChanged("CellEdit", null, value, true, false, (refName, oldValue, newValue) => {
			_cellEditRef = refName;
			MarkPropDirty("CellEditRef");
		}); }

		/// <summary>
		/// Event</summary>
		/// <value>EventCallback<IgbGridEditEventArgs>: This event is triggered when a cell gets edited.</value>
		[Parameter]
		public EventCallback<IgbGridEditEventArgs> CellEdit
		{
			get => _cellEdit ?? EventCallback<IgbGridEditEventArgs>.Empty;
			set {
				if (!value.Equals(EventCallback<IgbGridEditEventArgs>.Empty)) {
					if (!CompareEventCallbacks<EventCallback<IgbGridEditEventArgs>?>(value, this._cellEdit, ref eventCallbacksCache))
					{
						_cellEdit = value;
						SetHandler<IgbGridEditEventArgs>(Name, "CellEdit", value, args => { } );
						OnRefChanged("CellEdit", null, "event:::CellEdit", true, false, (refName, oldValue, newValue) => {
							_cellEditRef = refName;
							MarkPropDirty("CellEditRef");
						});
					}
				} else {
					_cellEdit = null;
					SetHandler<IgbGridEditEventArgs>(Name, "CellEdit", null, null);
					OnRefChanged("CellEdit", null, null, true, false, (refName, oldValue, newValue) => {
						_cellEditRef = null;
						MarkPropDirty("CellEditRef");
					});
				}
			}
		}

		/// <summary>
		/// Event</summary>
		/// <value>EventCallback<IgbGridEditEventArgs>: This event is triggered when a row entered edit mode.</value>
		[Parameter]
		public string RowEditEnterScript { get => _rowEditEnterScript; set => OnRefChanged("RowEditEnter", null, value, true, false, (refName, oldValue, newValue) => {
			_rowEditEnterRef = refName;
			MarkPropDirty("RowEditEnterRef");
		}); }

		/// <summary>
		/// Event</summary>
		/// <value>EventCallback<IgbGridEditEventArgs>: This event is triggered when a row entered edit mode.</value>
		[Parameter]
		public EventCallback<IgbGridEditEventArgs> RowEditEnter
		{
			get => _rowEditEnter ?? EventCallback<IgbGridEditEventArgs>.Empty;
			set {
				if (!value.Equals(EventCallback<IgbGridEditEventArgs>.Empty)) {
					if (!CompareEventCallbacks<EventCallback<IgbGridEditEventArgs>?>(value, this._rowEditEnter, ref eventCallbacksCache))
					{
						_rowEditEnter = value;
						SetHandler<IgbGridEditEventArgs>(Name, "RowEditEnter", value, args => { } );
						OnRefChanged("RowEditEnter", null, "event:::RowEditEnter", true, false, (refName, oldValue, newValue) => {
							_rowEditEnterRef = refName;
							MarkPropDirty("RowEditEnterRef");
						});
					}
				} else {
					_rowEditEnter = null;
					SetHandler<IgbGridEditEventArgs>(Name, "RowEditEnter", null, null);
					OnRefChanged("RowEditEnter", null, null, true, false, (refName, oldValue, newValue) => {
						_rowEditEnterRef = null;
						MarkPropDirty("RowEditEnterRef");
					});
				}
			}
		}

		/// <summary>
		/// Event</summary>
		/// <value>EventCallback<IgbGridEditEventArgs>: This event is triggered when a row gets edited.</value>
		[Parameter]
		public string RowEditScript { get => _rowEditScript; set => OnRefChanged("RowEdit", null, value, true, false, (refName, oldValue, newValue) => {
			_rowEditRef = refName;
			MarkPropDirty("RowEditRef");
		}); }

		/// <summary>
		/// Event</summary>
		/// <value>EventCallback<IgbGridEditEventArgs>: This event is triggered when a row gets edited.</value>
		[Parameter]
		public EventCallback<IgbGridEditEventArgs> RowEdit
		{
			get => _rowEdit ?? EventCallback<IgbGridEditEventArgs>.Empty;
			set {
				if (!value.Equals(EventCallback<IgbGridEditEventArgs>.Empty)) {
					if (!CompareEventCallbacks<EventCallback<IgbGridEditEventArgs>?>(value, this._rowEdit, ref eventCallbacksCache))
					{
						_rowEdit = value;
						SetHandler<IgbGridEditEventArgs>(Name, "RowEdit", value, args => { } );
						OnRefChanged("RowEdit", null, "event:::RowEdit", true, false, (refName, oldValue, newValue) => {
							_rowEditRef = refName;
							MarkPropDirty("RowEditRef");
						});
					}
				} else {
					_rowEdit = null;
					SetHandler<IgbGridEditEventArgs>(Name, "RowEdit", null, null);
					OnRefChanged("RowEdit", null, null, true, false, (refName, oldValue, newValue) => {
						_rowEditRef = null;
						MarkPropDirty("RowEditRef");
					});
				}
			}
		}

		/// <summary>
		/// Event</summary>
		/// <value>EventCallback<IgbGridEditDoneEventArgs>: This event is triggered when a row edit has finished.</value>
		[Parameter]
		public string RowEditDoneScript { get => _rowEditDoneScript; set => OnRefChanged("RowEditDone", null, value, true, false, (refName, oldValue, newValue) => {
			_rowEditDoneRef = refName;
			MarkPropDirty("RowEditDoneRef");
		}); }

		/// <summary>
		/// Event</summary>
		/// <value>EventCallback<IgbGridEditDoneEventArgs>: This event is triggered when a row edit has finished.</value>
		[Parameter]
		public EventCallback<IgbGridEditDoneEventArgs> RowEditDone
		{
			get => _rowEditDone ?? EventCallback<IgbGridEditDoneEventArgs>.Empty;
			set {
				if (!value.Equals(EventCallback<IgbGridEditDoneEventArgs>.Empty)) {
					if (!CompareEventCallbacks<EventCallback<IgbGridEditDoneEventArgs>?>(value, this._rowEditDone, ref eventCallbacksCache))
					{
						_rowEditDone = value;
						SetHandler<IgbGridEditDoneEventArgs>(Name, "RowEditDone", value, args => { } );
						OnRefChanged("RowEditDone", null, "event:::RowEditDone", true, false, (refName, oldValue, newValue) => {
							_rowEditDoneRef = refName;
							MarkPropDirty("RowEditDoneRef");
						});
					}
				} else {
					_rowEditDone = null;
					SetHandler<IgbGridEditDoneEventArgs>(Name, "RowEditDone", null, null);
					OnRefChanged("RowEditDone", null, null, true, false, (refName, oldValue, newValue) => {
						_rowEditDoneRef = null;
						MarkPropDirty("RowEditDoneRef");
					});
				}
			}
		}

		/// <summary>
		/// Event</summary>
		/// <value>EventCallback<IgbGridEditDoneEventArgs>: This event is triggered when a row exited edit mode.</value>
		[Parameter]
		public string RowEditExitScript { get => _rowEditExitScript; set => OnRefChanged("RowEditExit", null, value, true, false, (refName, oldValue, newValue) => {
			_rowEditExitRef = refName;
			MarkPropDirty("RowEditExitRef");
		}); }

		/// <summary>
		/// Event</summary>
		/// <value>EventCallback<IgbGridEditDoneEventArgs>: This event is triggered when a row exited edit mode.</value>
		[Parameter]
		public EventCallback<IgbGridEditDoneEventArgs> RowEditExit
		{
			get => _rowEditExit ?? EventCallback<IgbGridEditDoneEventArgs>.Empty;
			set {
				if (!value.Equals(EventCallback<IgbGridEditDoneEventArgs>.Empty)) {
					if (!CompareEventCallbacks<EventCallback<IgbGridEditDoneEventArgs>?>(value, this._rowEditExit, ref eventCallbacksCache))
					{
						_rowEditExit = value;
						SetHandler<IgbGridEditDoneEventArgs>(Name, "RowEditExit", value, args => { } );
						OnRefChanged("RowEditExit", null, "event:::RowEditExit", true, false, (refName, oldValue, newValue) => {
							_rowEditExitRef = refName;
							MarkPropDirty("RowEditExitRef");
						});
					}
				} else {
					_rowEditExit = null;
					SetHandler<IgbGridEditDoneEventArgs>(Name, "RowEditExit", null, null);
					OnRefChanged("RowEditExit", null, null, true, false, (refName, oldValue, newValue) => {
						_rowEditExitRef = null;
						MarkPropDirty("RowEditExitRef");
					});
				}
			}
		}

		/// <summary>
		/// Event</summary>
		/// <value>EventCallback<IgbColumnComponentEventArgs>: This event is triggered when a column is initiated.</value>
		[Parameter]
		public string ColumnInitScript { get => _columnInitScript; set => OnRefChanged("ColumnInit", null, value, true, false, (refName, oldValue, newValue) => {
			_columnInitRef = refName;
			MarkPropDirty("ColumnInitRef");
		}); }
    }
}
#pragma warning restore 1591
