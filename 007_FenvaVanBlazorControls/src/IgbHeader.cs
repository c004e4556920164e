using System;
using System.Diagnostics.CodeAnalysis;
using System.Collections.Generic;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using System.Linq.Expressions;
using Microsoft.AspNetCore.Components;
using Microsoft.JSInterop;
using FenvaVan.Blazor.Controls;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Header styling: sort indicator color and style, their Actual counterparts, and padding on
    /// four sides. Every setter follows the same rule: the property is dirty after any assignment.
    /// </summary>
    public class IgbHeader : IgbDefinitionBase
    {        
        /// <summary>
        /// Fields start at their defaults: null strings, 0 paddings and the enum's zero value. None
        /// is sent until it is assigned.
        /// </summary>
        private string _sortIndicatorColor;
        private string _actualSortIndicatorColor;
        private SortIndicatorStyle _sortIndicatorStyle;
        private SortIndicatorStyle _actualSortIndicatorStyle;
        private int _paddingLeft;
        private int _paddingTop;
        private int _paddingRight;
        private int _paddingBottom;
        
        public override string Type {
            get { return "Header"; }
        }

        public IgbHeader() {}

        [Parameter]
        public string SortIndicatorColor {
            get
            {
                return this._sortIndicatorColor;
            }
            set
            {
                // The comparison only avoids re-marking. A first assignment always marks the
                // property, even when it equals the default.
                if (this._sortIndicatorColor != value || !this.IsPropDirty("SortIndicatorColor"))
                {
                    this.MarkPropDirty("SortIndicatorColor");
                }
                this._sortIndicatorColor = value;
            }
        }

        [Parameter]
        public string ActualSortIndicatorColor {
            get
            {
                return this._actualSortIndicatorColor;
            }
            set
            {
                if (this._actualSortIndicatorColor != value || !this.IsPropDirty("ActualSortIndicatorColor"))
                {
                    this.MarkPropDirty("ActualSortIndicatorColor");
                }
                this._actualSortIndicatorColor = value;
            }
        }

        [Parameter]
        public SortIndicatorStyle SortIndicatorStyle {
            get
            {
                return this._sortIndicatorStyle;
            }
            set
            {
                if (this._sortIndicatorStyle != value || !this.IsPropDirty("SortIndicatorStyle"))
                {
                    this.MarkPropDirty("SortIndicatorStyle");
                }
                this._sortIndicatorStyle = value;
            }
        }

        [Parameter]
        public SortIndicatorStyle ActualSortIndicatorStyle {
            get
            {
                return this._actualSortIndicatorStyle;
            }
            set
            {
                if (this._actualSortIndicatorStyle != value || !this.IsPropDirty("ActualSortIndicatorStyle"))
                {
                    this.MarkPropDirty("ActualSortIndicatorStyle");
                }
                this._actualSortIndicatorStyle = value;
            }
        }

        [Parameter]
        public int PaddingLeft {
            get
            {
                return this._paddingLeft;
            }
            set
            {
                // A fresh header given PaddingLeft = 0 still marks it dirty and sends 0, because
                // the property was not yet dirty.
                if (this._paddingLeft != value || !this.IsPropDirty("PaddingLeft"))
                {
                    this.MarkPropDirty("PaddingLeft");
                }
                this._paddingLeft = value;
            }
        }

        [Parameter]
        public int PaddingTop {
            get
            {
                return this._paddingTop;
            }
            set
            {
                if (this._paddingTop != value || !this.IsPropDirty("PaddingTop"))
                {
                    this.MarkPropDirty("PaddingTop");
                }
                this._paddingTop = value;
            }
        }

        [Parameter]
        public int PaddingRight {
            get
            {
                return this._paddingRight;
            }
            set
            {
                if (this._paddingRight != value || !this.IsPropDirty("PaddingRight"))
                {
                    this.MarkPropDirty("PaddingRight");
                }
                this._paddingRight = value;
            }
        }

        [Parameter]
        public int PaddingBottom {
            get
            {
                return this._paddingBottom;
            }
            set
            {
                if (this._paddingBottom != value || !this.IsPropDirty("PaddingBottom"))
                {
                    this.MarkPropDirty("PaddingBottom");
                }
                this._paddingBottom = value;
            }
        }

        public override object FindByName(string name) {
            var result = base.FindByName(name);
            if (result != null) {
                return result;
            }
            return null;
        }
        

        internal override void SerializeCore (RendererSerializer ser)
        {
            base.SerializeCore(ser);
            // Colors are written here with AddStringProp, while ToEventJson passes them through
            // BrushToString.
            if (this.IsPropDirty("SortIndicatorColor"))
            {
                ser.AddStringProp("sortIndicatorColor", this._sortIndicatorColor);
            }
            if (this.IsPropDirty("ActualSortIndicatorColor"))
            {
                ser.AddStringProp("actualSortIndicatorColor", this._actualSortIndicatorColor);
            }
            // Enums are written with AddEnumProp. ToEventJson uses EnumToString for the same
            // values, and FromEventJson uses StringToEnum.
            if (this.IsPropDirty("SortIndicatorStyle"))
            {
                ser.AddEnumProp("sortIndicatorStyle", this._sortIndicatorStyle);
            }
            if (this.IsPropDirty("ActualSortIndicatorStyle"))
            {
                ser.AddEnumProp("actualSortIndicatorStyle", this._actualSortIndicatorStyle);
            }
            // Paddings go out as numbers here, but ToEventJson sends them as strings.
            if (this.IsPropDirty("PaddingLeft"))
            {
                ser.AddNumberProp("paddingLeft", this._paddingLeft);
            }
            if (this.IsPropDirty("PaddingTop"))
            {
                ser.AddNumberProp("paddingTop", this._paddingTop);
            }
            if (this.IsPropDirty("PaddingRight"))
            {
                ser.AddNumberProp("paddingRight", this._paddingRight);
            }
            if (this.IsPropDirty("PaddingBottom"))
            {
                ser.AddNumberProp("paddingBottom", this._paddingBottom);
            }
        }

        protected internal override void ToEventJson(BaseRendererControl control, Dictionary<string, object> args) {
            base.ToEventJson(control, args);
            if (this.IsPropDirty("SortIndicatorColor"))
            {
                // Event colors go through BrushToString, not the plain string used in
                // SerializeCore.
                args["sortIndicatorColor"] = this.BrushToString(this._sortIndicatorColor);
            }
            if (this.IsPropDirty("ActualSortIndicatorColor"))
            {
                args["actualSortIndicatorColor"] = this.BrushToString(this._actualSortIndicatorColor);
            }
            if (this.IsPropDirty("SortIndicatorStyle"))
            {
                args["sortIndicatorStyle"] = this.EnumToString<SortIndicatorStyle>(this._sortIndicatorStyle);
            }
            if (this.IsPropDirty("ActualSortIndicatorStyle"))
            {
                args["actualSortIndicatorStyle"] = this.EnumToString<SortIndicatorStyle>(this._actualSortIndicatorStyle);
            }
            if (this.IsPropDirty("PaddingLeft"))
            {
                // int.ToString of the padding, so 8 becomes "8".
                args["paddingLeft"] = this._paddingLeft.ToString();
            }
            if (this.IsPropDirty("PaddingTop"))
            {
                args["paddingTop"] = this._paddingTop.ToString();
            }
            if (this.IsPropDirty("PaddingRight"))
            {
                args["paddingRight"] = this._paddingRight.ToString();
            }
            if (this.IsPropDirty("PaddingBottom"))
            {
                args["paddingBottom"] = this._paddingBottom.ToString();
            }
        }

        protected internal override void FromEventJson(BaseRendererControl control, Dictionary<string, object> args) {
            base.FromEventJson(control, args);
            // Each present key is converted back and assigned through its setter, which marks it
            // dirty. Missing keys leave the current value.
            SuppressParentNotify = true;
            if (args.ContainsKey("sortIndicatorColor"))
            {
                this.SortIndicatorColor = (string)ReturnToString(args["sortIndicatorColor"]);
            }
            if (args.ContainsKey("actualSortIndicatorColor"))
            {
                this.ActualSortIndicatorColor = (string)ReturnToString(args["actualSortIndicatorColor"]);
            }
            if (args.ContainsKey("sortIndicatorStyle"))
            {
                // StringToEnum reads the same text form that EnumToString writes in ToEventJson.
                this.SortIndicatorStyle = this.StringToEnum<SortIndicatorStyle>(args["sortIndicatorStyle"]);
            }
            if (args.ContainsKey("actualSortIndicatorStyle"))
            {
                this.ActualSortIndicatorStyle = this.StringToEnum<SortIndicatorStyle>(args["actualSortIndicatorStyle"]);
            }
            if (args.ContainsKey("paddingLeft"))
            {
                // Paddings are read with ReturnToInt and cast to int.
                this.PaddingLeft = (int)ReturnToInt(args["paddingLeft"]);
            }
            if (args.ContainsKey("paddingTop"))
            {
                this.PaddingTop = (int)ReturnToInt(args["paddingTop"]);
            }
            if (args.ContainsKey("paddingRight"))
            {
                this.PaddingRight = (int)ReturnToInt(args["paddingRight"]);
            }
            if (args.ContainsKey("paddingBottom"))
            {
                this.PaddingBottom = (int)ReturnToInt(args["paddingBottom"]);
            }
            
            SuppressParentNotify = false;
        }
    }
}
