using System;
using System.Runtime.CompilerServices;

namespace FenvaVan.Blazor.Controls.Description
{
    /// <summary>
    /// Description of the tooltip element. Plain settings map one to one to client names. Each
    /// event reference is stored as a string whose property name ends in "Ref". Every setter marks
    /// its property dirty by its C# property name.
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public class WebTooltipDescription : Description
    {
        public virtual string Type
        {
            get { return "WebTooltip"; }
        }
        private bool _open;
        private bool _disableArrow;
        /// <summary>
        /// Stored as a double, matching the "Number:double" metadata type.
        /// </summary>
        private double _offset;
        private string _placement;
        private string _anchor;
        private string _showTriggers;
        private string _hideTriggers;
        private double _showDelay;
        private double _hideDelay;
        private string _message;
        private bool _sticky;
        private string _opening;
        private string _opened;
        private string _closing;
        private string _closed;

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
                MarkDirty(@"Open");
            }
        }

        [ClientName("disableArrow")]
        public bool DisableArrow
        {
            get
            {
                return _disableArrow;
            }

            set
            {
                _disableArrow = value;
                MarkDirty(@"DisableArrow");
            }
        }

        [ClientName("offset")]
        public double Offset
        {
            get
            {
                return _offset;
            }

            set
            {
                _offset = value;
                MarkDirty(@"Offset");
            }
        }

        /// <summary>
        /// Holds one of the PopoverPlacement names listed in the metadata; the setter itself
        /// accepts any string.
        /// </summary>
        [ClientName("placement")]
        public string Placement
        {
            get
            {
                return _placement;
            }

            set
            {
                _placement = value;
                MarkDirty(@"Placement");
            }
        }

        [ClientName("anchor")]
        public string Anchor
        {
            get
            {
                return _anchor;
            }

            set
            {
                _anchor = value;
                MarkDirty(@"Anchor");
            }
        }

        /// <summary>
        /// Kept as a single string; the setter does not split or check it.
        /// </summary>
        [ClientName("showTriggers")]
        public string ShowTriggers
        {
            get
            {
                return _showTriggers;
            }

            set
            {
                _showTriggers = value;
                MarkDirty(@"ShowTriggers");
            }
        }

        [ClientName("hideTriggers")]
        public string HideTriggers
        {
            get
            {
                return _hideTriggers;
            }

            set
            {
                _hideTriggers = value;
                MarkDirty(@"HideTriggers");
            }
        }

        /// <summary>
        /// A double, like HideDelay. The setter applies no range check, so zero and negative values
        /// are stored as given.
        /// </summary>
        [ClientName("showDelay")]
        public double ShowDelay
        {
            get
            {
                return _showDelay;
            }

            set
            {
                _showDelay = value;
                MarkDirty(@"ShowDelay");
            }
        }

        [ClientName("hideDelay")]
        public double HideDelay
        {
            get
            {
                return _hideDelay;
            }

            set
            {
                _hideDelay = value;
                MarkDirty(@"HideDelay");
            }
        }

        [ClientName("message")]
        public string Message
        {
            get
            {
                return _message;
            }

            set
            {
                _message = value;
                MarkDirty(@"Message");
            }
        }

        [ClientName("sticky")]
        public bool Sticky
        {
            get
            {
                return _sticky;
            }

            set
            {
                _sticky = value;
                MarkDirty(@"Sticky");
            }
        }

        /// <summary>
        /// Event reference properties carry NativeProperty, and their names and client names end in
        /// "Ref". The backing fields drop that suffix, but MarkDirty still uses the property name.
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
                MarkDirty(@"OpeningRef");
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
                MarkDirty(@"OpenedRef");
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
                MarkDirty(@"ClosingRef");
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
                MarkDirty(@"ClosedRef");
            }
        }

    }
}
