using System;
using System.Linq.Expressions;
using System.Runtime.CompilerServices;
using Microsoft.AspNetCore.Components;
using FenvaVan.Blazor.Controls.Util;

namespace FenvaVan.Blazor.Controls.Description {
    /// <summary>
    /// Label text for the dock manager, one string per action or caption named by the property.
    /// Unlike the layout, pane and point types, neither this class nor its metadata carries the
    /// __marshalByValue marker. Every property is a plain string with no check, so null and empty
    /// values are stored and marked dirty like any other value.
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public class WebDockManagerResourceStringsDescription : Description {

        public virtual string Type {
            get {
                return "WebDockManagerResourceStrings";
            }
        }

        public WebDockManagerResourceStringsDescription() : base() {
        }

        /// <summary>
        /// Client names are the camelCase property names; for example, MoreOptions has ClientName
        /// moreOptions.
        /// </summary>
        string _close;
        [ClientName("close")]
        public string Close {
            get {
                return _close;
            }
            set {
                _close = value;
                MarkDirty("Close");
            }
        }

        string _pin;
        [ClientName("pin")]
        public string Pin {
            get {
                return _pin;
            }
            set {
                _pin = value;
                MarkDirty("Pin");
            }
        }

        string _unpin;
        [ClientName("unpin")]
        public string Unpin {
            get {
                return _unpin;
            }
            set {
                _unpin = value;
                MarkDirty("Unpin");
            }
        }

        string _maximize;
        [ClientName("maximize")]
        public string Maximize {
            get {
                return _maximize;
            }
            set {
                _maximize = value;
                MarkDirty("Maximize");
            }
        }

        string _minimize;
        [ClientName("minimize")]
        public string Minimize {
            get {
                return _minimize;
            }
            set {
                _minimize = value;
                MarkDirty("Minimize");
            }
        }

        string _moreOptions;
        [ClientName("moreOptions")]
        public string MoreOptions {
            get {
                return _moreOptions;
            }
            set {
                _moreOptions = value;
                MarkDirty("MoreOptions");
            }
        }

        string _moreTabs;
        [ClientName("moreTabs")]
        public string MoreTabs {
            get {
                return _moreTabs;
            }
            set {
                _moreTabs = value;
                MarkDirty("MoreTabs");
            }
        }

        string _panes;
        [ClientName("panes")]
        public string Panes {
            get {
                return _panes;
            }
            set {
                _panes = value;
                MarkDirty("Panes");
            }
        }

        string _documents;
        [ClientName("documents")]
        public string Documents {
            get {
                return _documents;
            }
            set {
                _documents = value;
                MarkDirty("Documents");
            }
        }
    }
}
