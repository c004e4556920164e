using FenvaVan.Blazor.Controls;
using Microsoft.AspNetCore.Components;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// One filtering condition: unary and nested-query flags, an icon name and visibility. Its Name
    /// belongs to the base class.
    /// </summary>
    public class IgbFilteringOperation : BaseRendererElement
    {

        public override string Type { get { return "WebFilteringOperation"; } }

        public IgbFilteringOperation() : base()
        {

        }

        private static bool _marshalByValue = true;

        bool _isUnary;
        [Parameter]
        public bool IsUnary
        {
            get
            {
                return this._isUnary;
            }
            set
            {
                // For example, setting IsUnary to false on a new instance: false equals the
                // default, but the property is not dirty yet, so it is marked and false is sent
                // explicitly.
                if (_isUnary != value || !IsPropDirty("IsUnary")) {
                    MarkPropDirty("IsUnary");
                }
                this._isUnary = value;
            }
        } //Boolean

        bool _isNestedQuery;
        [Parameter]
        public bool IsNestedQuery
        {
            get
            {
                return this._isNestedQuery;
            }
            set
            {
                if (_isNestedQuery != value || !IsPropDirty("IsNestedQuery")) {
                    MarkPropDirty("IsNestedQuery");
                }
                this._isNestedQuery = value;
            }
        } //Boolean

        string _iconName;
        [Parameter]
        public string IconName
        {
            get
            {
                return this._iconName;
            }
            set
            {
                if (_iconName != value || !IsPropDirty("IconName")) {
                    MarkPropDirty("IconName");
                }
                this._iconName = value;
            }
        } //String

        bool _hidden;
        [Parameter]
        public bool Hidden
        {
            get
            {
                return this._hidden;
            }
            set
            {
                if (_hidden != value || !IsPropDirty("Hidden")) {
                    MarkPropDirty("Hidden");
                }
                this._hidden = value;
            }
        } //Boolean

        public override object FindByName(string name)
        {
            {
                var result = base.FindByName(name);
                if (result != null) return result;
            }

            {
                object result = null;
                if (false || result != null) return result;
            }


            return null;
        }


        /// <summary>
        /// Passes the element to setNativeElement with a Json type hint.
        /// </summary>
        public async Task SetNativeElementAsync(Object element) {
            await InvokeMethod("setNativeElement", new Object[] {
                ObjectToParam(element)
            }, new string[] {
                "Json"
            });
        }

        public void SetNativeElement(object element) {
            InvokeMethodSync("setNativeElement", new Object[] {
                ObjectToParam(element)
            }, new string[] {
                "Json"
            });
        }

        /// <summary>
        /// Only the four own flags and the icon are written here. Name is not written by this
        /// method.
        /// </summary>
        internal override void SerializeCore(RendererSerializer ser)
        {
            base.SerializeCore(ser);

            if (IsPropDirty("IsUnary")) {
                ser.AddBooleanProp("isUnary", _isUnary);
            }
            if (IsPropDirty("IsNestedQuery")) {
                ser.AddBooleanProp("isNestedQuery", _isNestedQuery);
            }
            if (IsPropDirty("IconName")) {
                ser.AddStringProp("iconName", _iconName);
            }
            if (IsPropDirty("Hidden")) {
                ser.AddBooleanProp("hidden", _hidden);
            }




        }



        protected internal override void ToEventJson(BaseRendererControl control, Dictionary<string, object> args)
        {
            base.ToEventJson(control, args);
            // Name is a base member. It is written to event args here and read back in
            // FromEventJson.
            if (IsPropDirty("Name")) {
                args["name"] = _name;
            }
            if (IsPropDirty("IsUnary")) {
                // bool.ToString() gives "True" or "False". Lowercasing turns true into "true", the
                // JSON-style literal.
                args["isUnary"] = _isUnary.ToString().ToLower();
            }
            if (IsPropDirty("IsNestedQuery")) {
                args["isNestedQuery"] = _isNestedQuery.ToString().ToLower();
            }
            if (IsPropDirty("IconName")) {
                args["iconName"] = _iconName;
            }
            if (IsPropDirty("Hidden")) {
                args["hidden"] = _hidden.ToString().ToLower();
            }

        }

        protected internal override void FromEventJson(BaseRendererControl control, Dictionary<string, object> args)
        {
            base.FromEventJson(control, args);
            // Each present key goes through its setter and is marked dirty. Keys that are absent
            // are left as they are.
            this.SuppressParentNotify = true;
            if (args.ContainsKey("name")) {
                this.Name = (string)ReturnToString(args["name"]);
            }
            if (args.ContainsKey("isUnary")) {
                this.IsUnary = (Boolean)ReturnToBoolean(args["isUnary"]);
            }
            if (args.ContainsKey("isNestedQuery")) {
                this.IsNestedQuery = (Boolean)ReturnToBoolean(args["isNestedQuery"]);
            }
            if (args.ContainsKey("iconName")) {
                this.IconName = (string)ReturnToString(args["iconName"]);
            }
            if (args.ContainsKey("hidden")) {
                this.Hidden = (Boolean)ReturnToBoolean(args["hidden"]);
            }
            this.SuppressParentNotify = false;
        }


    }

}
