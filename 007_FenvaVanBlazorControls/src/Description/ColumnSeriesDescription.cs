using System;
using System.ComponentModel;
using FenvaVan.Blazor.Controls.Description;
using System.Text.Json;
using System.Runtime.CompilerServices;

namespace FenvaVan.Blazor.Controls.Description
{
    /// <summary>
    /// Chart column series descriptor, adding corner radii and a consolidated position to the
    /// horizontal anchored category series.
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public class ColumnSeriesDescription : HorizontalAnchoredCategorySeriesDescription
    {
        private double _radiusX;
        private double _radiusY;
        private string _consolidatedColumnVerticalPosition;

        #region Type
        public override string Type
        {
            get { return "ColumnSeries"; }
        }
        #endregion

        /// <summary>
        /// RadiusX and RadiusY stay 0 when never set.
        /// </summary>
        [ClientName("radiusX")]
        public double RadiusX
        {
            get { return _radiusX; }
            set
            {
                _radiusX = value;
                MarkDirty("RadiusX");
            }
        }

        [ClientName("radiusY")]
        public double RadiusY
        {
            get { return _radiusY; }
            set
            {
                _radiusY = value;
                MarkDirty("RadiusY");
            }
        }

        /// <summary>
        /// Expected to be one of the names under ConsolidatedColumnVerticalPosition@names in the
        /// metadata.
        /// </summary>
        [ClientName("consolidatedColumnVerticalPosition")]
        public string ConsolidatedColumnVerticalPosition
        {
            get { return _consolidatedColumnVerticalPosition; }
            set
            {
                _consolidatedColumnVerticalPosition = value;
                MarkDirty("ConsolidatedColumnVerticalPosition");
            }
        }

    }
}
