using System;
using System.Runtime.CompilerServices;
using FenvaVan.Blazor.Controls.Description;
namespace FenvaVan.Blazor.Controls.Description
{

    [DontHide]
    [DontObfuscate]
    public  class PageChangedEventArgsDescription : Description
    {

        /// <summary>
        /// Page starts at 0 and DataRef at null until a setter runs.
        /// </summary>
        private int _page;
        private string _dataRef;

        /// <summary>
        /// The type of this component.
        /// </summary>
        public virtual string Type
        {
            get
            {
                // Must equal the key that PageChangedEventArgsDescriptionMetadata.Register uses
                // for the factory and the metadata.
                return "PageChangedEventArgs";
            }
        }
        
        public PageChangedEventArgsDescription()
        {
        }
        
        /// <summary>
        /// Gets the current page of the changed PagingState.
        /// </summary>
        [ClientName("page")]
        public int Page
        {
            get
            {
                return _page;
            }
            set
            {
                _page = value;
                MarkDirty("Page");
            }
        }
        
        /// <summary>
        /// Gets or sets the data object which is attached to the event of the component.
        /// </summary>
        [ClientName("dataRef")]
        public string DataRef
        {
            get
            {
                return _dataRef;
            }
            set
            {
                // A reference string, not the data itself. The metadata types it as a DataRef over
                // Data.
                _dataRef = value;
                MarkDirty("DataRef");
            }
        }
    }
}
