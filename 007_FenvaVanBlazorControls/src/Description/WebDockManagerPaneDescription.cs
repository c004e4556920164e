using System;
using System.Linq.Expressions;
using System.Runtime.CompilerServices;
using Microsoft.AspNetCore.Components;
using FenvaVan.Blazor.Controls.Util;

namespace FenvaVan.Blazor.Controls.Description {
    /// <summary>
    /// Abstract base for pane descriptions. It cannot be constructed, so its metadata class
    /// registers no constructor. It is marshalled by value under the alias DockManagerPane.
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public abstract class WebDockManagerPaneDescription : Description {

        public virtual string Type {
            get {
                return "WebDockManagerPane";
            }
        }

        public WebDockManagerPaneDescription() : base() {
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

        [DontObfuscate]
        static private bool __marshalByValue = true;
        [DontObfuscate]
        static private string __marshalByValueAlias = "DockManagerPane";

    }
}
