using System;
using System.ComponentModel;
using FenvaVan.Blazor.Controls.Description;
using System.Text.Json;
using System.Runtime.CompilerServices;

namespace FenvaVan.Blazor.Controls.Description
{
    /// <summary>
    /// Width setting: a Value, a MinimumWidth, and whether the width is star-sized.
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public class ColumnWidthDescription : Description
    {
        private bool _isStarSized;
        private double _value;
        private double _minimumWidth;

        #region Type
        public virtual string Type
        {
            get { return "ColumnWidth"; }
        }
        #endregion

        [ClientName("isStarSized")]
        public bool IsStarSized
        {
            get { return _isStarSized; }
            set
            {
                _isStarSized = value;
                MarkDirty("IsStarSized");
            }
        }

        /// <summary>
        /// Stays 0 until set; only the dirty mark tells an explicit 0 from an unset value.
        /// </summary>
        [ClientName("value")]
        public double Value
        {
            get { return _value; }
            set
            {
                _value = value;
                MarkDirty("Value");
            }
        }

        [ClientName("minimumWidth")]
        public double MinimumWidth
        {
            get { return _minimumWidth; }
            set
            {
                _minimumWidth = value;
                MarkDirty("MinimumWidth");
            }
        }

        /// <summary>
        /// Matched by the "__marshalByValue" metadata key; the alias equals the Type name.
        /// </summary>
        [DontObfuscate]
        private static bool __marshalByValue = true;
        [DontObfuscate]
        private static string __marshalByValueAlias = "ColumnWidth";
    }
}
