namespace FenvaVan.Blazor.Controls.Description
{
    using System;
    using System.Runtime.CompilerServices;
    /// <summary>
    /// Provides information about changes to an item source data schema and allows that schema to be replaced.
    /// </summary>
    [DontObfuscate]
    [DontHide]
    public class DataSourceDataProviderSchemaChangedEventArgsDescription : Description
    {
        /// <summary>
        /// Gets the string value that can be used to identify this JavaScript class.
        /// </summary>
        public virtual string Type
        {
            // This description defines no settings. Its name must equal the key in the metadata
            // class's Register.
            get
            {
                return @"DataSourceDataProviderSchemaChangedEventArgs";
            }
        }

    }
}
