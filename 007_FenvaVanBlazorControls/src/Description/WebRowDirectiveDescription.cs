using System;

namespace FenvaVan.Blazor.Controls.Description
{
    using System.Runtime.CompilerServices;
    /// <summary>
    /// Description of a grid row's state. Index is a double stored without checks, so negative or
    /// fractional values pass through, and Data is untyped.
    /// </summary>
    [DontObfuscate]
    [DontHide]
    public class WebRowDirectiveDescription: Description
    {
        private object _data;
        private double _index;
        private bool _disabled;
        private bool _pinned;
        private bool _expanded;
        public virtual string Type { get { return "WebRowDirective"; } }

        public WebRowDirectiveDescription() : base () {}

        [ClientName("data")]
        public object Data { 
            get { return this._data; } 
            set {
                _data = value; 
                MarkDirty("Data");
            }
        }
        [ClientName("index")]
        public double Index { 
            get { return this._index; } 
            set {
                _index = value; 
                MarkDirty("Index");
            }
        }
        [ClientName("disabled")]
        public bool Disabled { 
            get { return this._disabled; } 
            set {
                _disabled = value; 
                MarkDirty("Disabled");
            }
        }
        [ClientName("pinned")]
        public bool Pinned { 
            get { return this._pinned; } 
            set {
                _pinned = value; 
                MarkDirty("Pinned");
            }
        }
        [ClientName("expanded")]
        public bool Expanded { 
            get { return this._expanded; } 
            set {
                _expanded = value; 
                MarkDirty("Expanded");
            }
        }
    }
}
