using System;
using System.Linq.Expressions;
using System.Runtime.CompilerServices;
using Microsoft.AspNetCore.Components;
using FenvaVan.Blazor.Controls.Util;

namespace FenvaVan.Blazor.Controls.Description {
    /// <summary>
    /// Drop-indicator settings, registered under WebDockingIndicator, the same string Type returns.
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public class WebDockingIndicatorDescription : Description {

        public virtual string Type {
            get {
                return "WebDockingIndicator";
            }
        }

        public WebDockingIndicatorDescription() : base() {
        }

        /// <summary>
        /// Stored as a string with no check. The metadata names eleven positions, from Left to
        /// SplitterVertical.
        /// </summary>
        string _position;
        [ClientName("position")]
        public string Position {
            get {
                return _position;
            }
            set {
                _position = value;
                MarkDirty("Position");
            }
        }

        bool _isRoot;
        [ClientName("isRoot")]
        public bool IsRoot {
            get {
                return _isRoot;
            }
            set {
                _isRoot = value;
                MarkDirty("IsRoot");
            }
        }

        /// <summary>
        /// Unlike Position, the metadata types Direction as a plain String with no named values.
        /// </summary>
        string _direction;
        [ClientName("direction")]
        public string Direction {
            get {
                return _direction;
            }
            set {
                _direction = value;
                MarkDirty("Direction");
            }
        }
    }
}
