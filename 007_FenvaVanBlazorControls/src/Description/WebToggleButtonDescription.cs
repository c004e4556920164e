using System;
using System.Runtime.CompilerServices;

namespace FenvaVan.Blazor.Controls.Description
{
    /// <summary>
    /// Description of the toggle button. Each setter stores the value and marks the property dirty.
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public class WebToggleButtonDescription : Description
    {
        public virtual string Type
        {
            get { return "WebToggleButton"; }
        }
        private string _value;
        private bool _selected;
        private bool _disabled;

        [ClientName("value")]
        public string Value
        {
            get
            {
                return _value;
            }

            set
            {
                _value = value;
                // The name passed to MarkDirty matches the "Value" metadata key. Renaming the
                // property means renaming both.
                MarkDirty(@"Value");
            }
        }

        [ClientName("selected")]
        public bool Selected
        {
            get
            {
                return _selected;
            }

            set
            {
                _selected = value;
                MarkDirty(@"Selected");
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
                MarkDirty(@"Disabled");
            }
        }

    }
}
