using System;
using System.Linq.Expressions;
using System.Runtime.CompilerServices;
using Microsoft.AspNetCore.Components;
using FenvaVan.Blazor.Controls.Util;

namespace FenvaVan.Blazor.Controls.Description {
    /// <summary>
    /// Layout passed by value. The alias DockManagerLayout matches __qualifiedNameTS in its
    /// metadata.
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public class WebDockManagerLayoutDescription : Description {

        public virtual string Type {
            get {
                return "WebDockManagerLayout";
            }
        }

        public WebDockManagerLayoutDescription() : base() {
        }

        string _name;
        [ClientName("name")]
        public string Name {
            get {
                return _name;
            }
            set {
                _name = value;
                MarkDirty("Name");
            }
        }

        WebSplitPaneDescription _rootPane;
        [ClientName("rootPane")]
        public WebSplitPaneDescription RootPane {
            get {
                return _rootPane;
            }
            set {
                _rootPane = value;
                MarkDirty("RootPane");
            }
        }

        /// <summary>
        /// Replacing the array calls MarkDirty; writing an element into the existing array does
        /// not. Both null and empty arrays are accepted.
        /// </summary>
        WebSplitPaneDescription[] _floatingPanes;
        [ClientName("floatingPanes")]
        public WebSplitPaneDescription[] FloatingPanes {
            get {
                return _floatingPanes;
            }
            set {
                _floatingPanes = value;
                MarkDirty("FloatingPanes");
            }
        }

        [DontObfuscate]
        static private bool __marshalByValue = true;
        [DontObfuscate]
        static private string __marshalByValueAlias = "DockManagerLayout";

    }
}
