using System;
using Microsoft.JSInterop;
using System.Text.Json.Serialization;
using System.Text.Json;

namespace FenvaVan.Blazor.Controls
{
    public interface DataSourceLocalDataProvider
    {

        #region Properties

        /// <summary>
        /// [For internal use only]
        /// </summary>
        System.Object? DataSource
        {
            // This is typed object rather than the DataSource interface of the same name, and it
            // is nullable, so any object or null can be assigned.
            get;
            set;
        }

        #endregion
    }
}
