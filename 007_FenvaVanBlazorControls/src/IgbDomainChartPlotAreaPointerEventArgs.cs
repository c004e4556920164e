using System;
using System.Collections.Generic;
using Microsoft.AspNetCore.Components;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Pointer event data for a chart plot area. Positions start as (NaN, NaN), so a position never
    /// set or received reads NaN in both coordinates.
    /// </summary>
    public class IgbDomainChartPlotAreaPointerEventArgs : BaseRendererElement
    {
		#pragma warning disable 1591

		#pragma warning restore 1591
        
		
        public override string Type { get { return "DomainChartPlotAreaPointerEventArgs"; } }

        [Parameter]
        public Point PlotAreaPosition
        {
            get { return _plotAreaPosition; }
            set
            {
                // Any assignment leaves the property dirty. A value equal in content but not the
                // same reference is still marked, because the check compares references.
                if (!ReferenceEquals(_plotAreaPosition, value) || !IsPropDirty(nameof(PlotAreaPosition)))
                {
                    MarkPropDirty(nameof(PlotAreaPosition));
                }
                _plotAreaPosition = value;            
            }
        }
        private Point _plotAreaPosition = new Point(double.NaN, double.NaN);
        /// <summary>
        /// There is no [Parameter] and the setter is protected, so ChartPosition is filled from
        /// event data in FromEventJson, not from markup.
        /// </summary>
        public Point ChartPosition
        {
            get { return _chartPosition; }
            protected set
            {
                if (!ReferenceEquals(_chartPosition, value) || !IsPropDirty(nameof(ChartPosition)))
                {
                    MarkPropDirty(nameof(ChartPosition));
                }
                _chartPosition = value;            
            }
        }
        private Point _chartPosition = new Point(double.NaN, double.NaN);
        
        public override object FindByName(string name)
        {
            var result = base.FindByName(name);
            if (result != null)
                return result;

            return null;
        }
    
        private static bool _marshalByValue = true;

        #pragma warning disable 1591 // missing XML comment
        internal override void SerializeCore(RendererSerializer ser)
        {            
            base.SerializeCore(ser);
            if (IsPropDirty(nameof(PlotAreaPosition)))
                ser.AddPointProp("plotAreaPosition", this._plotAreaPosition);
            if (IsPropDirty(nameof(ChartPosition)))
                ser.AddPointProp("chartPosition", this._chartPosition);
        }
        #pragma warning restore 1591

        #pragma warning disable 1591 // missing XML comment
        protected internal override void ToEventJson(BaseRendererControl control, Dictionary<string, object> args)
        {            
            base.ToEventJson(control, args);
            if (IsPropDirty(nameof(PlotAreaPosition)))
                args["plotAreaPosition"] = PointToJson(_plotAreaPosition);
            if (IsPropDirty(nameof(ChartPosition)))
                args["chartPosition"] = PointToJson(_chartPosition);
        }
        #pragma warning restore 1591

        #pragma warning disable 1591 // missing XML comment
        protected internal override void FromEventJson(BaseRendererControl control, Dictionary<string, object> args)
        {            
            base.FromEventJson(control, args);
            // Suppresses parent notification while browser values go through the setters. Keys
            // absent from args leave positions unchanged.
            SuppressParentNotify = true;
            if (args.ContainsKey("plotAreaPosition"))
                PlotAreaPosition = JsonToPoint(args["plotAreaPosition"]);
            if (args.ContainsKey("chartPosition"))
                ChartPosition = JsonToPoint(args["chartPosition"]);
            SuppressParentNotify = false;
        }
        #pragma warning restore 1591
    }
}
