using System.Runtime.CompilerServices;
namespace FenvaVan.Blazor.Controls.Description
{
    /// <summary>
    /// Detail for pinning a grid column: the column, an insert index, its pinned state and a cancel
    /// flag.
    /// </summary>
    [DontHide()]
    [DontObfuscate()]
    public class WebPinColumnCancellableEventArgsDetailDescription : Description
    {
        public WebPinColumnCancellableEventArgsDetailDescription()
        {
        }
        private WebColumnDescription? _column = default;
        /// <summary>
        /// A double, to match the client's number type. The setter keeps fractional or negative
        /// values as given.
        /// </summary>
        private double _insertAtIndex = default;
        private bool _isPinned = default;
        /// <summary>
        /// Defaults to false. The setter stores whatever is assigned and marks Cancel dirty.
        /// </summary>
        private bool _cancel = default;
        public override string Type
        {
            get
            {
                return "WebPinColumnCancellableEventArgsDetail";
            }
        }
        [ClientName("column")]
        public WebColumnDescription? Column
        {
            get
            {
                return _column;
            }
            set
            {
                _column = (WebColumnDescription?)value;
                MarkDirty("Column");
            }
        }
        [ClientName("insertAtIndex")]
        public double InsertAtIndex
        {
            get
            {
                return _insertAtIndex;
            }
            set
            {
                _insertAtIndex = value;
                MarkDirty("InsertAtIndex");
            }
        }
        [ClientName("isPinned")]
        public bool IsPinned
        {
            get
            {
                return _isPinned;
            }
            set
            {
                _isPinned = value;
                MarkDirty("IsPinned");
            }
        }
        [ClientName("cancel")]
        public bool Cancel
        {
            get
            {
                return _cancel;
            }
            set
            {
                _cancel = value;
                MarkDirty("Cancel");
            }
        }
        [DontObfuscate()]
        private static bool __marshalByValue = true;
        [DontObfuscate()]
        private static string __marshalByValueAlias = "PinColumnCancellableEventArgsDetail";
    }
}
