using System;

namespace FenvaVan.Blazor.Controls.Description {
    [System.Runtime.CompilerServices.DontHide, System.Runtime.CompilerServices.DontObfuscate]
    public abstract class WebProgressBaseDescription : Description {
        /// <summary>
        /// Unset numeric and boolean properties keep their defaults of 0 and false and are not
        /// marked dirty.
        /// </summary>
        private double _max;
        private double _value;
        private string _variant;
        private double _animationDuration;
        private bool _indeterminate;
        private bool _hideLabel;
        private string _labelFormat;

        public virtual string Type {
            get { return "WebProgressBase"; }
        }

        public WebProgressBaseDescription() {
        }

        [System.Runtime.CompilerServices.ClientName("max")]
        public double Max {
            get {
                return _max;
            }

            set {
                _max = value;
                MarkDirty("Max");
            }
        }

        [System.Runtime.CompilerServices.ClientName("value")]
        public double Value {
            get {
                return _value;
            }

            set {
                _value = value;
                MarkDirty("Value");
            }
        }

        [System.Runtime.CompilerServices.ClientName("variant")]
        public string Variant {
            get {
                return _variant;
            }

            set {
                _variant = value;
                MarkDirty("Variant");
            }
        }

        [System.Runtime.CompilerServices.ClientName("animationDuration")]
        public double AnimationDuration {
            get {
                return _animationDuration;
            }

            set {
                _animationDuration = value;
                MarkDirty("AnimationDuration");
            }
        }

        [System.Runtime.CompilerServices.ClientName("indeterminate")]
        public bool Indeterminate {
            get {
                return _indeterminate;
            }

            set {
                _indeterminate = value;
                MarkDirty("Indeterminate");
            }
        }

        [System.Runtime.CompilerServices.ClientName("hideLabel")]
        public bool HideLabel {
            get {
                return _hideLabel;
            }

            set {
                _hideLabel = value;
                MarkDirty("HideLabel");
            }
        }

        [System.Runtime.CompilerServices.ClientName("labelFormat")]
        public string LabelFormat {
            get {
                return _labelFormat;
            }

            set {
                _labelFormat = value;
                MarkDirty("LabelFormat");
            }
        }
    }
}
