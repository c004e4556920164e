using System;
using System.Collections.Generic;
using System.Text.Json;
using Microsoft.AspNetCore.Components;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// State of a checkbox action as carried in event data. Its single flag is sent when dirty and
    /// read back from the "isChecked" key.
    /// </summary>
    public class IgbToolActionCheckboxInfo : IgbToolActionInfo
    {
        private static bool _marshalByValue = true;

        private bool _isChecked;

    #region Parameters

        public override string Type { get { return "ToolActionCheckboxInfo"; } }

        [Parameter]
        public bool IsChecked
        {
            get
            {
                return this._isChecked;
            }

            set
            {
                if (_isChecked != value || !IsPropDirty("IsChecked"))
                {
                    this.MarkPropDirty("IsChecked");
                }

                this._isChecked = value;
            }
        }


    #endregion

        public IgbToolActionCheckboxInfo(): base()
        {

        }

    #region FindByName Diagnostic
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
        internal override void SerializeCore(RendererSerializer ser)
        {
            base.SerializeCore(ser);
            if (IsPropDirty("IsChecked"))
            {
                ser.AddBooleanProp("isChecked", this._isChecked);
            }
        }

        protected internal override void ToEventJson(BaseRendererControl control, Dictionary<string, object> args)
        {
            base.ToEventJson(control, args);
            if (IsPropDirty("IsChecked"))
            {
                // Sent as "true" or "false", lowercased from bool.ToString().
                args["isChecked"] = this._isChecked.ToString().ToLower();
            }
        }

        protected internal override void FromEventJson(BaseRendererControl control, Dictionary<string, object> args)
        {
            base.FromEventJson(control, args);
            // The flag is on only around the IsChecked assignment. The setter still marks
            // IsChecked dirty, so a received value is sent out again later.
            this.SuppressParentNotify = true;
            if (args.ContainsKey("isChecked"))
            {
                this.IsChecked = ReturnToBoolean(args["isChecked"]);
            }
            this.SuppressParentNotify = false;
        }

    #endregion
    }
}
