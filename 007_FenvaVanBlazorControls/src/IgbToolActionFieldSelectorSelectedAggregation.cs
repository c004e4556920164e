using System.Collections.Generic;
using Microsoft.AspNetCore.Components;
using ModuleManager = FenvaVan.Blazor.Controls.IgbToolActionFieldSelectorSelectedAggregationModule;
using DotNetInterop = global::Microsoft.JSInterop.DotNetObjectReference<FenvaVan.Blazor.Controls.IgbToolActionFieldSelectorSelectedAggregation>;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// One selected field with the aggregation applied to it: the field name, a summary operand and
    /// an aggregation name.
    /// </summary>
    public class IgbToolActionFieldSelectorSelectedAggregation : BaseRendererElement
    {
        static bool _marshalByValue = true;
        private string _field;
        private DataSourceSummaryOperand _aggregationOperand;
        private string _aggregationName;

        public override string Type { get { return "ToolActionFieldSelectorSelectedAggregation"; } }
		
        protected override void EnsureModulesLoaded()
        {
            if(!ModuleManager.IsLoadRequested(IgBlazor))
                ModuleManager.Register(IgBlazor);
        }

        public IgbToolActionFieldSelectorSelectedAggregation()
        {
        }

        [Parameter]
        public string Field
        {
            get
            {
                return this._field;
            }
            set
            {
                // Strings compare by value. The first assignment marks Field dirty even when the
                // value is null.
                if(this._field != value || !IsPropDirty("Field"))
                {
                    MarkPropDirty("Field");
                }
                this._field = value;
            }
        }

        [Parameter]
        public DataSourceSummaryOperand AggregationOperand
        {
            get
            {
                return this._aggregationOperand;
            }
            set
            {
                // Enums compare by value, so an explicit default operand on a fresh instance is
                // still marked dirty and sent.
                if(this._aggregationOperand != value || !IsPropDirty("AggregationOperand"))
                {
                    MarkPropDirty("AggregationOperand");
                }
                this._aggregationOperand = value;
            }
        }

        [Parameter]
        public string AggregationName
        {
            get
            {
                return this._aggregationName;
            }
            set
            {
                if(this._aggregationName != value || !IsPropDirty("AggregationName"))
                {
                    MarkPropDirty("AggregationName");
                }
                this._aggregationName = value;
            }
        }

        public override object FindByName(string name)
        {
            object baseFound = base.FindByName(name);
            if (baseFound != null)
            {
                return baseFound;
            }
            object found = null;
            if (found != null)
            {
                return found;
            }
            return null;
        }


        /// <summary>
        /// Each dirty property goes out under its own key. The operand is sent through AddEnumProp
        /// and the two strings as plain strings.
        /// </summary>
        internal override void SerializeCore(RendererSerializer ser)
        {
            base.SerializeCore(ser);
            if(IsPropDirty("Field"))
            {
                ser.AddStringProp("field", this._field);
            }
            if(IsPropDirty("AggregationOperand"))
            {
                ser.AddEnumProp("aggregationOperand", this._aggregationOperand);
            }
            if(IsPropDirty("AggregationName"))
            {
                ser.AddStringProp("aggregationName", this._aggregationName);
            }
        }



        /// <summary>
        /// Only dirty properties reach the event args. AggregationOperand is sent as its name
        /// through EnumToString, and the strings are sent as they are.
        /// </summary>
        protected internal override void ToEventJson(BaseRendererControl control, Dictionary<string, object> args)
        {
            base.ToEventJson(control, args);
            if (IsPropDirty("Field"))
            {
                args["field"] = this._field;
            }
            if (IsPropDirty("AggregationOperand"))
            {
                args["aggregationOperand"] = EnumToString(this._aggregationOperand);
            }
            if (IsPropDirty("AggregationName"))
            {
                args["aggregationName"] = this._aggregationName;
            }
		}

        protected internal override void FromEventJson(BaseRendererControl control, Dictionary<string, object> args)
        {
            base.FromEventJson(control, args);

            // Notification to the parent is off while the three keys are applied. A key missing
            // from args leaves that property unchanged.
            SuppressParentNotify = true;
            if (args.ContainsKey("field"))
            {
                this.Field = (ReturnToString(args["field"]));
            }
            if (args.ContainsKey("aggregationOperand"))
            {
                this.AggregationOperand = StringToEnum<DataSourceSummaryOperand>(args["aggregationOperand"]);
            }
            if (args.ContainsKey("aggregationName"))
            {
                this.AggregationName = (ReturnToString(args["aggregationName"]));
            }
            SuppressParentNotify = false;
        }
	}
}
