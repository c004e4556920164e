using Microsoft.AspNetCore.Components;
using Microsoft.JSInterop;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Text.Json;
using System.Runtime.CompilerServices;


namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Tile request arguments that move both ways. ToEventJson sends the dirty values, and
    /// FromEventJson reads back whatever the renderer returned, such as a filled-in TileImageUri.
    /// </summary>
    public class IgbGetTileImageUriArgs : BaseRendererElement
    {

        private int _tileLevel;
        [Parameter]
        public int TileLevel
        {
            get
            {
                return _tileLevel;
            }
            set
            {
                // The first assignment is always marked, so an explicit level 0 is sent even
                // though it equals the int default.
                if (this._tileLevel != value || !IsPropDirty("TileLevel")) {
                    MarkPropDirty("TileLevel");
                }
                this._tileLevel = value;
            }
        }

        private int _tilePositionX;
        [Parameter]
        public int TilePositionX
        {
            get
            {
                return _tilePositionX;
            }
            set
            {
                if (this._tilePositionX != value || !IsPropDirty("TilePositionX")) {
                    MarkPropDirty("TilePositionX");
                }
                this._tilePositionX = value;
            }
        }

        private int _tilePositionY;
        [Parameter]
        public int TilePositionY
        {
            get
            {
                return _tilePositionY;
            }
            set
            {
                if (this._tilePositionY != value || !IsPropDirty("TilePositionY")) {
                    MarkPropDirty("TilePositionY");
                }
                this._tilePositionY = value;
            }
        }

        private string _tileImageUri;
        [Parameter]
        public string TileImageUri
        {
            get
            {
                return _tileImageUri;
            }
            set
            {
                if (this._tileImageUri != value || !IsPropDirty("TileImageUri")) {
                    MarkPropDirty("TileImageUri");
                }
                this._tileImageUri = value;
            }
        }




        public override string Type
        {
            get
            {
                return "GetTileImageUriArgs";
            }
        }

        public override object FindByName(string name)
        {
            var c = base.FindByName(name);
            if (c != null)
            {
                return c;
            }

            object res = null;

            if (res != null)
                return res;
            return null;

        }

        public IgbGetTileImageUriArgs() : base()
        {
        }

        internal override void SerializeCore(RendererSerializer ser)
        {
            base.SerializeCore(ser);
            if (IsPropDirty("TileLevel"))
            {
                ser.AddNumberProp("tileLevel", _tileLevel);
            }
            if (IsPropDirty("TilePositionX"))
            {
                ser.AddNumberProp("tilePositionX", _tilePositionX);
            }
            if (IsPropDirty("TilePositionY"))
            {
                ser.AddNumberProp("tilePositionY", _tilePositionY);
            }
            if (IsPropDirty("TileImageUri"))
            {
                ser.AddStringProp("tileImageUri", _tileImageUri);
            }

        }


        /// <summary>
        /// Integers are written as strings, so level 3 becomes "3". Only dirty values are added, so
        /// a missing key means unchanged, not zero.
        /// </summary>
        protected internal override void ToEventJson(BaseRendererControl control, Dictionary<string, object> args)
        {
            base.ToEventJson(control, args);
            if (IsPropDirty("TileLevel"))
            {
                args["tileLevel"] = _tileLevel.ToString();
            }
            if (IsPropDirty("TilePositionX"))
            {
                args["tilePositionX"] = _tilePositionX.ToString();
            }
            if (IsPropDirty("TilePositionY"))
            {
                args["tilePositionY"] = _tilePositionY.ToString();
            }
            if (IsPropDirty("TileImageUri"))
            {
                args["tileImageUri"] = _tileImageUri;
            }
        }

        protected internal override void FromEventJson(BaseRendererControl control, Dictionary<string, object> args)
        {
            base.FromEventJson(control, args);
            // The flag is raised so that the assignments below, which run through the public
            // setters, do not notify the parent.
            SuppressParentNotify = true;
            // Keys absent from args leave the current value untouched. Present keys also mark
            // their properties dirty through the setters.
            if (args.ContainsKey("tileLevel"))
            {
                this.TileLevel = this.ReturnToInt(args["tileLevel"]);
            }
            if (args.ContainsKey("tilePositionX"))
            {
                this.TilePositionX = this.ReturnToInt(args["tilePositionX"]);
            }
            if (args.ContainsKey("tilePositionY"))
            {
                this.TilePositionY = this.ReturnToInt(args["tilePositionY"]);
            }
            if (args.ContainsKey("tileImageUri"))
            {
                this.TileImageUri = this.ReturnToString(args["tileImageUri"]);
            }
            SuppressParentNotify = false;
        }
    }
}
