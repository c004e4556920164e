using System;
using System.ComponentModel;
using FenvaVan.Blazor.Controls.Description;
using System.Text.Json;
using System.Runtime.CompilerServices;

namespace FenvaVan.Blazor.Controls.Description
{
    /// <summary>
    /// Describes setting one named property on one named column to a referenced value.
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public class ColumnPropertySetterDescription : Description
    {
        private string _columnName;
        private string _propertyName;
        private string _valueRef;

        #region Type
        public virtual string Type
        {
            get { return "ColumnPropertySetter"; }
        }
        #endregion

        [ClientName("columnName")]
        public string ColumnName
        {
            get { return _columnName; }
            set
            {
                _columnName = value;
                MarkDirty("ColumnName");
            }
        }

        [ClientName("propertyName")]
        public string PropertyName
        {
            get { return _propertyName; }
            set
            {
                _propertyName = value;
                MarkDirty("PropertyName");
            }
        }

        /// <summary>
        /// Holds a reference rather than the value itself; the metadata types it as a DataRef,
        /// exposed as Value on the w and wf platforms.
        /// </summary>
        [ClientName("valueRef")]
        public string ValueRef
        {
            get { return _valueRef; }
            set
            {
                _valueRef = value;
                MarkDirty("ValueRef");
            }
        }

    }
}
