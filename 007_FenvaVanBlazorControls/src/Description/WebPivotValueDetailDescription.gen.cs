using System;

namespace FenvaVan.Blazor.Controls.Description {
    [System.Runtime.CompilerServices.DontHide, System.Runtime.CompilerServices.DontObfuscate]
    public class WebPivotValueDetailDescription : Description {
        private string _member;
        private string _displayName;
        private WebPivotAggregatorDescription _aggregate;
        private WebPivotAggregatorDescription[] _aggregateList;
        private bool _enabled;
        private object _styles;
        private string _dataType;
        private string _formatter;

        /// <summary>
        /// Matches the name that WebPivotValueDetailDescriptionMetadata registers this type under.
        /// </summary>
        public virtual string Type {
            get { return "WebPivotValueDetail"; }
        }

        public WebPivotValueDetailDescription() {
        }

        [System.Runtime.CompilerServices.ClientName("member")]
        public string Member {
            get {
                return _member;
            }

            set {
                _member = value;
                MarkDirty("Member");
            }
        }

        [System.Runtime.CompilerServices.ClientName("displayName")]
        public string DisplayName {
            get {
                return _displayName;
            }

            set {
                _displayName = value;
                MarkDirty("DisplayName");
            }
        }

        [System.Runtime.CompilerServices.ClientName("aggregate")]
        public WebPivotAggregatorDescription Aggregate {
            get {
                return _aggregate;
            }

            set {
                _aggregate = value;
                MarkDirty("Aggregate");
            }
        }

        [System.Runtime.CompilerServices.ClientName("aggregateList")]
        public WebPivotAggregatorDescription[] AggregateList {
            get {
                return _aggregateList;
            }

            set {
                _aggregateList = value;
                MarkDirty("AggregateList");
            }
        }

        [System.Runtime.CompilerServices.ClientName("enabled")]
        public bool Enabled {
            get {
                return _enabled;
            }

            set {
                _enabled = value;
                MarkDirty("Enabled");
            }
        }

        [System.Runtime.CompilerServices.ClientName("styles")]
        public object Styles {
            get {
                return _styles;
            }

            set {
                _styles = value;
                MarkDirty("Styles");
            }
        }

        [System.Runtime.CompilerServices.ClientName("dataType")]
        public string DataType {
            get {
                return _dataType;
            }

            set {
                _dataType = value;
                MarkDirty("DataType");
            }
        }

        [System.Runtime.CompilerServices.NativeProperty]
        [System.Runtime.CompilerServices.ClientName("formatterRef")]
        public string FormatterRef {
            get {
                return _formatter;
            }

            set {
                _formatter = value;
                MarkDirty("FormatterRef");
            }
        }

        [System.Runtime.CompilerServices.DontObfuscate]
        private static bool __marshalByValue = true;

        /// <summary>
        /// Same text as the __qualifiedNameTS metadata entry, without its "String:" prefix.
        /// </summary>
        [System.Runtime.CompilerServices.DontObfuscate]
        private static string __marshalByValueAlias = "PivotValueDetail";
    }
}
