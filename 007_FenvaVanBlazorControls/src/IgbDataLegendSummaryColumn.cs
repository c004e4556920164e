namespace FenvaVan.Blazor.Controls
{
    using Microsoft.AspNetCore.Components;
    using System.Threading.Tasks;

    /// <summary>
    /// Specifies the summary information for a Data Legend column.
    /// </summary>
    public class IgbDataLegendSummaryColumn : IgbDataLegendSeriesValueInfo
    {
        /// <summary>
        /// Gets the string type descriptor for the object.
        /// </summary>
        public override string Type => "DataLegendSummaryColumn";

        public IgbDataLegendSummaryColumn() : base() {}

        #region Methods

        /// <summary>
        /// Get a child element by its name, if it exists.
        /// </summary>
        /// <param name="name">The child element's name</param>
        /// <returns>A child element, or null if no child could be found matching that name</returns>
        public override object FindByName(string name)
        {
            // This column adds no child elements, so only the base lookup can find a match.
            // Anything else returns null.
            object e = base.FindByName(name);
            if (e != null) return e;
            object found = null;

            if (found != null) return found;
            return null;
        }
        /// <summary>
        /// Adds a value to the summary column.
        /// </summary>
        /// <param name="value">The value to be added.</param>
        public async Task AddValueAsync(double value)
        {
            // The tag array runs parallel to the argument array, with one tag per argument.
            // "Number" describes the double passed to the browser-side "addValue".
            await InvokeMethod("addValue", new object[] { value }, new string[] { "Number" });
        }

        /// <summary>
        /// Adds a value to the summary column.
        /// </summary>
        /// <param name="value">The value to be added.</param>
        public void AddValue(double value)
        {
            // This is the non-awaited counterpart of AddValueAsync and sends the same method name,
            // argument and tag.
            InvokeMethodSync("addValue", new object[] { value }, new string[] { "Number" });
        }
        /// <summary>
        /// Adds a Label to the summary column.
        /// </summary>
        /// <param name="label">The label text to be added.</param>
        public async Task AddLabelAsync(string label)
        {
             // The label passes through StringToString before it is sent, and is tagged "String"
             // to match its single argument.
             await InvokeMethod("addLabel", new object[] { StringToString(label) }, new string[] { "String" });
        }

        /// <summary>
        /// Adds a Label to the summary column.
        /// </summary>
        /// <param name="label">The label text to be added.</param>
        public void AddLabel(string label)
        {
             InvokeMethodSync("addLabel", new object[] { StringToString(label) }, new string[] { "String" });
        }
        /// <summary>
        /// Adds units to the summary column.
        /// </summary>
        /// <param name="units">The units text to be added.</param>
        public async Task AddUnitsAsync(string units)
        {
             await InvokeMethod("addUnits", new object[] { StringToString(units) }, new string[] { "String" });
        }

        /// <summary>
        /// Adds units to the summary column.
        /// </summary>
        /// <param name="units">The units text to be added.</param>
        public void AddUnits(string units)
        {
             InvokeMethodSync("addUnits", new object[] { StringToString(units) }, new string[] { "String" });
        }

        /// <summary>
        /// This column serializes no properties of its own. Everything written comes from
        /// IgbDataLegendSeriesValueInfo.
        /// </summary>
        internal override void SerializeCore(RendererSerializer ser)
        {
            base.SerializeCore(ser);
        }

        #endregion
    }
}
