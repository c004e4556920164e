using System;
using System.Dynamic;
using Microsoft.AspNetCore.Components;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Event payload exchanged with the browser. Only properties marked dirty are written, both in
    /// SerializeCore and in ToEventJson.
    /// </summary>
    public class IgbFinancialEventArgs : BaseRendererElement
    {
        public override string Type { get { return "FinancialEventArgs"; } }
        
        public IgbFinancialEventArgs()
        {
        }

        private int _position;
        [Parameter]
        public int Position
        {
            get
            {
                return this._position;
            }
            set
            {
                // The first assignment marks the property dirty even when it equals the current
                // value. So a value of 0, the default, is still sent.
                if (this._position != value || !this.IsPropDirty("Position"))
                {
                    this.MarkPropDirty("Position");
                }
                this._position = value;
            }
        }

        private int _count;
        [Parameter]
        public int Count
        {
            get
            {
                return this._count;
            }
            set
            {
                if (this._count != value || !this.IsPropDirty("Count"))
                {
                    this.MarkPropDirty("Count");
                }
                this._count = value;
            }
        }

        private IgbFinancialCalculationDataSource _dataSource = null;
        [Parameter]
        public IgbFinancialCalculationDataSource DataSource
        {
            get
            {
                return this._dataSource;
            }
            set
            {
                // Always marks dirty, even when the same instance is assigned again. The old child
                // is detached before the new one is attached. Assigning null only detaches.
                this.MarkPropDirty("DataSource");
                if (this._dataSource != null)
                {
                    this.DetachChild(this._dataSource);
                }
                if (value != null)
                {
                    this.AttachChild(value);
                }
                this._dataSource = value;
            }
        }

        private IgbFinancialCalculationSupportingCalculations _supportingCalculations = null;
        [Parameter]
        public IgbFinancialCalculationSupportingCalculations SupportingCalculations
        {
            get
            {
                return this._supportingCalculations;
            }
            set
            {
                this.MarkPropDirty("SupportingCalculations");
                if (this._supportingCalculations != null)
                {
                    this.DetachChild(this._supportingCalculations);
                }
                if (value != null)
                {
                    this.AttachChild(value);
                }
                this._supportingCalculations = value;
            }
        }

        /// <summary>
        /// Adds no lookup of its own, so the result is exactly what the base returns.
        /// </summary>
        public override object FindByName(String name)
        {
            object item = base.FindByName(name);
            if (item != null)
            {
                return item;
            }
			return null;
        }
        internal override void SerializeCore(RendererSerializer ser)
        {
            base.SerializeCore(ser);
            if (this.IsPropDirty("Position")){
                ser.AddNumberProp("position", this._position);
            }
            if (this.IsPropDirty("Count")){
                ser.AddNumberProp("count", this._count);
            }
            if (this.IsPropDirty("DataSource"))
            {
				ser.AddSerializableProp("dataSource",this._dataSource);
            }
            if (this.IsPropDirty("SupportingCalculations"))
            {
				ser.AddSerializableProp("supportingCalculations",this._supportingCalculations);
            }
        }
        protected internal override void ToEventJson(BaseRendererControl control, System.Collections.Generic.Dictionary<string, object> args)
        {
            base.ToEventJson(control, args);
            if (this.IsPropDirty("Position"))
            {
                // Numbers travel as strings here. FromEventJson reads them back with ReturnToInt.
                args["position"] = this._position.ToString();
            }
            if (this.IsPropDirty("Count"))
            {
                args["count"] = this._count.ToString();
            }
            if (this.IsPropDirty("DataSource"))
            {
                args["dataSource"] = ObjectToParam(this._dataSource); 
            }
            if (this.IsPropDirty("SupportingCalculations"))
            {
                args["supportingCalculations"] = ObjectToParam(this._supportingCalculations); 
            }
        }
        protected internal override void FromEventJson(BaseRendererControl control, System.Collections.Generic.Dictionary<string, object> args)
        {
            base.FromEventJson(control, args);

            // The assignments below go through the setters, so they still mark properties dirty.
            // Notifying the parent is held off until the flag is reset at the end.
            this.SuppressParentNotify = true;

            // A key missing from args leaves the current value unchanged.
            if (args.ContainsKey("position"))
            {
                this.Position = this.ReturnToInt(args["position"]);
            }
            if (args.ContainsKey("count"))
            {
                this.Count = this.ReturnToInt(args["count"]);
            }
            if (args.ContainsKey("dataSource"))
            {
                this.DataSource = (IgbFinancialCalculationDataSource)(ConvertReturnValue(args["dataSource"], "FinancialCalculationDataSource", true));
            }
            if (args.ContainsKey("supportingCalculations"))
            {
                this.SupportingCalculations = (IgbFinancialCalculationSupportingCalculations)(ConvertReturnValue(args["supportingCalculations"], "FinancialCalculationSupportingCalculations", true));
            }

            this.SuppressParentNotify = false;
        }
    }
}
