using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace FenvaVan.Blazor.Controls.Description
{
    /// <summary>
    /// Event argument for a failed filter-string parse. It carries the property name and the error
    /// text.
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public class FilterStringErrorsParsingEventArgsDescription : Description
    {
        public virtual string Type
        {
            get
            {
                return "FilterStringErrorsParsingEventArgs";
            }
        }
        public FilterStringErrorsParsingEventArgsDescription()
        {
        }
        private string _propertyName;
        [ClientName("propertyName")]
        public string PropertyName
        {
            get
            {
                return _propertyName;
            }
            set
            {
                _propertyName = value;
                MarkDirty("PropertyName");
            }
        }
        /// <summary>
        /// Errors is a single string rather than a collection, and it stays null until assigned.
        /// </summary>
        private string _errors;
        [ClientName("errors")]
        public string Errors
        {
            get
            {
                return _errors;
            }
            set
            {
                _errors = value;
                MarkDirty("Errors");
            }
        }
    }
}
