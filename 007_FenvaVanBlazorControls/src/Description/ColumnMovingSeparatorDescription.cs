using System;
using System.ComponentModel;
using FenvaVan.Blazor.Controls.Description;
using System.Text.Json;
using System.Runtime.CompilerServices;

namespace FenvaVan.Blazor.Controls.Description
{
    [DontHide]
    [DontObfuscate]
    public partial class ColumnMovingSeparatorDescription : DefinitionBaseDescription
    {
        private double _actualOpacity;
        private double _opacity;

        #region Type
        /// <summary>
        /// Must equal the key used by ColumnMovingSeparatorDescriptionMetadata.Register, which maps
        /// this name to the constructor and the property metadata.
        /// </summary>
        public override string Type
        {
            get { return "ColumnMovingSeparator"; }
        }
        #endregion

        [ClientName("actualOpacity")]
        public double ActualOpacity
        {
            get { return _actualOpacity; }
            // Every assignment marks the property dirty, even when the value is unchanged.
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
