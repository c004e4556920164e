using System;
using System.Runtime.CompilerServices;
using FenvaVan.Blazor.Controls.Description;
using FenvaVan.Blazor.Controls;

namespace FenvaVan.Blazor.Controls.Description
{
    /// <summary>
    /// The description of a WebExpansionPanel.
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public class WebExpansionPanelDescription : Description
    {
        private bool _open;
        private bool _disabled;
        private string _indicatorPosition;
        private string _opening;
        private string _opened;
        private string _closing;
        private string _closed;

        /// <summary>
        /// Same string as the "WebExpansionPanel" key its metadata class registers the constructor
        /// under.
        /// </summary>
        public virtual string Type => "WebExpansionPanel";

        public WebExpansionPanelDescription() : base() { }

        [ClientName("open")]
        public bool Open
        {
            get
            {
                return _open;
            }
            set
            {
                _open = value;
                // Every assignment marks the property dirty, including one that repeats the
                // current value.
                MarkDirty("Open");
            }
        }

        [ClientName("disabled")]
        public bool Disabled
        {
            get
            {
                return _disabled;
            }
            set
            {
                _disabled = value;
                MarkDirty("Disabled");
            }
        }

        /// <summary>
        /// Expected values are Start, End or None, sent as a string union.
        /// </summary>
        [ClientName("indicatorPosition")]
        public string IndicatorPosition
        {
            get
            {
                return _indicatorPosition;
            }
            set
            {
                _indicatorPosition = value;
                MarkDirty("IndicatorPosition");
            }
        }

        /// <summary>
        /// Holds a reference name for the client "opening" event. The dirty name and metadata key
        /// are "OpeningRef", not the field name. The opened, closing and closed refs below work the
        /// same way.
        /// </summary>
        [NativeProperty]
        [ClientName("openingRef")]
        public string OpeningRef
        {
            get
            {
                return _opening;
            }
            set
            {
                _opening = value;
                MarkDirty("OpeningRef");
            }
        }

        [NativeProperty]
        [ClientName("openedRef")]
        public string OpenedRef
        {
            get
            {
                return _opened;
            }
            set
            {
                _opened = value;
                MarkDirty("OpenedRef");
            }
        }

        [NativeProperty]
        [ClientName("closingRef")]
        public string ClosingRef
        {
            get
            {
                return _closing;
            }
            set
            {
                _closing = value;
                MarkDirty("ClosingRef");
            }
        }

        [NativeProperty]
        [ClientName("closedRef")]
        public string ClosedRef
        {
            get
            {
                return _closed;
            }
            set
            {
                _closed = value;
                MarkDirty("ClosedRef");
            }
        }
    }
}
