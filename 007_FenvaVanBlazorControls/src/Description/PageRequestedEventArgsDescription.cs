using System;
using System.Runtime.CompilerServices;
using FenvaVan.Blazor.Controls.Description;
namespace FenvaVan.Blazor.Controls.Description
{

    /// <summary>
    /// A model object that describes the a requested page by the IgbDataGrid.
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public  class PageRequestedEventArgsDescription : Description
    {

        /// <summary>
        /// Every field is an int or a bool, so they default to 0 or false. A zero id or index
        /// cannot be told apart from an unset one.
        /// </summary>
        private bool _isSchemaRequest;
        private int _requestId;
        private int _dataSourceId;
        private int _pageIndex;
        private int _pageSize;

        /// <summary>
        /// The type of this component.
        /// </summary>
        public virtual string Type
        {
            get
            {
                // The type name this description reports.
                return "PageRequestedEventArgs";
            }
        }
        
        public PageRequestedEventArgsDescription()
        {
        }
        
        /// <summary>
        /// Gets a flag whether we request a page or an entire schema
        /// </summary>
        [ClientName("isSchemaRequest")]
        public bool IsSchemaRequest
        {
            get
            {
                return _isSchemaRequest;
            }
            set
            {
                _isSchemaRequest = value;
                MarkDirty("IsSchemaRequest");
            }
        }
        
        /// <summary>
        /// Gets the ID of the request. This value the same as the one returned on the last call to requestData()
        /// </summary>
        [ClientName("requestId")]
        public int RequestId
        {
            get
            {
                return _requestId;
            }
            set
            {
                // Stored as given. Nothing here compares it with an earlier request.
                _requestId = value;
                MarkDirty("RequestId");
            }
        }
        
        /// <summary>
        /// Gets the ID of the data source, that the page is requested to
        /// </summary>
        [ClientName("dataSourceId")]
        public int DataSourceId
        {
            get
            {
                return _dataSourceId;
            }
            set
            {
                // A plain int. Nothing here relates it to RequestId.
                _dataSourceId = value;
                MarkDirty("DataSourceId");
            }
        }
        
        /// <summary>
        /// Gets the index number of the requested page
        /// </summary>
        [ClientName("pageIndex")]
        public int PageIndex
        {
            get
            {
                return _pageIndex;
            }
            set
            {
                // PageIndex and PageSize are stored as given. No check for negative or zero values
                // happens here.
                _pageIndex = value;
                MarkDirty("PageIndex");
            }
        }
        
        /// <summary>
        /// Gets the number of the items per page
        /// </summary>
        [ClientName("pageSize")]
        public int PageSize
        {
            get
            {
                return _pageSize;
            }
            set
            {
                _pageSize = value;
                MarkDirty("PageSize");
            }
        }
    }
}
