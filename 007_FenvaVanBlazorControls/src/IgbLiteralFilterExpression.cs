using Microsoft.AspNetCore.Components;
using System;
using System.Collections.Generic;

using FenvaVan.Blazor.Controls;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// A filter expression holding a single literal value. Outside code can only read Precedence,
    /// IsLiteral and IsNull; within this class they are set only from incoming event JSON.
    /// </summary>
    public class IgbLiteralFilterExpression : IgbFilterExpression
    {
        public override string Type { get { return "LiteralFilterExpression"; }}
        private int _precedence;
        private bool _isLiteral;
        private bool _isNull;
        private object _literalValue;
        private bool _leaveUnquoted;

        public IgbLiteralFilterExpression() { }
        public override int Precedence {
            get { return this._precedence; }
            protected set
            {
                // The first assignment marks dirty even when it matches the default, so a
                // precedence of 0 is still sent.
                if (_precedence != value || !IsPropDirty("Precedence")) {
                    this.MarkPropDirty("Precedence");
                }

                this._precedence = value;
            }

        }
        public override bool IsLiteral {
            get { return this._isLiteral; }
            protected set
            {
                if (_isLiteral != value || !IsPropDirty("IsLiteral")) {
                    this.MarkPropDirty("IsLiteral");
                }

                this._isLiteral = value;
            }

        }
        public override bool IsNull {
            get { return this._isNull; }
            protected set
            {
                if (_isNull != value || !IsPropDirty("IsNull")) {
                    this.MarkPropDirty("IsNull");
                }

                this._isNull = value;
            }

        }

        [Parameter]
        public object LiteralValue
        {
            get { return this._literalValue; }
            set
            {
                // Object comparison is by reference. Two separately boxed values such as 5 and 5
                // count as different and mark the property dirty again.
                if (_literalValue != value || !IsPropDirty("LiteralValue")) {
                    this.MarkPropDirty("LiteralValue");
                }

                this._literalValue = value;
            }

        }
        

        [Parameter]
        public bool LeaveUnquoted
        {
            get { return this._leaveUnquoted; }
            set
            {
                if (_leaveUnquoted != value || !IsPropDirty("LeaveUnquoted")) {
                    this.MarkPropDirty("LeaveUnquoted");
                }

                this._leaveUnquoted = value;
            }

        }

        public override object FindByName(string name) {
            object res = base.FindByName(name);
            if (res != null) {
                return res;
            }

            return null;
        }


        /// <summary>
        /// Only LiteralValue and LeaveUnquoted are serialized. The three read-only properties
        /// travel only in event JSON.
        /// </summary>
        internal override void SerializeCore(RendererSerializer ser)
        {
            base.SerializeCore(ser);
            
            if (IsPropDirty("LiteralValue")) {
                ser.AddPrimitiveProp("literalValue", this._literalValue);
            }
            if (IsPropDirty("LeaveUnquoted")) {
                ser.AddBooleanProp("leaveUnquoted", this._leaveUnquoted);
            }
        }

        protected internal override void ToEventJson(BaseRendererControl control, Dictionary<string, object> args) {
            base.ToEventJson(control, args);

            
            if (IsPropDirty("Precedence")) {
                args["precedence"] = this._precedence.ToString();
            }
            if (IsPropDirty("IsLiteral")) {
                // bool.ToString gives "True" or "False"; lowercasing yields "true" or "false" for
                // the receiving side.
                args["isLiteral"] = this._isLiteral.ToString().ToLower();
            }
            if (IsPropDirty("IsNull")) {
                args["isNull"] = this._isNull.ToString().ToLower();
            }
            if (IsPropDirty("LiteralValue")) {
                args["literalValue"] = this.ObjectToParam(this._literalValue);
            }
            if (IsPropDirty("LeaveUnquoted")) {
                args["leaveUnquoted"] = this._leaveUnquoted.ToString().ToLower();
            }
            
        }

        protected internal override void FromEventJson(BaseRendererControl control, Dictionary<string, object> args) {
            base.FromEventJson(control, args);
            
            // Notification is suppressed so that applying incoming values does not notify the
            // parent.
            this.SuppressParentNotify = true;
            if (args.ContainsKey("precedence")) {
                this.Precedence = ReturnToInt(args["precedence"]);
            }
            if (args.ContainsKey("isLiteral")) {
                this.IsLiteral = ReturnToBoolean(args["isLiteral"]);
            }
            if (args.ContainsKey("isNull")) {
                this.IsNull = ReturnToBoolean(args["isNull"]);
            }
            if (args.ContainsKey("literalValue")) {
                // Read back as a primitive, matching AddPrimitiveProp on the way out.
                this.LiteralValue = this.ReturnToPrimitive(args["literalValue"]);
            }
            if (args.ContainsKey("leaveUnquoted")) {
                this.LeaveUnquoted = ReturnToBoolean(args["leaveUnquoted"]);
            }

            this.SuppressParentNotify = false;
        }
        private static bool _marshalByValue = true;
    }
}
