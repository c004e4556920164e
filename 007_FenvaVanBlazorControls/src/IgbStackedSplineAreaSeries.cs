using System;
using System.Text.Json;
using Microsoft.AspNetCore.Components;
using Microsoft.JSInterop;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Stacked series whose only own setting is IsSplineShapePartOfRange. Everything else comes
    /// from IgbHorizontalStackedSeriesBase.
    /// </summary>
    public class IgbStackedSplineAreaSeries : IgbHorizontalStackedSeriesBase
    {
        #region Members

        private bool _isSplineShapePartOfRange;

        #endregion Members

        #region Properties

        public override string Type => "StackedSplineAreaSeries";

        /// <summary>
        /// Registers the browser module only when no load was requested yet for this runtime, so
        /// repeated calls do not request it twice.
        /// </summary>
        protected override void EnsureModulesLoaded()
        {
            if (!IgbStackedSplineAreaSeriesModule.IsLoadRequested(IgBlazor)) { IgbStackedSplineAreaSeriesModule.Register(IgBlazor); };
        }

        [Parameter]
        public bool IsSplineShapePartOfRange
        {
            get
            {
                return _isSplineShapePartOfRange;
            }
            set
            {
                if (_isSplineShapePartOfRange != value || !IsPropDirty(nameof(IsSplineShapePartOfRange))) { MarkPropDirty(nameof(IsSplineShapePartOfRange)); };
                _isSplineShapePartOfRange = value;
            }
        }

        #endregion Properties

        #region Methods

        public IgbStackedSplineAreaSeries() : base()
        {
        }

        public override object? FindByName(string name)
        {
            var result = base.FindByName(name);
            if (result is not null) { return result; }
            return null;
        }

        internal override void SerializeCore(RendererSerializer ser)
        {
            base.SerializeCore(ser);
            // Sent after the base properties, and only once the property has been assigned.
            if (IsPropDirty(nameof(IsSplineShapePartOfRange))) { ser.AddBooleanProp("isSplineShapePartOfRange", this._isSplineShapePartOfRange); }
        }

        #endregion Methods
    }
}
