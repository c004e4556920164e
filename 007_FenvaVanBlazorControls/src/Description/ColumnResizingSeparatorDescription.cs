using System;
using System.ComponentModel;
using FenvaVan.Blazor.Controls.Description;
using System.Text.Json;
using System.Runtime.CompilerServices;

namespace FenvaVan.Blazor.Controls.Description
{
    /// <summary>
    /// Same shape as the moving separator: opacity values on top of the DefinitionBase properties.
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public class ColumnResizingSeparatorDescription : DefinitionBaseDescription
    {
        private double _actualOpacity;
        private double _opacity;

        #region Type
        /// <summary>
        /// Must match the "ColumnResizingSeparator" key in the metadata registration.
        /// </summary>
        public override string Type
        {
            get { return "ColumnResizingSeparator"; }
        }
        #endregion

        [ClientName("actualOpacity")]
        public double ActualOpacity
        {
            get { return _actualOpacity; }
            set
            {
                _actualOpacity = value;
                MarkDirty("ActualOpacity");
            }
        }

        [ClientName("opacity")]
        public double Opacity
        {
            get { return _opacity; }
            set
            {
                _opacity = value;
                MarkDirty("Opacity");
            }
        }

    }
}
