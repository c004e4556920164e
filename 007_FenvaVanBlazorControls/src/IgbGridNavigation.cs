namespace FenvaVan.Blazor.Controls
{
    public partial class IgbGridBaseDirective
    {
        /// <summary>
        /// Makes the cell of the row and visible column given the active one, scrolling it into
        /// view; the grid then raises ActiveNodeChange.
        /// </summary>
        public async Task NavigateToAsync(double rowIndex, double visibleColumnIndex = -1, object callback = null)
        {
            await InvokeMethod("navigateTo", new object[] { rowIndex, visibleColumnIndex }, new string[] { "Number", "Number" });
        }
    }

    /// <summary>
    /// The detail of ActiveNodeChange: the row and the column of the cell that became active (-1
    /// for a header).
    /// </summary>
    public partial class IgbActiveNodeChangeEventArgsDetail
    {
        public double Row { get; set; }

        public double Column { get; set; }

        protected internal override void FromEventJson(BaseRendererControl control, Dictionary<string, object> args)
        {
            base.FromEventJson(control, args);
            if (args.ContainsKey("row")) Row = ReturnToDouble(args["row"]);
            if (args.ContainsKey("column")) Column = ReturnToDouble(args["column"]);
        }
    }
}
