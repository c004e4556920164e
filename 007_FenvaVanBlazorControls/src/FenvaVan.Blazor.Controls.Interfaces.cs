namespace FenvaVan.Blazor.Controls {
    /// <summary>
    /// Every callback names its ref. Item callbacks also pass the data source, and all of them
    /// except clear pass the index.
    /// </summary>
    internal interface RefSink {
        void OnRefChanged ( string refName, object refValue ) ;
        void OnRefNotifyInsertItem ( IJSDataSource dataSource, string refName, int index, object refItem  ) ;
        void OnRefNotifyRemoveItem ( IJSDataSource dataSource, string refName, int index, object oldItem  ) ;
        void OnRefNotifyClearItems ( IJSDataSource dataSource, string refName, object refValue ) ;
        void OnRefNotifySetItem ( IJSDataSource dataSource, string refName, int index, object oldItem, object newItem  ) ;
        void OnRefNotifyUpdateItem ( IJSDataSource dataSource, string refName, int index, object refItem, bool syncDataOnly  ) ;
    }
}
