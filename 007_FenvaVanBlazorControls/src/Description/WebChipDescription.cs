namespace FenvaVan.Blazor.Controls.Description
{
    [System.Runtime.CompilerServices.DontHide]
    [System.Runtime.CompilerServices.DontObfuscate]
    public class WebChipDescription : Description
    {
        /// <summary>
        /// Must equal "WebChip", the name used for the factory and the metadata.
        /// </summary>
        public virtual string Type
        {
            get
            {
                return "WebChip";
            }
        }

        private bool _disabled;
        [System.Runtime.CompilerServices.ClientName("disabled")]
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

        private bool _removable;
        [System.Runtime.CompilerServices.ClientName("removable")]
        public bool Removable
        {
            get
            {
                return _removable;
            }
            set
            {
                // Independent of Disabled. Nothing here stops a chip from being both removable and
                // disabled.
                _removable = value;
                MarkDirty("Removable");
            }
        }

        private bool _selectable;
        [System.Runtime.CompilerServices.ClientName("selectable")]
        public bool Selectable
        {
            get
            {
                return _selectable;
            }
            set
            {
                _selectable = value;
                MarkDirty("Selectable");
            }
        }

        private bool _selected;
        [System.Runtime.CompilerServices.ClientName("selected")]
        public bool Selected
        {
            get
            {
                return _selected;
            }
            set
            {
                // Stored even when Selectable is false, because nothing here checks Selectable.
                _selected = value;
                MarkDirty("Selected");
            }
        }

        /// <summary>
        /// A plain string. The metadata lists Primary, Info, Success, Warning and Danger, but any
        /// string or null is stored as given.
        /// </summary>
        private string _variant;
        [System.Runtime.CompilerServices.ClientName("variant")]
        public string Variant
        {
            get
            {
                return _variant;
            }
            set
            {
                _variant = value;
                MarkDirty("Variant");
            }
        }

        /// <summary>
        /// The fields are _remove and _select, but the properties, the metadata keys and the
        /// MarkDirty strings use RemoveRef and SelectRef. The metadata maps these keys to the
        /// "remove" and "select" events.
        /// </summary>
        private string _remove;
        [System.Runtime.CompilerServices.NativeProperty]
        [System.Runtime.CompilerServices.ClientName("removeRef")]
        public string RemoveRef
        {
            get
            {
                return _remove;
            }
            set
            {
                _remove = value;
                MarkDirty("RemoveRef");
            }
        }

        private string _select;
        [System.Runtime.CompilerServices.NativeProperty]
        [System.Runtime.CompilerServices.ClientName("selectRef")]
        public string SelectRef
        {
            get
            {
                return _select;
            }
            set
            {
                _select = value;
                MarkDirty("SelectRef");
            }
        }
    }
}
