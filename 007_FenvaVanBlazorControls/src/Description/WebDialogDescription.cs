using System.Runtime.CompilerServices;

namespace FenvaVan.Blazor.Controls.Description
{
    #nullable enable

    /// <summary>
    /// The default description for WebDialog.
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public class WebDialogDescription : Description
    {
        /// <summary>
        /// Each setter stores the value and marks its property dirty on every assignment.
        /// </summary>
        private bool _keepOpenOnEscape;
        private bool _closeOnOutsideClick;
        private bool _hideDefaultAction;
        private bool _open;
        private string? _title;
        private string? _returnValue;
        private string? _closing;
        private string? _closed;

        /// <summary>
        /// Declared virtual, not override, because this class derives directly from Description.
        /// </summary>
        public virtual string Type => "WebDialog";

        /// <summary>
        /// If true when pressing escape the modal will not close.
        /// </summary>
        [ClientName("keepOpenOnEscape")]
        public bool KeepOpenOnEscape
        {
            get => _keepOpenOnEscape;
            set { _keepOpenOnEscape = value; MarkDirty(nameof(KeepOpenOnEscape)); }
        }

        /// <summary>
        /// If true focusing outside of the modal will close it.
        /// </summary>
        [ClientName("closeOnOutsideClick")]
        public bool CloseOnOutsideClick
        {
            get => _closeOnOutsideClick;
            set { _closeOnOutsideClick = value; MarkDirty(nameof(CloseOnOutsideClick)); }
        }

        /// <summary>
        /// Whether to hide the dialog's default action.
        /// </summary>
        [ClientName("hideDefaultAction")]
        public bool HideDefaultAction
        {
            get => _hideDefaultAction;
            set { _hideDefaultAction = value; MarkDirty(nameof(HideDefaultAction)); }
        }

        [ClientName("open")]
        public bool Open
        {
            // Holds whatever was last assigned. Nothing here updates it when the dialog closes.
            get => _open;
            set { _open = value; MarkDirty(nameof(Open)); }
        }

        [ClientName("title")]
        public string? Title
        {
            get => _title;
            set { _title = value; MarkDirty(nameof(Title)); }
        }

        [ClientName("returnValue")]
        public string? ReturnValue
        {
            get => _returnValue;
            set { _returnValue = value; MarkDirty(nameof(ReturnValue)); }
        }

        /// <summary>
        /// Gets or sets a callback that is executed when the Closing event occurs under the Web framework
        /// </summary>
        [NativeProperty]
        [ClientName("closingRef")]
        public string? ClosingRef
        {
            // Holds callback reference strings, which the metadata maps to the "closing" and
            // "closed" events.
            get => _closing;
            set { _closing = value; MarkDirty(nameof(ClosingRef)); }
        }

        /// <summary>
        /// Gets or sets a callback that is executed when the Closed event occurs under the Web framework
        /// </summary>
        [NativeProperty]
        [ClientName("closedRef")]
        public string? ClosedRef
        {
            get => _closed;
            set { _closed = value; MarkDirty(nameof(ClosedRef)); }
        }

    }
}
