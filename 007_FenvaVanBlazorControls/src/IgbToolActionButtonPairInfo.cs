using System;
using System.Collections.Generic;
using System.Text.Json;
using Microsoft.AspNetCore.Components;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Settings for a left/right button pair in a toolbar. A property is sent to the renderer only
    /// after it has been assigned. The camelCase keys used in SerializeCore, ToEventJson and
    /// FromEventJson must stay identical, or a value sent out is not read back under the same name.
    /// </summary>
    public class IgbToolActionButtonPairInfo : IgbToolActionInfo
    {
        private static bool _marshalByValue = true;

        /// <summary>
        /// Strings start as null and doubles as 0. A field that is never assigned is never marked
        /// dirty, so its default is never sent.
        /// </summary>
        private string _leftTitle;
        private string _leftCommandArgument;
        private string _leftIconName;
        private string _leftIconCollectionName;
        private string _leftIconFill;
        private string _leftIconStroke;
        private double _leftIconStrokeWidth;
        private bool _isToggleDisabled;
        private double _leftIconViewBoxLeft;
        private double _leftIconViewBoxTop;
        private double _leftIconViewBoxWidth;
        private double _leftIconViewBoxHeight;
        private string _rightTitle;
        private string _rightCommandArgument;
        private string _rightIconName;
        private string _rightIconCollectionName;
        private string _rightIconFill;
        private string _rightIconStroke;
        private double _rightIconStrokeWidth;
        private double _rightIconViewBoxLeft;
        private double _rightIconViewBoxTop;
        private double _rightIconViewBoxWidth;
        private double _rightIconViewBoxHeight;

    #region Parameters

        /// <summary>
        /// Fixed type name returned by the Type override. It is a literal, so renaming the class
        /// leaves it unchanged.
        /// </summary>
        public override string Type { get { return "ToolActionButtonPairInfo"; } }

        [Parameter]
        public string LeftTitle
        {
            get
            {
                return this._leftTitle;
            }

            set
            {
                // Marks dirty when the value changes or when the property is not yet dirty. The
                // first assignment therefore always counts, even one equal to the default (null
                // here), and a repeat of the same value afterwards changes nothing. Every setter
                // below follows this rule.
                if (_leftTitle != value || !IsPropDirty("LeftTitle"))
                {
                    this.MarkPropDirty("LeftTitle");
                }

                this._leftTitle = value;
            }
        }

        [Parameter]
        public string LeftCommandArgument
        {
            get
            {
                return this._leftCommandArgument;
            }

            set
            {
                if (_leftCommandArgument != value || !IsPropDirty("LeftCommandArgument"))
                {
                    this.MarkPropDirty("LeftCommandArgument");
                }

                this._leftCommandArgument = value;
            }
        }

        [Parameter]
        public string LeftIconName
        {
            get
            {
                return this._leftIconName;
            }

            set
            {
                if (_leftIconName != value || !IsPropDirty("LeftIconName"))
                {
                    this.MarkPropDirty("LeftIconName");
                }

                this._leftIconName = value;
            }
        }

        [Parameter]
        public string LeftIconCollectionName
        {
            get
            {
                return this._leftIconCollectionName;
            }

            set
            {
                if (_leftIconCollectionName != value || !IsPropDirty("LeftIconCollectionName"))
                {
                    this.MarkPropDirty("LeftIconCollectionName");
                }

                this._leftIconCollectionName = value;
            }
        }

        [Parameter]
        public string LeftIconFill
        {
            get
            {
                return this._leftIconFill;
            }

            set
            {
                if (_leftIconFill != value || !IsPropDirty("LeftIconFill"))
                {
                    this.MarkPropDirty("LeftIconFill");
                }

                this._leftIconFill = value;
            }
        }

        [Parameter]
        public string LeftIconStroke
        {
            get
            {
                return this._leftIconStroke;
            }

            set
            {
                if (_leftIconStroke != value || !IsPropDirty("LeftIconStroke"))
                {
                    this.MarkPropDirty("LeftIconStroke");
                }

                this._leftIconStroke = value;
            }
        }

        [Parameter]
        public double LeftIconStrokeWidth
        {
            get
            {
                return this._leftIconStrokeWidth;
            }

            set
            {
                // Uses exact double equality, so 1.0 followed by 1.0 is no change while any
                // difference counts. Setting 0 explicitly still marks the property dirty and sends
                // 0.
                if (_leftIconStrokeWidth != value || !IsPropDirty("LeftIconStrokeWidth"))
                {
                    this.MarkPropDirty("LeftIconStrokeWidth");
                }

                this._leftIconStrokeWidth = value;
            }
        }

        [Parameter]
        public bool IsToggleDisabled
        {
            get
            {
                return this._isToggleDisabled;
            }

            set
            {
                // This is the only property without a Left or Right prefix. Its key is
                // "isToggleDisabled" in all three serialization methods.
                if (_isToggleDisabled != value || !IsPropDirty("IsToggleDisabled"))
                {
                    this.MarkPropDirty("IsToggleDisabled");
                }

                this._isToggleDisabled = value;
            }
        }

        [Parameter]
        public double LeftIconViewBoxLeft
        {
            get
            {
                return this._leftIconViewBoxLeft;
            }

            set
            {
                // The four view-box values are tracked one by one. Changing only the width sends
                // only leftIconViewBoxWidth, not the whole box.
                if (_leftIconViewBoxLeft != value || !IsPropDirty("LeftIconViewBoxLeft"))
                {
                    this.MarkPropDirty("LeftIconViewBoxLeft");
                }

                this._leftIconViewBoxLeft = value;
            }
        }

        [Parameter]
        public double LeftIconViewBoxTop
        {
            get
            {
                return this._leftIconViewBoxTop;
            }

            set
            {
                if (_leftIconViewBoxTop != value || !IsPropDirty("LeftIconViewBoxTop"))
                {
                    this.MarkPropDirty("LeftIconViewBoxTop");
                }

                this._leftIconViewBoxTop = value;
            }
        }

        [Parameter]
        public double LeftIconViewBoxWidth
        {
            get
            {
                return this._leftIconViewBoxWidth;
            }

            set
            {
                if (_leftIconViewBoxWidth != value || !IsPropDirty("LeftIconViewBoxWidth"))
                {
                    this.MarkPropDirty("LeftIconViewBoxWidth");
                }

                this._leftIconViewBoxWidth = value;
            }
        }

        [Parameter]
        public double LeftIconViewBoxHeight
        {
            get
            {
                return this._leftIconViewBoxHeight;
            }

            set
            {
                if (_leftIconViewBoxHeight != value || !IsPropDirty("LeftIconViewBoxHeight"))
                {
                    this.MarkPropDirty("LeftIconViewBoxHeight");
                }

                this._leftIconViewBoxHeight = value;
            }
        }

        [Parameter]
        public string RightTitle
        {
            get
            {
                return this._rightTitle;
            }

            set
            {
                // The right-hand properties mirror the left ones one for one, with "right" in
                // place of "left" in every key.
                if (_rightTitle != value || !IsPropDirty("RightTitle"))
                {
                    this.MarkPropDirty("RightTitle");
                }

                this._rightTitle = value;
            }
        }

        [Parameter]
        public string RightCommandArgument
        {
            get
            {
                return this._rightCommandArgument;
            }

            set
            {
                if (_rightCommandArgument != value || !IsPropDirty("RightCommandArgument"))
                {
                    this.MarkPropDirty("RightCommandArgument");
                }

                this._rightCommandArgument = value;
            }
        }

        [Parameter]
        public string RightIconName
        {
            get
            {
                return this._rightIconName;
            }

            set
            {
                if (_rightIconName != value || !IsPropDirty("RightIconName"))
                {
                    this.MarkPropDirty("RightIconName");
                }

                this._rightIconName = value;
            }
        }

        [Parameter]
        public string RightIconCollectionName
        {
            get
            {
                return this._rightIconCollectionName;
            }

            set
            {
                if (_rightIconCollectionName != value || !IsPropDirty("RightIconCollectionName"))
                {
                    this.MarkPropDirty("RightIconCollectionName");
                }

                this._rightIconCollectionName = value;
            }
        }

        [Parameter]
        public string RightIconFill
        {
            get
            {
                return this._rightIconFill;
            }

            set
            {
                if (_rightIconFill != value || !IsPropDirty("RightIconFill"))
                {
                    this.MarkPropDirty("RightIconFill");
                }

                this._rightIconFill = value;
            }
        }

        [Parameter]
        public string RightIconStroke
        {
            get
            {
                return this._rightIconStroke;
            }

            set
            {
                if (_rightIconStroke != value || !IsPropDirty("RightIconStroke"))
                {
                    this.MarkPropDirty("RightIconStroke");
                }

                this._rightIconStroke = value;
            }
        }

        [Parameter]
        public double RightIconStrokeWidth
        {
            get
            {
                return this._rightIconStrokeWidth;
            }

            set
            {
                if (_rightIconStrokeWidth != value || !IsPropDirty("RightIconStrokeWidth"))
                {
                    this.MarkPropDirty("RightIconStrokeWidth");
                }

                this._rightIconStrokeWidth = value;
            }
        }

        [Parameter]
        public double RightIconViewBoxLeft
        {
            get
            {
                return this._rightIconViewBoxLeft;
            }

            set
            {
                if (_rightIconViewBoxLeft != value || !IsPropDirty("RightIconViewBoxLeft"))
                {
                    this.MarkPropDirty("RightIconViewBoxLeft");
                }

                this._rightIconViewBoxLeft = value;
            }
        }

        [Parameter]
        public double RightIconViewBoxTop
        {
            get
            {
                return this._rightIconViewBoxTop;
            }

            set
            {
                if (_rightIconViewBoxTop != value || !IsPropDirty("RightIconViewBoxTop"))
                {
                    this.MarkPropDirty("RightIconViewBoxTop");
                }

                this._rightIconViewBoxTop = value;
            }
        }

        [Parameter]
        public double RightIconViewBoxWidth
        {
            get
            {
                return this._rightIconViewBoxWidth;
            }

            set
            {
                if (_rightIconViewBoxWidth != value || !IsPropDirty("RightIconViewBoxWidth"))
                {
                    this.MarkPropDirty("RightIconViewBoxWidth");
                }

                this._rightIconViewBoxWidth = value;
            }
        }

        [Parameter]
        public double RightIconViewBoxHeight
        {
            get
            {
                return this._rightIconViewBoxHeight;
            }

            set
            {
                if (_rightIconViewBoxHeight != value || !IsPropDirty("RightIconViewBoxHeight"))
                {
                    this.MarkPropDirty("RightIconViewBoxHeight");
                }

                this._rightIconViewBoxHeight = value;
            }
        }


    #endregion

        /// <summary>
        /// This constructor marks nothing dirty itself. A fresh instance contributes none of its
        /// own properties until some are assigned.
        /// </summary>
        public IgbToolActionButtonPairInfo(): base()
        {

        }

    #region FindByName Diagnostic
        /// <summary>
        /// This type holds no named children, so lookup only defers to the base and yields null
        /// when the base finds nothing.
        /// </summary>
        public override object FindByName(string name)
        {
            var baseResult = base.FindByName(name);
            if (baseResult != null)
            {
                return baseResult;
            }

            return null;
        }

    #endregion

    #region Serialization
        /// <summary>
        /// Base properties are written first, then only the dirty ones of this type. Strings go as
        /// they are, null included. Numbers go through AddNumberProp and the flag through
        /// AddBooleanProp.
        /// </summary>
        internal override void SerializeCore(RendererSerializer ser)
        {
            base.SerializeCore(ser);
            // A new property needs an entry here, in ToEventJson and in FromEventJson under the
            // same key, and a setter with the same dirty check.
            if (IsPropDirty("LeftTitle"))
            {
                ser.AddStringProp("leftTitle", this._leftTitle);
            }
            if (IsPropDirty("LeftCommandArgument"))
            {
                ser.AddStringProp("leftCommandArgument", this._leftCommandArgument);
            }
            if (IsPropDirty("LeftIconName"))
            {
                ser.AddStringProp("leftIconName", this._leftIconName);
            }
            if (IsPropDirty("LeftIconCollectionName"))
            {
                ser.AddStringProp("leftIconCollectionName", this._leftIconCollectionName);
            }
            if (IsPropDirty("LeftIconFill"))
            {
                ser.AddStringProp("leftIconFill", this._leftIconFill);
            }
            if (IsPropDirty("LeftIconStroke"))
            {
                ser.AddStringProp("leftIconStroke", this._leftIconStroke);
            }
            if (IsPropDirty("LeftIconStrokeWidth"))
            {
                ser.AddNumberProp("leftIconStrokeWidth", this._leftIconStrokeWidth);
            }
            if (IsPropDirty("IsToggleDisabled"))
            {
                ser.AddBooleanProp("isToggleDisabled", this._isToggleDisabled);
            }
            if (IsPropDirty("LeftIconViewBoxLeft"))
            {
                ser.AddNumberProp("leftIconViewBoxLeft", this._leftIconViewBoxLeft);
            }
            if (IsPropDirty("LeftIconViewBoxTop"))
            {
                ser.AddNumberProp("leftIconViewBoxTop", this._leftIconViewBoxTop);
            }
            if (IsPropDirty("LeftIconViewBoxWidth"))
            {
                ser.AddNumberProp("leftIconViewBoxWidth", this._leftIconViewBoxWidth);
            }
            if (IsPropDirty("LeftIconViewBoxHeight"))
            {
                ser.AddNumberProp("leftIconViewBoxHeight", this._leftIconViewBoxHeight);
            }
            if (IsPropDirty("RightTitle"))
            {
                ser.AddStringProp("rightTitle", this._rightTitle);
            }
            if (IsPropDirty("RightCommandArgument"))
            {
                ser.AddStringProp("rightCommandArgument", this._rightCommandArgument);
            }
            if (IsPropDirty("RightIconName"))
            {
                ser.AddStringProp("rightIconName", this._rightIconName);
            }
            if (IsPropDirty("RightIconCollectionName"))
            {
                ser.AddStringProp("rightIconCollectionName", this._rightIconCollectionName);
            }
            if (IsPropDirty("RightIconFill"))
            {
                ser.AddStringProp("rightIconFill", this._rightIconFill);
            }
            if (IsPropDirty("RightIconStroke"))
            {
                ser.AddStringProp("rightIconStroke", this._rightIconStroke);
            }
            if (IsPropDirty("RightIconStrokeWidth"))
            {
                ser.AddNumberProp("rightIconStrokeWidth", this._rightIconStrokeWidth);
            }
            if (IsPropDirty("RightIconViewBoxLeft"))
            {
                ser.AddNumberProp("rightIconViewBoxLeft", this._rightIconViewBoxLeft);
            }
            if (IsPropDirty("RightIconViewBoxTop"))
            {
                ser.AddNumberProp("rightIconViewBoxTop", this._rightIconViewBoxTop);
            }
            if (IsPropDirty("RightIconViewBoxWidth"))
            {
                ser.AddNumberProp("rightIconViewBoxWidth", this._rightIconViewBoxWidth);
            }
            if (IsPropDirty("RightIconViewBoxHeight"))
            {
                ser.AddNumberProp("rightIconViewBoxHeight", this._rightIconViewBoxHeight);
            }
        }

        /// <summary>
        /// Writes the dirty properties into the event argument dictionary after the base has
        /// written its own. An entry with the same key is overwritten. Unlike SerializeCore,
        /// numbers and the flag go in as strings.
        /// </summary>
        protected internal override void ToEventJson(BaseRendererControl control, Dictionary<string, object> args)
        {
            base.ToEventJson(control, args);
            if (IsPropDirty("LeftTitle"))
            {
                args["leftTitle"] = this._leftTitle;
            }
            if (IsPropDirty("LeftCommandArgument"))
            {
                args["leftCommandArgument"] = this._leftCommandArgument;
            }
            if (IsPropDirty("LeftIconName"))
            {
                args["leftIconName"] = this._leftIconName;
            }
            if (IsPropDirty("LeftIconCollectionName"))
            {
                args["leftIconCollectionName"] = this._leftIconCollectionName;
            }
            if (IsPropDirty("LeftIconFill"))
            {
                args["leftIconFill"] = this._leftIconFill;
            }
            if (IsPropDirty("LeftIconStroke"))
            {
                args["leftIconStroke"] = this._leftIconStroke;
            }
            if (IsPropDirty("LeftIconStrokeWidth"))
            {
                // double.ToString() follows the current culture: 2.5 becomes "2.5" under an
                // English culture and "2,5" under a German one. Every number below is formatted
                // the same way.
                args["leftIconStrokeWidth"] = this._leftIconStrokeWidth.ToString();
            }
            if (IsPropDirty("IsToggleDisabled"))
            {
                // bool.ToString() gives "True" or "False", and ToLower turns these into "true" and
                // "false".
                args["isToggleDisabled"] = this._isToggleDisabled.ToString().ToLower();
            }
            if (IsPropDirty("LeftIconViewBoxLeft"))
            {
                args["leftIconViewBoxLeft"] = this._leftIconViewBoxLeft.ToString();
            }
            if (IsPropDirty("LeftIconViewBoxTop"))
            {
                args["leftIconViewBoxTop"] = this._leftIconViewBoxTop.ToString();
            }
            if (IsPropDirty("LeftIconViewBoxWidth"))
            {
                args["leftIconViewBoxWidth"] = this._leftIconViewBoxWidth.ToString();
            }
            if (IsPropDirty("LeftIconViewBoxHeight"))
            {
                args["leftIconViewBoxHeight"] = this._leftIconViewBoxHeight.ToString();
            }
            if (IsPropDirty("RightTitle"))
            {
                args["rightTitle"] = this._rightTitle;
            }
            if (IsPropDirty("RightCommandArgument"))
            {
                args["rightCommandArgument"] = this._rightCommandArgument;
            }
            if (IsPropDirty("RightIconName"))
            {
                args["rightIconName"] = this._rightIconName;
            }
            if (IsPropDirty("RightIconCollectionName"))
            {
                args["rightIconCollectionName"] = this._rightIconCollectionName;
            }
            if (IsPropDirty("RightIconFill"))
            {
                args["rightIconFill"] = this._rightIconFill;
            }
            if (IsPropDirty("RightIconStroke"))
            {
                args["rightIconStroke"] = this._rightIconStroke;
            }
            if (IsPropDirty("RightIconStrokeWidth"))
            {
                args["rightIconStrokeWidth"] = this._rightIconStrokeWidth.ToString();
            }
            if (IsPropDirty("RightIconViewBoxLeft"))
            {
                args["rightIconViewBoxLeft"] = this._rightIconViewBoxLeft.ToString();
            }
            if (IsPropDirty("RightIconViewBoxTop"))
            {
                args["rightIconViewBoxTop"] = this._rightIconViewBoxTop.ToString();
            }
            if (IsPropDirty("RightIconViewBoxWidth"))
            {
                args["rightIconViewBoxWidth"] = this._rightIconViewBoxWidth.ToString();
            }
            if (IsPropDirty("RightIconViewBoxHeight"))
            {
                args["rightIconViewBoxHeight"] = this._rightIconViewBoxHeight.ToString();
            }
        }

        /// <summary>
        /// Reads values back from event data. Only keys that are present are applied, and a missing
        /// key leaves its property as it is. Each value goes through the public setter, so
        /// everything read here becomes dirty and is sent again by the next SerializeCore or
        /// ToEventJson.
        /// </summary>
        protected internal override void FromEventJson(BaseRendererControl control, Dictionary<string, object> args)
        {
            base.FromEventJson(control, args);
            // Set only after the base has read its own values and cleared at the end. It is on
            // just while this type's properties are assigned.
            this.SuppressParentNotify = true;
            if (args.ContainsKey("leftTitle"))
            {
                this.LeftTitle = ReturnToString(args["leftTitle"]);
            }
            if (args.ContainsKey("leftCommandArgument"))
            {
                this.LeftCommandArgument = ReturnToString(args["leftCommandArgument"]);
            }
            if (args.ContainsKey("leftIconName"))
            {
                this.LeftIconName = ReturnToString(args["leftIconName"]);
            }
            if (args.ContainsKey("leftIconCollectionName"))
            {
                this.LeftIconCollectionName = ReturnToString(args["leftIconCollectionName"]);
            }
            if (args.ContainsKey("leftIconFill"))
            {
                this.LeftIconFill = ReturnToString(args["leftIconFill"]);
            }
            if (args.ContainsKey("leftIconStroke"))
            {
                this.LeftIconStroke = ReturnToString(args["leftIconStroke"]);
            }
            if (args.ContainsKey("leftIconStrokeWidth"))
            {
                // Numeric keys go through ReturnToDouble, the flag through ReturnToBoolean and
                // text through ReturnToString. A new property must use the conversion that matches
                // its type.
                this.LeftIconStrokeWidth = ReturnToDouble(args["leftIconStrokeWidth"]);
            }
            if (args.ContainsKey("isToggleDisabled"))
            {
                this.IsToggleDisabled = ReturnToBoolean(args["isToggleDisabled"]);
            }
            if (args.ContainsKey("leftIconViewBoxLeft"))
            {
                this.LeftIconViewBoxLeft = ReturnToDouble(args["leftIconViewBoxLeft"]);
            }
            if (args.ContainsKey("leftIconViewBoxTop"))
            {
                this.LeftIconViewBoxTop = ReturnToDouble(args["leftIconViewBoxTop"]);
            }
            if (args.ContainsKey("leftIconViewBoxWidth"))
            {
                this.LeftIconViewBoxWidth = ReturnToDouble(args["leftIconViewBoxWidth"]);
            }
            if (args.ContainsKey("leftIconViewBoxHeight"))
            {
                this.LeftIconViewBoxHeight = ReturnToDouble(args["leftIconViewBoxHeight"]);
            }
            if (args.ContainsKey("rightTitle"))
            {
                this.RightTitle = ReturnToString(args["rightTitle"]);
            }
            if (args.ContainsKey("rightCommandArgument"))
            {
                this.RightCommandArgument = ReturnToString(args["rightCommandArgument"]);
            }
            if (args.ContainsKey("rightIconName"))
            {
                this.RightIconName = ReturnToString(args["rightIconName"]);
            }
            if (args.ContainsKey("rightIconCollectionName"))
            {
                this.RightIconCollectionName = ReturnToString(args["rightIconCollectionName"]);
            }
            if (args.ContainsKey("rightIconFill"))
            {
                this.RightIconFill = ReturnToString(args["rightIconFill"]);
            }
            if (args.ContainsKey("rightIconStroke"))
            {
                this.RightIconStroke = ReturnToString(args["rightIconStroke"]);
            }
            if (args.ContainsKey("rightIconStrokeWidth"))
            {
                this.RightIconStrokeWidth = ReturnToDouble(args["rightIconStrokeWidth"]);
            }
            if (args.ContainsKey("rightIconViewBoxLeft"))
            {
                this.RightIconViewBoxLeft = ReturnToDouble(args["rightIconViewBoxLeft"]);
            }
            if (args.ContainsKey("rightIconViewBoxTop"))
            {
                this.RightIconViewBoxTop = ReturnToDouble(args["rightIconViewBoxTop"]);
            }
            if (args.ContainsKey("rightIconViewBoxWidth"))
            {
                this.RightIconViewBoxWidth = ReturnToDouble(args["rightIconViewBoxWidth"]);
            }
            if (args.ContainsKey("rightIconViewBoxHeight"))
            {
                this.RightIconViewBoxHeight = ReturnToDouble(args["rightIconViewBoxHeight"]);
            }
            // Cleared so that assignments made outside this method run with the flag off again.
            this.SuppressParentNotify = false;
        }

    #endregion
    }
}
