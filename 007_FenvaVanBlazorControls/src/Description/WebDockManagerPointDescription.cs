using System;
using System.Linq.Expressions;
using System.Runtime.CompilerServices;
using Microsoft.AspNetCore.Components;
using FenvaVan.Blazor.Controls.Util;

namespace FenvaVan.Blazor.Controls.Description {
    /// <summary>
    /// Drop position, passed by value under the alias DockManagerPoint. X and Y are doubles whose
    /// fields start at 0, so an unset point reads as 0,0 but is never marked dirty.
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public class WebDockManagerPointDescription : Description {

        public virtual string Type {
            get {
                return "WebDockManagerPoint";
            }
        }

        public WebDockManagerPointDescription() : base() {
        }

        double _x;
        [ClientName("x")]
        public double X {
            get {
                return _x;
            }
            set {
                _x = value;
                MarkDirty("X");
            }
        }

        double _y;
        [ClientName("y")]
        public double Y {
            get {
                return _y;
            }
            set {
                _y = value;
                MarkDirty("Y");
            }
        }

        [DontObfuscate]
        static private bool __marshalByValue = true;
        [DontObfuscate]
        static private string __marshalByValueAlias = "DockManagerPoint";

    }
}
