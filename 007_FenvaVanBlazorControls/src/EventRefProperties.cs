namespace FenvaVan.Blazor.Controls
{
    // The "...Ref" properties that the components' setters mark dirty and their serializers read:
    // the reference name the browser side raises an event or finds a template or object through.
    public partial class IgbDataSourceSummaryDescription
    {
        /// <summary>The reference name the browser side uses for ProvideCalculator.</summary>
        public string ProvideCalculatorRef
        {
            get => _provideCalculatorRef;
            set
            {
                if (_provideCalculatorRef != value || !IsPropDirty("ProvideCalculatorRef")) { MarkPropDirty("ProvideCalculatorRef"); }
                _provideCalculatorRef = value;
            }
        }
    }

    public partial class IgbTileManager
    {
        /// <summary>The reference name the browser side uses for TileDragCancel.</summary>
        public string TileDragCancelRef
        {
            get => _tileDragCancelRef;
            set
            {
                if (_tileDragCancelRef != value || !IsPropDirty("TileDragCancelRef")) { MarkPropDirty("TileDragCancelRef"); }
                _tileDragCancelRef = value;
            }
        }

        /// <summary>The reference name the browser side uses for TileDragEnd.</summary>
        public string TileDragEndRef
        {
            get => _tileDragEndRef;
            set
            {
                if (_tileDragEndRef != value || !IsPropDirty("TileDragEndRef")) { MarkPropDirty("TileDragEndRef"); }
                _tileDragEndRef = value;
            }
        }

        /// <summary>The reference name the browser side uses for TileDragStart.</summary>
        public string TileDragStartRef
        {
            get => _tileDragStartRef;
            set
            {
                if (_tileDragStartRef != value || !IsPropDirty("TileDragStartRef")) { MarkPropDirty("TileDragStartRef"); }
                _tileDragStartRef = value;
            }
        }

        /// <summary>The reference name the browser side uses for TileFullscreen.</summary>
        public string TileFullscreenRef
        {
            get => _tileFullscreenRef;
            set
            {
                if (_tileFullscreenRef != value || !IsPropDirty("TileFullscreenRef")) { MarkPropDirty("TileFullscreenRef"); }
                _tileFullscreenRef = value;
            }
        }

        /// <summary>The reference name the browser side uses for TileMaximize.</summary>
        public string TileMaximizeRef
        {
            get => _tileMaximizeRef;
            set
            {
                if (_tileMaximizeRef != value || !IsPropDirty("TileMaximizeRef")) { MarkPropDirty("TileMaximizeRef"); }
                _tileMaximizeRef = value;
            }
        }

        /// <summary>The reference name the browser side uses for TileResizeCancel.</summary>
        public string TileResizeCancelRef
        {
            get => _tileResizeCancelRef;
            set
            {
                if (_tileResizeCancelRef != value || !IsPropDirty("TileResizeCancelRef")) { MarkPropDirty("TileResizeCancelRef"); }
                _tileResizeCancelRef = value;
            }
        }

        /// <summary>The reference name the browser side uses for TileResizeEnd.</summary>
        public string TileResizeEndRef
        {
            get => _tileResizeEndRef;
            set
            {
                if (_tileResizeEndRef != value || !IsPropDirty("TileResizeEndRef")) { MarkPropDirty("TileResizeEndRef"); }
                _tileResizeEndRef = value;
            }
        }

        /// <summary>The reference name the browser side uses for TileResizeStart.</summary>
        public string TileResizeStartRef
        {
            get => _tileResizeStartRef;
            set
            {
                if (_tileResizeStartRef != value || !IsPropDirty("TileResizeStartRef")) { MarkPropDirty("TileResizeStartRef"); }
                _tileResizeStartRef = value;
            }
        }
    }

    public partial class IgbRowIsland
    {
        /// <summary>The reference name the browser side uses for AddRowEmptyTemplate.</summary>
        public string AddRowEmptyTemplateRef
        {
            get => _addRowEmptyTemplateRef;
            set
            {
                if (_addRowEmptyTemplateRef != value || !IsPropDirty("AddRowEmptyTemplateRef")) { MarkPropDirty("AddRowEmptyTemplateRef"); }
                _addRowEmptyTemplateRef = value;
            }
        }

        /// <summary>The reference name the browser side uses for ColumnMovingEnd.</summary>
        public string ColumnMovingEndRef
        {
            get => _columnMovingEndRef;
            set
            {
                if (_columnMovingEndRef != value || !IsPropDirty("ColumnMovingEndRef")) { MarkPropDirty("ColumnMovingEndRef"); }
                _columnMovingEndRef = value;
            }
        }

        /// <summary>The reference name the browser side uses for ColumnMoving.</summary>
        public string ColumnMovingRef
        {
            get => _columnMovingRef;
            set
            {
                if (_columnMovingRef != value || !IsPropDirty("ColumnMovingRef")) { MarkPropDirty("ColumnMovingRef"); }
                _columnMovingRef = value;
            }
        }

        /// <summary>The reference name the browser side uses for ColumnMovingStart.</summary>
        public string ColumnMovingStartRef
        {
            get => _columnMovingStartRef;
            set
            {
                if (_columnMovingStartRef != value || !IsPropDirty("ColumnMovingStartRef")) { MarkPropDirty("ColumnMovingStartRef"); }
                _columnMovingStartRef = value;
            }
        }

        /// <summary>The reference name the browser side uses for ColumnResized.</summary>
        public string ColumnResizedRef
        {
            get => _columnResizedRef;
            set
            {
                if (_columnResizedRef != value || !IsPropDirty("ColumnResizedRef")) { MarkPropDirty("ColumnResizedRef"); }
                _columnResizedRef = value;
            }
        }

        /// <summary>The reference name the browser side uses for ColumnVisibilityChanged.</summary>
        public string ColumnVisibilityChangedRef
        {
            get => _columnVisibilityChangedRef;
            set
            {
                if (_columnVisibilityChangedRef != value || !IsPropDirty("ColumnVisibilityChangedRef")) { MarkPropDirty("ColumnVisibilityChangedRef"); }
                _columnVisibilityChangedRef = value;
            }
        }

        /// <summary>The reference name the browser side uses for ColumnVisibilityChanging.</summary>
        public string ColumnVisibilityChangingRef
        {
            get => _columnVisibilityChangingRef;
            set
            {
                if (_columnVisibilityChangingRef != value || !IsPropDirty("ColumnVisibilityChangingRef")) { MarkPropDirty("ColumnVisibilityChangingRef"); }
                _columnVisibilityChangingRef = value;
            }
        }

        /// <summary>The reference name the browser side uses for ContextMenu.</summary>
        public string ContextMenuRef
        {
            get => _contextMenuRef;
            set
            {
                if (_contextMenuRef != value || !IsPropDirty("ContextMenuRef")) { MarkPropDirty("ContextMenuRef"); }
                _contextMenuRef = value;
            }
        }

        /// <summary>The reference name the browser side uses for DataChanged.</summary>
        public string DataChangedRef
        {
            get => _dataChangedRef;
            set
            {
                if (_dataChangedRef != value || !IsPropDirty("DataChangedRef")) { MarkPropDirty("DataChangedRef"); }
                _dataChangedRef = value;
            }
        }

        /// <summary>The reference name the browser side uses for DataChanging.</summary>
        public string DataChangingRef
        {
            get => _dataChangingRef;
            set
            {
                if (_dataChangingRef != value || !IsPropDirty("DataChangingRef")) { MarkPropDirty("DataChangingRef"); }
                _dataChangingRef = value;
            }
        }

        /// <summary>The reference name the browser side uses for DoubleClick.</summary>
        public string DoubleClickRef
        {
            get => _doubleClickRef;
            set
            {
                if (_doubleClickRef != value || !IsPropDirty("DoubleClickRef")) { MarkPropDirty("DoubleClickRef"); }
                _doubleClickRef = value;
            }
        }

        /// <summary>The reference name the browser side uses for DragGhostCustomTemplate.</summary>
        public string DragGhostCustomTemplateRef
        {
            get => _dragGhostCustomTemplateRef;
            set
            {
                if (_dragGhostCustomTemplateRef != value || !IsPropDirty("DragGhostCustomTemplateRef")) { MarkPropDirty("DragGhostCustomTemplateRef"); }
                _dragGhostCustomTemplateRef = value;
            }
        }

        /// <summary>The reference name the browser side uses for EmptyGridTemplate.</summary>
        public string EmptyGridTemplateRef
        {
            get => _emptyGridTemplateRef;
            set
            {
                if (_emptyGridTemplateRef != value || !IsPropDirty("EmptyGridTemplateRef")) { MarkPropDirty("EmptyGridTemplateRef"); }
                _emptyGridTemplateRef = value;
            }
        }

        /// <summary>The reference name the browser side uses for ExcelStyleHeaderIconTemplate.</summary>
        public string ExcelStyleHeaderIconTemplateRef
        {
            get => _excelStyleHeaderIconTemplateRef;
            set
            {
                if (_excelStyleHeaderIconTemplateRef != value || !IsPropDirty("ExcelStyleHeaderIconTemplateRef")) { MarkPropDirty("ExcelStyleHeaderIconTemplateRef"); }
                _excelStyleHeaderIconTemplateRef = value;
            }
        }

        /// <summary>The reference name the browser side uses for GridKeydown.</summary>
        public string GridKeydownRef
        {
            get => _gridKeydownRef;
            set
            {
                if (_gridKeydownRef != value || !IsPropDirty("GridKeydownRef")) { MarkPropDirty("GridKeydownRef"); }
                _gridKeydownRef = value;
            }
        }

        /// <summary>The reference name the browser side uses for HeaderCollapsedIndicatorTemplate.</summary>
        public string HeaderCollapsedIndicatorTemplateRef
        {
            get => _headerCollapsedIndicatorTemplateRef;
            set
            {
                if (_headerCollapsedIndicatorTemplateRef != value || !IsPropDirty("HeaderCollapsedIndicatorTemplateRef")) { MarkPropDirty("HeaderCollapsedIndicatorTemplateRef"); }
                _headerCollapsedIndicatorTemplateRef = value;
            }
        }

        /// <summary>The reference name the browser side uses for HeaderExpandedIndicatorTemplate.</summary>
        public string HeaderExpandedIndicatorTemplateRef
        {
            get => _headerExpandedIndicatorTemplateRef;
            set
            {
                if (_headerExpandedIndicatorTemplateRef != value || !IsPropDirty("HeaderExpandedIndicatorTemplateRef")) { MarkPropDirty("HeaderExpandedIndicatorTemplateRef"); }
                _headerExpandedIndicatorTemplateRef = value;
            }
        }

        /// <summary>The reference name the browser side uses for LoadingGridTemplate.</summary>
        public string LoadingGridTemplateRef
        {
            get => _loadingGridTemplateRef;
            set
            {
                if (_loadingGridTemplateRef != value || !IsPropDirty("LoadingGridTemplateRef")) { MarkPropDirty("LoadingGridTemplateRef"); }
                _loadingGridTemplateRef = value;
            }
        }

        /// <summary>The reference name the browser side uses for Rendered.</summary>
        public string RenderedRef
        {
            get => _renderedRef;
            set
            {
                if (_renderedRef != value || !IsPropDirty("RenderedRef")) { MarkPropDirty("RenderedRef"); }
                _renderedRef = value;
            }
        }

        /// <summary>The reference name the browser side uses for RowAdd.</summary>
        public string RowAddRef
        {
            get => _rowAddRef;
            set
            {
                if (_rowAddRef != value || !IsPropDirty("RowAddRef")) { MarkPropDirty("RowAddRef"); }
                _rowAddRef = value;
            }
        }

        /// <summary>The reference name the browser side uses for RowAddTextTemplate.</summary>
        public string RowAddTextTemplateRef
        {
            get => _rowAddTextTemplateRef;
            set
            {
                if (_rowAddTextTemplateRef != value || !IsPropDirty("RowAddTextTemplateRef")) { MarkPropDirty("RowAddTextTemplateRef"); }
                _rowAddTextTemplateRef = value;
            }
        }

        /// <summary>The reference name the browser side uses for RowClasses.</summary>
        public string RowClassesRef
        {
            get => _rowClassesRef;
            set
            {
                if (_rowClassesRef != value || !IsPropDirty("RowClassesRef")) { MarkPropDirty("RowClassesRef"); }
                _rowClassesRef = value;
            }
        }

        /// <summary>The reference name the browser side uses for RowCollapsedIndicatorTemplate.</summary>
        public string RowCollapsedIndicatorTemplateRef
        {
            get => _rowCollapsedIndicatorTemplateRef;
            set
            {
                if (_rowCollapsedIndicatorTemplateRef != value || !IsPropDirty("RowCollapsedIndicatorTemplateRef")) { MarkPropDirty("RowCollapsedIndicatorTemplateRef"); }
                _rowCollapsedIndicatorTemplateRef = value;
            }
        }

        /// <summary>The reference name the browser side uses for RowDelete.</summary>
        public string RowDeleteRef
        {
            get => _rowDeleteRef;
            set
            {
                if (_rowDeleteRef != value || !IsPropDirty("RowDeleteRef")) { MarkPropDirty("RowDeleteRef"); }
                _rowDeleteRef = value;
            }
        }

        /// <summary>The reference name the browser side uses for RowDragStart.</summary>
        public string RowDragStartRef
        {
            get => _rowDragStartRef;
            set
            {
                if (_rowDragStartRef != value || !IsPropDirty("RowDragStartRef")) { MarkPropDirty("RowDragStartRef"); }
                _rowDragStartRef = value;
            }
        }

        /// <summary>The reference name the browser side uses for RowEditActionsTemplate.</summary>
        public string RowEditActionsTemplateRef
        {
            get => _rowEditActionsTemplateRef;
            set
            {
                if (_rowEditActionsTemplateRef != value || !IsPropDirty("RowEditActionsTemplateRef")) { MarkPropDirty("RowEditActionsTemplateRef"); }
                _rowEditActionsTemplateRef = value;
            }
        }

        /// <summary>The reference name the browser side uses for RowEditTextTemplate.</summary>
        public string RowEditTextTemplateRef
        {
            get => _rowEditTextTemplateRef;
            set
            {
                if (_rowEditTextTemplateRef != value || !IsPropDirty("RowEditTextTemplateRef")) { MarkPropDirty("RowEditTextTemplateRef"); }
                _rowEditTextTemplateRef = value;
            }
        }

        /// <summary>The reference name the browser side uses for RowExpandedIndicatorTemplate.</summary>
        public string RowExpandedIndicatorTemplateRef
        {
            get => _rowExpandedIndicatorTemplateRef;
            set
            {
                if (_rowExpandedIndicatorTemplateRef != value || !IsPropDirty("RowExpandedIndicatorTemplateRef")) { MarkPropDirty("RowExpandedIndicatorTemplateRef"); }
                _rowExpandedIndicatorTemplateRef = value;
            }
        }

        /// <summary>The reference name the browser side uses for RowStyles.</summary>
        public string RowStylesRef
        {
            get => _rowStylesRef;
            set
            {
                if (_rowStylesRef != value || !IsPropDirty("RowStylesRef")) { MarkPropDirty("RowStylesRef"); }
                _rowStylesRef = value;
            }
        }

        /// <summary>The reference name the browser side uses for SortAscendingHeaderIconTemplate.</summary>
        public string SortAscendingHeaderIconTemplateRef
        {
            get => _sortAscendingHeaderIconTemplateRef;
            set
            {
                if (_sortAscendingHeaderIconTemplateRef != value || !IsPropDirty("SortAscendingHeaderIconTemplateRef")) { MarkPropDirty("SortAscendingHeaderIconTemplateRef"); }
                _sortAscendingHeaderIconTemplateRef = value;
            }
        }

        /// <summary>The reference name the browser side uses for SortDescendingHeaderIconTemplate.</summary>
        public string SortDescendingHeaderIconTemplateRef
        {
            get => _sortDescendingHeaderIconTemplateRef;
            set
            {
                if (_sortDescendingHeaderIconTemplateRef != value || !IsPropDirty("SortDescendingHeaderIconTemplateRef")) { MarkPropDirty("SortDescendingHeaderIconTemplateRef"); }
                _sortDescendingHeaderIconTemplateRef = value;
            }
        }

        /// <summary>The reference name the browser side uses for SortHeaderIconTemplate.</summary>
        public string SortHeaderIconTemplateRef
        {
            get => _sortHeaderIconTemplateRef;
            set
            {
                if (_sortHeaderIconTemplateRef != value || !IsPropDirty("SortHeaderIconTemplateRef")) { MarkPropDirty("SortHeaderIconTemplateRef"); }
                _sortHeaderIconTemplateRef = value;
            }
        }
    }

    public partial class IgbRowSelectionEventArgsDetail
    {
        /// <summary>The reference name the browser side uses for Added.</summary>
        public string AddedRef
        {
            get => _addedRef;
            set
            {
                if (_addedRef != value || !IsPropDirty("AddedRef")) { MarkPropDirty("AddedRef"); }
                _addedRef = value;
            }
        }

        /// <summary>The reference name the browser side uses for NewSelection.</summary>
        public string NewSelectionRef
        {
            get => _newSelectionRef;
            set
            {
                if (_newSelectionRef != value || !IsPropDirty("NewSelectionRef")) { MarkPropDirty("NewSelectionRef"); }
                _newSelectionRef = value;
            }
        }

        /// <summary>The reference name the browser side uses for OldSelection.</summary>
        public string OldSelectionRef
        {
            get => _oldSelectionRef;
            set
            {
                if (_oldSelectionRef != value || !IsPropDirty("OldSelectionRef")) { MarkPropDirty("OldSelectionRef"); }
                _oldSelectionRef = value;
            }
        }

        /// <summary>The reference name the browser side uses for Removed.</summary>
        public string RemovedRef
        {
            get => _removedRef;
            set
            {
                if (_removedRef != value || !IsPropDirty("RemovedRef")) { MarkPropDirty("RemovedRef"); }
                _removedRef = value;
            }
        }
    }

    public partial class IgbGridFilterDialogViewModelRow
    {
        /// <summary>The reference name the browser side uses for Operand1.</summary>
        public string Operand1Ref
        {
            get => _operand1Ref;
            set
            {
                if (_operand1Ref != value || !IsPropDirty("Operand1Ref")) { MarkPropDirty("Operand1Ref"); }
                _operand1Ref = value;
            }
        }

        /// <summary>The reference name the browser side uses for Operand2.</summary>
        public string Operand2Ref
        {
            get => _operand2Ref;
            set
            {
                if (_operand2Ref != value || !IsPropDirty("Operand2Ref")) { MarkPropDirty("Operand2Ref"); }
                _operand2Ref = value;
            }
        }
    }

    public partial class IgbDomainChartSeriesPointerEventArgs
    {
        /// <summary>The reference name the browser side uses for Item.</summary>
        public string ItemRef
        {
            get => _itemRef;
            set
            {
                if (_itemRef != value || !IsPropDirty("ItemRef")) { MarkPropDirty("ItemRef"); }
                _itemRef = value;
            }
        }
    }

    public partial class IgbDataSourceSpecialRow
    {
        /// <summary>The reference name the browser side uses for SectionValues.</summary>
        public string SectionValuesRef
        {
            get => _sectionValuesRef;
            set
            {
                if (_sectionValuesRef != value || !IsPropDirty("SectionValuesRef")) { MarkPropDirty("SectionValuesRef"); }
                _sectionValuesRef = value;
            }
        }

        /// <summary>The reference name the browser side uses for Values.</summary>
        public string ValuesRef
        {
            get => _valuesRef;
            set
            {
                if (_valuesRef != value || !IsPropDirty("ValuesRef")) { MarkPropDirty("ValuesRef"); }
                _valuesRef = value;
            }
        }
    }
    public partial class IgbGeographicMapImagery
    {
        /// <summary>The reference name the browser side uses for CancellingImage.</summary>
        public string CancellingImageRef
        {
            get => _cancellingImageRef;
            set
            {
                if (_cancellingImageRef != value || !IsPropDirty("CancellingImageRef")) { MarkPropDirty("CancellingImageRef"); }
                _cancellingImageRef = value;
            }
        }

        /// <summary>The reference name the browser side uses for DownloadingImage.</summary>
        public string DownloadingImageRef
        {
            get => _downloadingImageRef;
            set
            {
                if (_downloadingImageRef != value || !IsPropDirty("DownloadingImageRef")) { MarkPropDirty("DownloadingImageRef"); }
                _downloadingImageRef = value;
            }
        }

        /// <summary>The reference name the browser side uses for ImageTilesReady.</summary>
        public string ImageTilesReadyRef
        {
            get => _imageTilesReadyRef;
            set
            {
                if (_imageTilesReadyRef != value || !IsPropDirty("ImageTilesReadyRef")) { MarkPropDirty("ImageTilesReadyRef"); }
                _imageTilesReadyRef = value;
            }
        }

        /// <summary>The reference name the browser side uses for ImagesChanged.</summary>
        public string ImagesChangedRef
        {
            get => _imagesChangedRef;
            set
            {
                if (_imagesChangedRef != value || !IsPropDirty("ImagesChangedRef")) { MarkPropDirty("ImagesChangedRef"); }
                _imagesChangedRef = value;
            }
        }
    }

    public partial class IgbGeographicMapSeriesHost
    {
        /// <summary>The reference name the browser side uses for CoercionMethods.</summary>
        public string CoercionMethodsRef
        {
            get => _coercionMethodsRef;
            set
            {
                if (_coercionMethodsRef != value || !IsPropDirty("CoercionMethodsRef")) { MarkPropDirty("CoercionMethodsRef"); }
                _coercionMethodsRef = value;
            }
        }
    }
}
