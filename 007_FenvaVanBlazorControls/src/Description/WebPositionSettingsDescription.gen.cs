using System;

namespace FenvaVan.Blazor.Controls.Description {
    [System.Runtime.CompilerServices.DontHide, System.Runtime.CompilerServices.DontObfuscate]
    public class WebPositionSettingsDescription : Description {
        private string _horizontalDirection;
        private string _verticalDirection;
        private string _horizontalStartPoint;
        private string _verticalStartPoint;
        private WebSizeDescription _minSize;

        /// <summary>
        /// Matches the name used in WebPositionSettingsDescriptionMetadata.Register.
        /// </summary>
        public virtual string Type {
            get { return "WebPositionSettings"; }
        }

        public WebPositionSettingsDescription() {
        }

        [System.Runtime.CompilerServices.ClientName("horizontalDirection")]
        public string HorizontalDirection {
            get {
                return _horizontalDirection;
            }

            set {
                _horizontalDirection = value;
                MarkDirty("HorizontalDirection");
            }
        }

        [System.Runtime.CompilerServices.ClientName("verticalDirection")]
        public string VerticalDirection {
            get {
                return _verticalDirection;
            }

            set {
                _verticalDirection = value;
                MarkDirty("VerticalDirection");
            }
        }

        [System.Runtime.CompilerServices.ClientName("horizontalStartPoint")]
        public string HorizontalStartPoint {
            get {
                return _horizontalStartPoint;
            }

            set {
                _horizontalStartPoint = value;
                MarkDirty("HorizontalStartPoint");
            }
        }

        [System.Runtime.CompilerServices.ClientName("verticalStartPoint")]
        public string VerticalStartPoint {
            get {
                return _verticalStartPoint;
            }

            set {
                _verticalStartPoint = value;
                MarkDirty("VerticalStartPoint");
            }
        }

        [System.Runtime.CompilerServices.ClientName("minSize")]
        public WebSizeDescription MinSize {
            get {
                return _minSize;
            }

            set {
                _minSize = value;
                MarkDirty("MinSize");
            }
        }
    }
}
