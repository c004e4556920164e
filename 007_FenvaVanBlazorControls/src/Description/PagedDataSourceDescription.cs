using System;
using System.Runtime.CompilerServices;
using FenvaVan.Blazor.Controls.Description;
namespace FenvaVan.Blazor.Controls.Description
{

    [DontHide]
    [DontObfuscate]
    public  class PagedDataSourceDescription : LocalDataSourceDescription
    {

        /// <summary>
        /// The type of this component.
        /// </summary>
        public override string Type
        {
            get
            {
                // Only the type name differs from LocalDataSourceDescription. No properties are
                // added.
                return "PagedDataSource";
            }
        }
        
        public PagedDataSourceDescription()
        {
        }
    }
}
