using System.Collections.Generic;
using Microsoft.AspNetCore.Components;
using ModuleManager = FenvaVan.Blazor.Controls.IgbToolActionFieldSelectorAggregationModule;
using DotNetInterop = global::Microsoft.JSInterop.DotNetObjectReference<FenvaVan.Blazor.Controls.IgbToolActionFieldSelectorAggregation>;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// One aggregation choice offered by the field selector: a display label paired with a summary
    /// operand.
    /// </summary>
    public class IgbToolActionFieldSelectorAggregation : BaseRendererElement
    {
        static bool _marshalByValue = true;
        private string _label;
        private DataSourceSummaryOperand _operand;

        public override string Type { get { return "ToolActionFieldSelectorAggregation"; } }
		
        /// <summary>
        /// Register is skipped when a load of this module has already been requested for this
        /// runtime.
        /// </summary>
        protected override void EnsureModulesLoaded()
        {
            if(!ModuleManager.IsLoadRequested(IgBlazor))
                ModuleManager.Register(IgBlazor);
        }

        public IgbToolActionFieldSelectorAggregation()
        {
        }

        [Parameter]
        public string Label
        {
            get
            {
                return this._label;
            }
            set
            {
                // Strings compare by value, so assigning equal text again after the first
                // assignment leaves Label's dirty flag as it was.
                if(this._label != value || !IsPropDirty("Label"))
                {
                    MarkPropDirty("Label");
                }
                this._label = value;
            }
        }

        [Parameter]
        public DataSourceSummaryOperand Operand
        {
            get
            {
                return this._operand;
            }
            set
            {
                if(this._operand != value || !IsPropDirty("Operand"))
                {
                    MarkPropDirty("Operand");
                }
                this._operand = value;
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


        internal override void SerializeCore(RendererSerializer ser)
        {
            base.SerializeCore(ser);
            if(IsPropDirty("Label"))
            {
                ser.AddStringProp("label", this._label);
            }
            if(IsPropDirty("Operand"))
            {
                ser.AddEnumProp("operand", this._operand);
            }
        }



        /// <summary>
        /// Only dirty properties are written into the event args. Operand goes out as its string
        /// name through EnumToString, and Name is read from the base _name field.
        /// </summary>
        protected internal override void ToEventJson(BaseRendererControl control, Dictionary<string, object> args)
        {
            base.ToEventJson(control, args);
            if (IsPropDirty("Label"))
            {
                args["label"] = this._label;
            }
            if (IsPropDirty("Name"))
            {
                args["name"] = this._name;
            }
            if (IsPropDirty("Operand"))
            {
                args["operand"] = EnumToString(this._operand);
            }
		}

        protected internal override void FromEventJson(BaseRendererControl control, Dictionary<string, object> args)
        {
            base.FromEventJson(control, args);

            // Parent notification is off while the args are applied, so these assignments are not
            // reported upward. Each key that is present still goes through its setter's dirty
            // check, and a missing key leaves its property unchanged.
            SuppressParentNotify = true;
            if (args.ContainsKey("label"))
            {
                this.Label = (ReturnToString(args["label"]));
            }
            if (args.ContainsKey("name"))
            {
                this.Name = (ReturnToString(args["name"]));
            }
            if (args.ContainsKey("operand"))
            {
                this.Operand = StringToEnum<DataSourceSummaryOperand>(args["operand"]);
            }
            SuppressParentNotify = false;
        }
	}
}
