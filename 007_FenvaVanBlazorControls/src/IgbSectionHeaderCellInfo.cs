using System;
using System.Collections.Generic;
using System.Text.Json;
using System.Text.Json.Serialization;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Web;
using System.Runtime.CompilerServices;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Section header cell state. It travels in both directions: out through SerializeCore and
    /// ToEventJson, and back in through FromEventJson.
    /// </summary>
    public class IgbSectionHeaderCellInfo : IgbCellInfo
    {
        public override string Type        { get { return "SectionHeaderCellInfo";        } }

        private string _resolvedText;
        private string _resolvedSummaryText;
        private GroupSummaryDisplayMode _summaryDisplayMode;

        [Parameter]
        public string ResolvedText
        {
            get
            {
                return _resolvedText;
            }
            set
            {
                if (_resolvedText != value || !IsPropDirty("ResolvedText"))
                {
                    MarkPropDirty("ResolvedText");
                }
                _resolvedText = value;
            }
        }

        [Parameter]
        public string ResolvedSummaryText
        {
            get
            {
                return _resolvedSummaryText;
            }
            set
            {
                if (_resolvedSummaryText != value || !IsPropDirty("ResolvedSummaryText"))
                {
                    MarkPropDirty("ResolvedSummaryText");
                }
                _resolvedSummaryText = value;
            }
        }

        [Parameter]
        public GroupSummaryDisplayMode SummaryDisplayMode
        {
            get
            {
                return _summaryDisplayMode;
            }
            set
            {
                if (_summaryDisplayMode != value || !IsPropDirty("SummaryDisplayMode"))
                {
                    MarkPropDirty("SummaryDisplayMode");
                }
                _summaryDisplayMode = value;
            }
        }

        public override object FindByName(string name)
        {
            var found = base.FindByName(name);
            if (found != null)
            {
                return found;
            }

            return null;
        }

        internal override void SerializeCore(RendererSerializer ser)
        {
            base.SerializeCore(ser);

            if (IsPropDirty("ResolvedText"))
            {
                ser.AddStringProp("resolvedText", _resolvedText);
            }
            if (IsPropDirty("ResolvedSummaryText"))
            {
                ser.AddStringProp("resolvedSummaryText", _resolvedSummaryText);
            }
            if (IsPropDirty("SummaryDisplayMode"))
            {
                ser.AddEnumProp("summaryDisplayMode", _summaryDisplayMode);
            }        }

        /// <summary>
        /// Writes only dirty values into the event args. The enum is written as a string via
        /// EnumToString, which is the form FromEventJson reads back with StringToEnum.
        /// </summary>
        protected internal override void ToEventJson(BaseRendererControl control, Dictionary<string, object> args)
        {
            base.ToEventJson(control, args);

            if (IsPropDirty("ResolvedText"))
            {
                args["resolvedText"] = _resolvedText;
            }

            if (IsPropDirty("ResolvedSummaryText"))
            {
                args["resolvedSummaryText"] = _resolvedSummaryText;
            }

            if (IsPropDirty("SummaryDisplayMode"))
            {
                args["summaryDisplayMode"] = EnumToString(_summaryDisplayMode);
            }

        }

        /// <summary>
        /// Reads only the keys present in args. A missing key leaves the current value untouched.
        /// </summary>
        protected internal override void FromEventJson(BaseRendererControl control, Dictionary<string, object> args)
        {
            base.FromEventJson(control, args);

            // Parent notification is off while renderer values are applied. The values still go
            // through the setters, so they are marked dirty and will be included in later
            // ToEventJson and SerializeCore output.
            SuppressParentNotify = true;

            if (args.ContainsKey("resolvedText"))
            {
                ResolvedText = ReturnToString(args["resolvedText"]);
            }
            if (args.ContainsKey("resolvedSummaryText"))
            {
                ResolvedSummaryText = ReturnToString(args["resolvedSummaryText"]);
            }
            if (args.ContainsKey("summaryDisplayMode"))
            {
                SummaryDisplayMode = StringToEnum<GroupSummaryDisplayMode>(args["summaryDisplayMode"]);
            }
            // Must come after all three assignments, or later local changes would not notify the
            // parent.
            SuppressParentNotify = false;
        }

        private static bool _marshalByValue = true;
    }
}
