using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using FenvaVan.Blazor.Controls.Description;

namespace FenvaVan.Blazor.Controls.Description
{
    /// <summary>
    /// The description of a WebDropdown.
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public class WebDropdownDescription : WebBaseComboBoxLikeDescription
    {
        private string _placement;
        private string _scrollStrategy;
        private bool _flip;
        private double _distance;
        private bool _sameWidth;
        /// <summary>
        /// Event-ref fields drop the Ref suffix that their properties, dirty names and metadata
        /// keys carry.
        /// </summary>
        private string _opening;
        private string _opened;
        private string _closing;
        private string _closed;
        private string _change;

        /// <summary>
        /// Must equal the "WebDropdown" key used by the metadata registration.
        /// </summary>
        public override string Type => "WebDropdown";

        public WebDropdownDescription() : base() { }

        /// <summary>
        /// Expected values are the twelve placement names in the metadata, from Top through
        /// LeftEnd, sent as a string union.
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
                MarkDirty("Placement");
            }
        }

        /// <summary>
        /// Expected values are Scroll, Block or Close.
        /// </summary>
        [ClientName("scrollStrategy")]
        public string ScrollStrategy
        {
            get
            {
                return _scrollStrategy;
            }
            set
            {
                _scrollStrategy = value;
                MarkDirty("ScrollStrategy");
            }
        }

        [ClientName("flip")]
        public bool Flip
        {
            get
            {
                return _flip;
            }
            set
            {
                _flip = value;
                MarkDirty("Flip");
            }
        }

        /// <summary>
        /// Serialized as a double. Every assignment marks it dirty, even when the value is
        /// unchanged.
        /// </summary>
        [ClientName("distance")]
        public double Distance
        {
            get
            {
                return _distance;
            }
            set
            {
                _distance = value;
                MarkDirty("Distance");
            }
        }

        [ClientName("sameWidth")]
        public bool SameWidth
        {
            get
            {
                return _sameWidth;
            }
            set
            {
                _sameWidth = value;
                MarkDirty("SameWidth");
            }
        }

        /// <summary>
        /// Holds a reference name for the client "opening" event, not a value. The dirty name is
        /// "OpeningRef", matching the metadata key rather than the field name. The Ref properties
        /// below follow the same pattern for opened, closing, closed and change.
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

        [NativeProperty]
        [ClientName("changeRef")]
        public string ChangeRef
        {
            get
            {
                return _change;
            }
            set
            {
                _change = value;
                MarkDirty("ChangeRef");
            }
        }
    }
}
