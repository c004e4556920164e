namespace FenvaVan.Blazor.Controls
{
    using System.Collections.Generic;
    using Microsoft.AspNetCore.Components;
    /// <summary>
    /// Specifies the cell information for a summary cell.
    /// </summary>
    public class IgbDataLegendSummaryEventArgs : BaseRendererElement
    {
        /// <summary>
        /// Gets the string type descriptor for the object.
        /// </summary>
        public override string Type => "DataLegendSummaryEventArgs";

        public IgbDataLegendSummaryEventArgs() : base() {}

        #region Properties

        private double[] _columnValues;
        /// <summary>
        /// The value of the summary, in series index order.
        /// </summary>
        [Parameter]
        public double[] ColumnValues
        {
            get => _columnValues;
            set
            {
                // Arrays compare by reference. A new array with equal contents counts as a change.
                // Editing elements of the current array in place never calls this setter, so that
                // alone does not mark the property dirty.
                if (_columnValues != value || !IsPropDirty(nameof(ColumnValues)))
                {
                    MarkPropDirty(nameof(ColumnValues));
                }
                _columnValues = value;
            }
        }

        private string _columnMemberPath;
        /// <summary>
        /// The summary's member path as defined on the associated <see cref="IgbDataLegendColumn"/>.
        /// </summary>
        [Parameter]
        public string ColumnMemberPath
        {
            get => _columnMemberPath;
            set
            {
                if (_columnMemberPath != value || !IsPropDirty(nameof(ColumnMemberPath)))
                {
                    MarkPropDirty(nameof(ColumnMemberPath));
                }
                _columnMemberPath = value;
            }
        }

        private double _summaryValue;
        /// <summary>
        /// The summary value for the particular column.
        /// </summary>
        [Parameter]
        public double SummaryValue
        {
            get => _summaryValue;
            set
            {
                // NaN never equals itself, so assigning NaN always takes the re-mark branch. The
                // property ends up dirty either way.
                if (_summaryValue != value || !IsPropDirty(nameof(SummaryValue)))
                {
                    MarkPropDirty(nameof(SummaryValue));
                }
                _summaryValue = value;
            }
        }

        private string _summaryUnits;
        /// <summary>
        /// The units in which the summary value is measured.
        /// </summary>
        [Parameter]
        public string SummaryUnits
        {
            get => _summaryUnits;
            set
            {
                if (_summaryUnits != value || !IsPropDirty(nameof(SummaryUnits)))
                {
                    MarkPropDirty(nameof(SummaryUnits));
                }
                _summaryUnits = value;
            }
        }

        private string _summaryLabel;
        /// <summary>
        /// The label of the summary value (if any).
        /// </summary>
        [Parameter]
        public string SummaryLabel
        {
            get => _summaryLabel;
            set
            {
                if (_summaryLabel != value || !IsPropDirty(nameof(SummaryLabel)))
                {
                    MarkPropDirty(nameof(SummaryLabel));
                }
                _summaryLabel = value;
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Get a child element by its name, if it exists.
        /// </summary>
        /// <param name="name">The child element's name</param>
        /// <returns>A child element, or null if no child could be found matching that name</returns>
        public override object FindByName(string name)
        {
            // This type has no child elements of its own, so only the base lookup can find a
            // match. Anything else returns null.
            object e = base.FindByName(name);
            if (e != null) return e;
            object found = null;

            if (found != null) return found;
            return null;
        }

        internal override void SerializeCore(RendererSerializer ser)
        {
            base.SerializeCore(ser);

            // Only dirty properties are written. The key names must match those read in
            // FromEventJson.
            if (IsPropDirty("ColumnValues"))
            {
                ser.AddDoubleArrayProp("columnValues", _columnValues);
            }
            if (IsPropDirty("ColumnMemberPath"))
            {
                ser.AddStringProp("columnMemberPath", _columnMemberPath);
            }
            if (IsPropDirty("SummaryValue"))
            {
                ser.AddNumberProp("summaryValue", _summaryValue);
            }
            if (IsPropDirty("SummaryUnits"))
            {
                ser.AddStringProp("summaryUnits", _summaryUnits);
            }
            if (IsPropDirty("SummaryLabel"))
            {
                ser.AddStringProp("summaryLabel", _summaryLabel);
            }
        }

        protected internal override void ToEventJson(BaseRendererControl control, Dictionary<string,object> args)
        {
            base.ToEventJson(control, args);
            if (IsPropDirty("ColumnValues"))
            {
                // The array is sent as one string from DoubleArrayToString and read back with
                // ReturnToDoubleArray, so the two conversions have to agree on format.
                args["columnValues"] = DoubleArrayToString(_columnValues);
            }
            if (IsPropDirty("ColumnMemberPath"))
            {
                args["columnMemberPath"] = _columnMemberPath;
            }
            if (IsPropDirty("SummaryValue"))
            {
                // The summary value goes out as text from double.ToString and is parsed back
                // through ReturnToDouble.
                args["summaryValue"] = _summaryValue.ToString();
            }
            if (IsPropDirty("SummaryUnits"))
            {
                args["summaryUnits"] = _summaryUnits;
            }
            if (IsPropDirty("SummaryLabel"))
            {
                args["summaryLabel"] = _summaryLabel;
            }
        }

        protected internal override void FromEventJson(BaseRendererControl control, Dictionary<string,object> args)
        {
            base.FromEventJson(control, args);
            // The flag is raised for all the assignments below and lowered once every present key
            // has been applied.
            SuppressParentNotify = true;
            // A key missing from args leaves that property unchanged. Assigning through the
            // property marks each received value dirty, so it is included in the next ToEventJson
            // or SerializeCore.
            if (args.ContainsKey("columnValues"))
            {
                // Holds one value per series in series index order. For example, element 0 belongs
                // to the series with index 0.
                this.ColumnValues = ReturnToDoubleArray(args["columnValues"]);
            }
            if (args.ContainsKey("columnMemberPath"))
            {
                this.ColumnMemberPath = ReturnToString(args["columnMemberPath"]);
            }
            if (args.ContainsKey("summaryValue"))
            {
                this.SummaryValue = ReturnToDouble(args["summaryValue"]);
            }
            if (args.ContainsKey("summaryUnits"))
            {
                this.SummaryUnits = ReturnToString(args["summaryUnits"]);
            }
            if (args.ContainsKey("summaryLabel"))
            {
                this.SummaryLabel = ReturnToString(args["summaryLabel"]);
            }
            SuppressParentNotify = false;
        }

        #endregion
    }
}
